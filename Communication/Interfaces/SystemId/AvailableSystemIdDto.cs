/*
 * Describes available system ids and the event listing which were added and which removed.
 */
using System.Collections.Generic;

namespace Communication.Interfaces.SystemId
{
    public record AvailableSystemIdDto(ulong Id, string Name);
    public class AvailableSystemsIdChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Both lists default to empty, so an initializer may set only one side.
        /// </summary>
        public IReadOnlyCollection<AvailableSystemIdDto> AddedSystems { get; init; } = new List<AvailableSystemIdDto>();
        public IReadOnlyCollection<AvailableSystemIdDto> RemovedSystems { get; init; } = new List<AvailableSystemIdDto>();
    }
}
