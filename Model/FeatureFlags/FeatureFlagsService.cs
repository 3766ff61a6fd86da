/*
 * Keeps a cached feature-flag state in step with the feature-flags adapter taken from the adapters
 * manager. StartListening subscribes to the adapter's events before starting it, and StopListening
 * undoes both. Each received event replaces the cached state wholesale under a lock and then
 * raises FeatureFlagsStateChanged. UpdateFeatureFlags only forwards the requested state to the
 * adapter; the cache changes solely through received events.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Communication.Interfaces;
using Communication.Interfaces.FeatureFlags;
using FeatureFlag = Communication.Dto.FeatureFlags.FeatureFlag;

namespace Model.FeatureFlags;

public class FeatureFlagsService : IFeatureFlagsService, IStartableService
{
    private readonly IFeatureFlagsAdapter _adapter;
    private readonly object _syncLock = new();
    private FeatureFlagsState _state = new();

    public FeatureFlagsService(IAdaptersManager adaptersManager)
    {
        _adapter = adaptersManager.FeatureFlagsAdapter;
    }

    public FeatureFlagsState FlagsState
    {
        get
        {
            lock (_syncLock)
            {
                return _state;
            }
        }
    }

    public event EventHandler<FeatureFlagsStateChangedEventArgs>? FeatureFlagsStateChanged;

    public void StartListening()
    {
        _adapter.EventReceived += FeatureFlagsEventReceived;
        _adapter.StartListening();
    }

    public void StopListening()
    {
        _adapter.EventReceived -= FeatureFlagsEventReceived;
        _adapter.StopListening();
    }

    public Task UpdateFeatureFlags(FeatureFlagsState newState)
    {
        return _adapter.ChangeFeatureFlags(newState.ToDictionary().ToDictionary());
    }

    private void FeatureFlagsEventReceived(object? sender, FeatureFlagsChangedEventArgs e)
    {
        var newFlagsState = FeatureFlagsState.FromDictionary(e.ChangedFlags);

        lock (_syncLock)
        {
            _state = newFlagsState;
        }

        // Raised after the lock is released, so handlers never run while holding _syncLock.
        FeatureFlagsStateChanged?.Invoke(this, new FeatureFlagsStateChangedEventArgs(newFlagsState));
    }
}
