/*
 * Carries only the feature flags that changed, each mapped to its new boolean value.
 */
using Communication.Dto.FeatureFlags;

namespace Communication.Interfaces.FeatureFlags;

public class FeatureFlagsChangedEventArgs(IReadOnlyDictionary<FeatureFlag, bool> changedFlags) : EventArgs
{
    public IReadOnlyDictionary<FeatureFlag, bool> ChangedFlags { get; } = changedFlags;
}
