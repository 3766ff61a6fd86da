/*
 * Offline mode teaching tip: try it out asynchronously, dismiss, or remind later.
 */
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Teaching;

public interface ITeachingTipOfflineModeViewModel: ITeachingTipViewModel
{
	IAsyncRelayCommand TryItOutCommand { get; }
	IRelayCommand DismissCommand { get; }
	IRelayCommand RemindLaterCommand { get; }
}
