using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces;

/// <summary>
/// Tracks whether the app is online or offline and whether an operation is in progress.
/// </summary>
public interface IMainAppStateService
{
	bool IsOnlineMode { get; }
	bool IsOfflineMode { get; }
	/// <summary>
	/// True while a switch between online and offline mode is still running.
	/// </summary>
	bool IsOperationModeChangeInProgress { get; }

	bool IsProcessing { get; }

	event EventHandler<AppModeChangingEventArgs>? OnlineModeChange;
	event EventHandler<AppProcessingChangedEventArgs>? IsProcessingChanged;

	Task ToggleOnlineModeAsync();

	/// <summary>
	/// Enters online mode as part of the teaching tip flow.
	/// </summary>
	Task TeachingEnterOnlineModeAsync();
}
