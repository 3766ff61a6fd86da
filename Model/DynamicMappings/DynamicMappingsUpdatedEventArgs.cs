/*
 * Carries one entity and its full replacement set of dynamic mappings to update event handlers;
 * the set is kept as passed in, not copied.
 */
namespace Model.DynamicMappings
{
    using Model.Controller;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Event args for dynamic mappings updates
    /// </summary>
    public class DynamicMappingsUpdatedEventArgs : EventArgs
    {
        public DynamicMappingsUpdatedEventArgs(EntityId entityId, IReadOnlySet<ChannelMapping> mappings)
        {
            EntityId = entityId;
            Mappings = mappings;
        }

        public IReadOnlySet<ChannelMapping> Mappings { get; }

        public EntityId EntityId { get; }
    }
}
