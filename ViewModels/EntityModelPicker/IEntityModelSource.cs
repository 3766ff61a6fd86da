/*
 * Named source with a hint that supplies entity model entries to the picker.
 */
using EntityModels;

namespace ViewModels.EntityModelPicker;

public interface IEntityModelSource
{
    string Name { get; }
    string Hint { get; }
    IEnumerable<EntityModelEntry> Entries { get; }
}
