/*
 * Dismiss and remind-later commands for the diagonal connection teaching tip.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipDiagonalConnectionViewModel: ITeachingTipViewModel
{
	IRelayCommand DismissCommand { get; }
	IRelayCommand RemindLaterCommand { get; }
}
