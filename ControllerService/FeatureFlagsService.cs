/*
 * Keeps a thread-safe set of enabled feature flags and raises FeatureFlagChanged listing only the
 * flags whose state actually flipped. Every read and write takes one shared lock. Mutators build
 * their change map inside the lock and raise the event after releasing it, so handlers run outside
 * the lock.
 */
using ControllerServiceModel;

namespace ControllerService
{
    public class FeatureFlagsService : IFeatureFlagsService
    {
        private readonly HashSet<FeatureFlag> _supportedFlags;
        public FeatureFlagsService(bool isDebug) : this(isDebug, []) {

        }

        private readonly object _syncLock = new();

        public FeatureFlagsService(bool isDebug, params FeatureFlag[] initialSupport)
        {
            IsDebug = isDebug;
            // Duplicate entries in initialSupport collapse into a single member of the set.
            var sf = new HashSet<FeatureFlag>();
            foreach (var f in initialSupport)
            {
                sf.Add(f);
            }
            _supportedFlags = sf;
        }

        public bool IsDebug { get; }

        public event EventHandler<FeatureFlagChangedEventArgs>? FeatureFlagChanged;

        public bool CheckIsFeatureSupported(FeatureFlag featureFlag)
        {
            lock (_syncLock)
            {
                return _supportedFlags.Contains(featureFlag);
            }
        }

        public Dictionary<FeatureFlag, bool> GetFlags()
        {
            lock (_syncLock)
            {
                // Reports every enum value, not just enabled ones; with values A, B, C and set {B}
                // the result is {A:false, B:true, C:false}.
                return Enum.GetValues<FeatureFlag>()
                    .ToDictionary(ff => ff, _supportedFlags.Contains);
            }
        }

        public FeatureFlag[] GetSupportedFeatures()
        {
            lock (_syncLock)
            {
                // The array is a snapshot, so later changes to the set do not alter it.
                return _supportedFlags.ToArray();
            }
        }

        public void ResetAllFlags()
        {
            Dictionary<FeatureFlag, bool> changes;
            lock (_syncLock)
            {
                changes = _supportedFlags
                    .ToDictionary(ff => ff, ff => false);
                _supportedFlags.Clear();
            }

            // An already empty set produces no event.
            if (changes.Count > 0)
            {
                FeatureFlagChanged?.Invoke(this, new(changes));
            }
        }

        public void SetAllFlags()
        {
            var changes = new Dictionary<FeatureFlag, bool>();
            lock (_syncLock)
            {
                foreach (var ff in Enum.GetValues<FeatureFlag>())
                {
                    // Add returns false for flags already present, so only newly enabled flags are
                    // reported.
                    if (_supportedFlags.Add(ff))
                    {
                        changes.Add(ff, true);
                    }
                }
            }

            if (changes.Count > 0)
            {
                FeatureFlagChanged?.Invoke(this, new(changes));
            }
        }

        public void UpdateFlags(IDictionary<FeatureFlag, bool> updatedFlags)
        {
            var changes = new Dictionary<FeatureFlag, bool>();
            lock (_syncLock)
            {
                foreach (var (f, b) in updatedFlags)
                {
                    // With set {A, B} and input {A:true, B:false}, A is already present and
                    // skipped, B is removed, and the event carries only {B:false}.
                    if (b && _supportedFlags.Add(f))
                    {
                        changes.Add(f, b);
                    }
                    else if (!b && _supportedFlags.Remove(f))
                    {
                        changes.Add(f, b);
                    }
                }
            }

            if (changes.Count > 0)
            {
                FeatureFlagChanged?.Invoke(this, new(changes));
            }
        }
    }
}
