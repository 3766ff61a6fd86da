using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel
{
    /// <summary>
    /// One entity of a preloaded network state: its preview and the configuration to apply.
    /// The callback, when set, runs once the configuration is applied.
    /// </summary>
    public class PreloadedEntityData
    {
        public PreloadedEntityData(IPreloadEntityPreview preview)
        {
            Preview = preview;
        }

        public IPreloadEntityPreview Preview { get; }

        public IEntityConfiguration EntityConfiguration { get; init; }

        public Action? EntityConfigurationAppliedCallback { get; init; }
    }
}
