/*
 * Carries a whole new FeatureFlagsState to event handlers when feature flags change.
 */
using System;

namespace Model.FeatureFlags
{
    public class FeatureFlagsStateChangedEventArgs : EventArgs
    {
        public FeatureFlagsStateChangedEventArgs(FeatureFlagsState newState)
        {
            NewState = newState;
        }

        public FeatureFlagsState NewState { get; }
    }
}
