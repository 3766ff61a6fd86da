using ViewModels.CommonObservables;

namespace ViewModels.Services.Interfaces;

/// <summary>
/// Connections added or removed; Cleared means every earlier connection is gone.
/// </summary>
public class RedundantConnectionsConnectionsListChangedEventArgs : EventArgs
{
	public static RedundantConnectionsConnectionsListChangedEventArgs Clear { get; } = new() { Cleared = true };

	public bool Cleared { get; init; }
	public IReadOnlyCollection<ConnectionData> Added { get; init; } = [];
	public IReadOnlyCollection<ConnectionData> Removed { get; init; } = [];

	public bool IsEmpty => !Cleared && Added.Count == 0 && Removed.Count == 0;
}
