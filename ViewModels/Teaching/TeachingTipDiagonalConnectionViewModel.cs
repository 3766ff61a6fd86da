/*
 * Backs the diagonal-connections teaching tip with two commands, each passing
 * TeachingTip.DiagonalConnections to the tips service to dismiss or postpone it.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.Services.Interfaces;

namespace ViewModels.Teaching;

public partial class TeachingTipDiagonalConnectionViewModel(ITeachingTipsService teachingTipsService) : ITeachingTipDiagonalConnectionViewModel
{
	[RelayCommand]
	private void Dismiss() => teachingTipsService.Dismiss(TeachingTip.DiagonalConnections);

	[RelayCommand]
	private void RemindLater() => teachingTipsService.RemindLater(TeachingTip.DiagonalConnections);
}
