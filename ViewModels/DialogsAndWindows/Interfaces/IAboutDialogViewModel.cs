using CommunityToolkit.Mvvm.Input;

namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Two pages (about and credits); the navigation button shows the other page's name.
/// </summary>
public interface IAboutDialogViewModel
{
	AboutPageState State { get; }

	string NavigationButtonText { get; }

	IRelayCommand NextPageCommand { get; }
}
