/*
 * Exposes the current feature flag state, raises an event when it changes, and updates it
 * asynchronously.
 */
namespace Model.FeatureFlags;

public interface IFeatureFlagsService : IStartableService
{
    FeatureFlagsState FlagsState { get; }
    event EventHandler<FeatureFlagsStateChangedEventArgs> FeatureFlagsStateChanged;

    Task UpdateFeatureFlags(FeatureFlagsState newState);
}
