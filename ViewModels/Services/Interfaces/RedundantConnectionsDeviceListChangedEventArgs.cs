/*
 * Describes device list changes as four lists, each empty by default, so an event sets only the
 * lists that changed.
 */
using ViewModels.CommonObservables;

namespace ViewModels.Services.Interfaces;

/// <summary>
/// Talkers and listeners added to or removed from the redundant-connections view.
/// </summary>
public class RedundantConnectionsDeviceListChangedEventArgs : EventArgs
{
	public IReadOnlyCollection<ObservableDevice> AddedListeners { get; init; } = [];
	public IReadOnlyCollection<ObservableDevice> RemovedListeners { get; init; } = [];
	public IReadOnlyCollection<ObservableDevice> AddedTalkers { get; init; } = [];
	public IReadOnlyCollection<ObservableDevice> RemovedTalkers { get; init; } = [];

	public bool HasListenerChanges => AddedListeners.Count > 0 || RemovedListeners.Count > 0;
	public bool HasTalkerChanges => AddedTalkers.Count > 0 || RemovedTalkers.Count > 0;
	/// <summary>
	/// True only when all four lists are empty; the listener and talker checks let a handler update
	/// just one side.
	/// </summary>
	public bool IsEmpty => !HasListenerChanges && !HasTalkerChanges;
}
