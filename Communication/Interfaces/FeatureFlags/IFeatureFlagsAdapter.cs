/*
 * Reports feature flag changes and sends new on/off values keyed by flag.
 */
using Communication.Dto.FeatureFlags;

namespace Communication.Interfaces.FeatureFlags;

public interface IFeatureFlagsAdapter : IBaseAdapter<FeatureFlagsChangedEventArgs>
{
    Task ChangeFeatureFlags(Dictionary<FeatureFlag, bool> featureFlags);
}
