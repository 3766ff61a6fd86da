/*
 * Dismiss and remind-later commands for the save and load teaching tip.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipSaveLoadViewModel: ITeachingTipViewModel
{
	IRelayCommand DismissCommand { get; }
	IRelayCommand RemindLaterCommand { get; }
}
