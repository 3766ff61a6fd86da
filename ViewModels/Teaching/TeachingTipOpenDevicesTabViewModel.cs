using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.Teaching;

/// <summary>
/// Tip pointing to the Devices tab in offline mode; accepting asks the main window to open it.
/// </summary>
public partial class TeachingTipOpenDevicesTabViewModel(ITeachingTipsService teachingTipsService) : ITeachingTipOpenDevicesTabViewModel
{
	public event EventHandler<bool>? OnOpenDevicesTabRequested;

	[RelayCommand]
	private void Accept()
	{
		teachingTipsService.Dismiss(TeachingTip.OfflineOpenDevicesTab);
		OnOpenDevicesTabRequested?.Invoke(this, true);
	}

	[RelayCommand]
	private void Dismiss() => teachingTipsService.Dismiss(TeachingTip.OfflineOpenDevicesTab);

	[RelayCommand]
	private void RemindLater() => teachingTipsService.RemindLater(TeachingTip.OfflineOpenDevicesTab);
}
