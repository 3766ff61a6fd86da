using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.AutoUpdate;

/// <summary>
/// The menu's update entry and button.
/// </summary>
public interface IUpdateSectionViewModel : INotifyPropertyChanged
{
	bool IsUpdateAvailable { get; }

	bool IsUpdateButtonVisible { get; }

	bool CanCheckForUpdates { get; }

	IAsyncRelayCommand CheckForUpdatesCommand { get; }

	IAsyncRelayCommand UpdateCommand { get; }
}
