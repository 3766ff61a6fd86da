namespace ControllerServiceModel
{
    /// <summary>
    /// Which features are supported (fixed at start) and which are on.
    /// </summary>
    public interface IFeatureFlagsService
    {
        bool IsDebug { get; }

        event EventHandler<FeatureFlagChangedEventArgs>? FeatureFlagChanged;

        bool CheckIsFeatureSupported(FeatureFlag featureFlag);

        Dictionary<FeatureFlag, bool> GetFlags();

        FeatureFlag[] GetSupportedFeatures();

        void ResetAllFlags();

        void SetAllFlags();

        void UpdateFlags(IDictionary<FeatureFlag, bool> updatedFlags);
    }
}
