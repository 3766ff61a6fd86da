/*
 * Backs the offline add-devices teaching tip with two commands, each passing
 * TeachingTip.OfflineAddDevices to the tips service to dismiss or postpone it.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.Teaching;

public partial class TeachingTipAddDevicesViewModel(ITeachingTipsService teachingTipsService) : ITeachingTipAddDevicesViewModel
{
	[RelayCommand]
	private void Dismiss() => teachingTipsService.Dismiss(TeachingTip.OfflineAddDevices);

	[RelayCommand]
	private void RemindLater() => teachingTipsService.RemindLater(TeachingTip.OfflineAddDevices);
}
