/*
 * Feature flags a client switches through IFeatureFlagsAdapter.ChangeFeatureFlags.
 */
namespace Communication.Dto.FeatureFlags;

public enum FeatureFlag
{
    IsSystemIdeFeatureEnabled,
    IsSignalingFeatureEnabled,
    IsFastEnumerationFeatureEnabled,
    IsGalrilorCacheFeatureEnabled,
}
