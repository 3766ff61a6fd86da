/*
 * Event payload that reports which feature flags changed and the value each one now has.
 */
using System;
using System.Collections.Generic;

namespace ControllerServiceModel
{
    public class FeatureFlagChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The dictionary is stored as given, so handlers read whatever the raiser passed in.
        /// </summary>
        public FeatureFlagChangedEventArgs(IReadOnlyDictionary<FeatureFlag, bool> changedFlags) => ChangedFlags = changedFlags;

        public IReadOnlyDictionary<FeatureFlag, bool> ChangedFlags { get; }
    }
}
