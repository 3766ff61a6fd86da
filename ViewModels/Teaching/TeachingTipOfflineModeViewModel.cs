using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.Teaching;

/// <summary>
/// Tip offering to switch to offline mode; "Try it out" switches without the save prompts.
/// </summary>
public partial class TeachingTipOfflineModeViewModel(ITeachingTipsService teachingTipsService, IMainAppStateService mainAppStateService) : ITeachingTipOfflineModeViewModel
{
	[RelayCommand]
	private async Task TryItOut()
	{
		teachingTipsService.Dismiss(TeachingTip.OfflineSwitchMode);
		await mainAppStateService.TeachingEnterOnlineModeAsync();
	}

	[RelayCommand]
	private void Dismiss() => teachingTipsService.Dismiss(TeachingTip.OfflineSwitchMode);

	[RelayCommand]
	private void RemindLater() => teachingTipsService.RemindLater(TeachingTip.OfflineSwitchMode);
}
