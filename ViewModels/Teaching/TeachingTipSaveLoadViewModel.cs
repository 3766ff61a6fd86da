/*
 * Backs the save/load teaching tip with two commands, each passing TeachingTip.SaveLoadGeneral to
 * the tips service to dismiss or postpone it.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.Teaching;

public partial class TeachingTipSaveLoadViewModel(ITeachingTipsService teachingTipsService) : ITeachingTipSaveLoadViewModel
{
	[RelayCommand]
	private void Dismiss() => teachingTipsService.Dismiss(TeachingTip.SaveLoadGeneral);

	[RelayCommand]
	private void RemindLater() => teachingTipsService.RemindLater(TeachingTip.SaveLoadGeneral);
}
