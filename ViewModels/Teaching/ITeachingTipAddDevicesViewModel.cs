/*
 * Commands for the add-devices teaching tip: dismiss, or remind later.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipAddDevicesViewModel: ITeachingTipViewModel
{
	IRelayCommand DismissCommand { get; }
	IRelayCommand RemindLaterCommand { get; }
}
