/*
 * Design-time main app state service with fixed observable flags: online mode is on and all others
 * are off. Both mode-change methods return an already completed task without touching the flags or
 * raising either event.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using ViewModels.Services.Interfaces;

namespace TelbeVo.XamlUtils.DesignData;

/// <summary>
/// Temporary placeholder that never changes state
/// </summary>
public partial class PlaceholderAppState : ObservableObject, IMainAppStateService
{
	public event EventHandler<AppModeChangingEventArgs>? OnlineModeChange;
	public event EventHandler<AppProcessingChangedEventArgs>? IsProcessingChanged;

	[ObservableProperty]
	private bool _isOnlineMode = true;
	[ObservableProperty]
	private bool _isOfflineMode;
	[ObservableProperty]
	private bool _isOperationModeChangeInProgress;
	[ObservableProperty]
	private bool _isProcessing;

	public Task TeachingEnterOnlineModeAsync()
	{
		return Task.CompletedTask;
	}

	public Task ToggleOnlineModeAsync()
	{
		return Task.CompletedTask;
	}
}
