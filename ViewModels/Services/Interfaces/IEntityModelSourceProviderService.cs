/*
 * Provides the embedded entity model source, or a source for a given file path.
 */
using ViewModels.EntityModelPicker;

namespace ViewModels.Services.Interfaces;

public interface IEntityModelSourceProviderService
{
	IEntityModelSource EmbeddedSource { get; }
	IEntityModelSource FromFile(string path);
}
