/*
 * Holds four optional feature flag values, where null means the flag is not known, and converts
 * them to and from a dictionary keyed by FeatureFlag. ToDictionary writes only the flags that have
 * a value, and FromDictionary turns absent keys back into null, so a round trip keeps the same set
 * of known flags. The properties are init-only, so a changed flag means building a new state.
 */
using Communication.Dto.FeatureFlags;
using System.Collections.Generic;

namespace Model.FeatureFlags
{
    public class FeatureFlagsState
    {
        public bool? IsSystemIdeFeatureEnabled { get; init; }

        public bool? IsSignalingFeatureEnabled { get; init; }

        public bool? IsFastEnumerationFeatureEnabled { get; init; }

        public bool? IsGalrilorCacheFeatureEnabled { get; init; }

        public IReadOnlyDictionary<FeatureFlag, bool> ToDictionary()
        {
            var dict = new Dictionary<FeatureFlag, bool>();

            // Flags without a value are left out; for example, with only signaling set to false
            // the result has one entry, IsSignalingFeatureEnabled mapped to false.
            if (IsSystemIdeFeatureEnabled.HasValue)
                dict[FeatureFlag.IsSystemIdeFeatureEnabled] = IsSystemIdeFeatureEnabled.Value;

            if (IsSignalingFeatureEnabled.HasValue)
                dict[FeatureFlag.IsSignalingFeatureEnabled] = IsSignalingFeatureEnabled.Value;

            if (IsFastEnumerationFeatureEnabled.HasValue)
                dict[FeatureFlag.IsFastEnumerationFeatureEnabled] = IsFastEnumerationFeatureEnabled.Value;

            if (IsGalrilorCacheFeatureEnabled.HasValue)
                dict[FeatureFlag.IsGalrilorCacheFeatureEnabled] = IsGalrilorCacheFeatureEnabled.Value;

            return dict.AsReadOnly();
        }

        public static FeatureFlagsState FromDictionary(IReadOnlyDictionary<FeatureFlag, bool> sourceDict)
        {
            // Keys in the source other than these four are ignored.
            return new FeatureFlagsState
            {
                IsSystemIdeFeatureEnabled = GetValueOrNull(sourceDict, FeatureFlag.IsSystemIdeFeatureEnabled),
                IsSignalingFeatureEnabled = GetValueOrNull(sourceDict, FeatureFlag.IsSignalingFeatureEnabled),
                IsFastEnumerationFeatureEnabled = GetValueOrNull(sourceDict, FeatureFlag.IsFastEnumerationFeatureEnabled),
                IsGalrilorCacheFeatureEnabled = GetValueOrNull(sourceDict, FeatureFlag.IsGalrilorCacheFeatureEnabled)
            };
        }

        /// <summary>
        /// Separates a key that is absent, giving null, from a key present with false.
        /// </summary>
        private static bool? GetValueOrNull(IReadOnlyDictionary<FeatureFlag, bool> dict, FeatureFlag key)
        {
            if (dict.TryGetValue(key, out bool value))
                return value;

            return null;
        }
    }
}
