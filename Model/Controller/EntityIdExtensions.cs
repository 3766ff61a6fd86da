/*
 * Converts between raw ulong values and EntityId wrappers, element by element for sequences.
 */
using System.Collections.Generic;
using System.Linq;

namespace Model.Controller
{
    public static class EntityIdExtensions
    {
        public static EntityId AsEntityId(this ulong value) => new(value);

        public static IEnumerable<ulong> AsUlongs(this IEnumerable<EntityId> entityIds) => entityIds.Select(id => id.Value);
    }
}
