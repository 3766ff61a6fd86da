using System;
using ViewModels.EntityModelPicker;
using ViewModels.Services.Interfaces;

namespace ViewModels.Services;

public class EntityModelSourceProviderService : IEntityModelSourceProviderService
{
    private readonly ILocalizationService _localizationService;

    public EntityModelSourceProviderService(ILocalizationService localizationService)
    {
        _localizationService = localizationService;
    }

    /// <summary>
    /// A new source is created on every read, rooted at the application's base directory.
    /// </summary>
    public IEntityModelSource EmbeddedSource => CreateEmbeddedSource(AppContext.BaseDirectory);

    public IEntityModelSource FromFile(string path)
    {
        // This is not possible at the moment as we need to parse the file to get the entity models.
        // This needs to be done in the Backend part, however we have no support for it.
        throw new NotImplementedException("Parsing should be done in backend");
    }

    public IEntityModelSource CreateEmbeddedSource(string baseDir)
    {
        return new EntityModelSourceEmbedded(baseDir, _localizationService);
    }
}
