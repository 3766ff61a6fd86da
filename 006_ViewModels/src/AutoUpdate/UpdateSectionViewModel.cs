using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.AutoUpdate;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.AutoUpdate;

/// <summary>
/// Shows whether a newer version is known, checks for one on request, and on Update opens the
/// update dialog: Download fetches the installer and runs it when the app closes, Skip hides this
/// version, Remind me later does nothing.
/// </summary>
public partial class UpdateSectionViewModel : ObservableObject, IUpdateSectionViewModel
{
	private readonly IUpdateService _updateService;
	private readonly IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> _appUpdateDialogService;

	public UpdateSectionViewModel(
		IUpdateService updateService,
		IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> appUpdateDialogService,
		IDispatcherService dispatcherService)
	{
		_updateService = updateService;
		_appUpdateDialogService = appUpdateDialogService;
		updateService.BackgroundCheckStarted += (_, _) => dispatcherService.EnqueueOnUiThread(Refresh);
		updateService.BackgroundCheckPerformed += (_, _) => dispatcherService.EnqueueOnUiThread(Refresh);
	}

	public bool IsUpdateAvailable => _updateService.AvailableVersion is not null;

	public bool IsUpdateButtonVisible => IsUpdateAvailable;

	public bool CanCheckForUpdates => !_updateService.IsCheckingUpdate;

	public bool IsBusy => _updateService.IsCheckingUpdate;

	public bool IsReadyToInstall => _updateService.IsInstallerAvailable;

	/// <summary>
	/// The update button's text: the version that is available.
	/// </summary>
	public string? StatusText => _updateService.AvailableVersion?.Version.ToString();

	[RelayCommand]
	private void Loaded() => Refresh();

	[RelayCommand]
	private async Task CheckForUpdates()
	{
		await _updateService.CheckUpdates();
		Refresh();
		if (IsUpdateAvailable)
		{
			await Update();
		}
	}

	[RelayCommand]
	private async Task Update()
	{
		var response = await _appUpdateDialogService.ShowDialog();
		switch (response)
		{
			case AppUpdateDialogResponse.Download:
				if (await _updateService.TryDownloadUpdate() is not null)
				{
					_updateService.ScheduleUpdateOnClose();
				}
				break;
			case AppUpdateDialogResponse.Skip:
				_updateService.SkipAvailableVersion();
				break;
		}

		Refresh();
	}

	private void Refresh()
	{
		OnPropertyChanged(nameof(IsUpdateAvailable));
		OnPropertyChanged(nameof(IsUpdateButtonVisible));
		OnPropertyChanged(nameof(CanCheckForUpdates));
		OnPropertyChanged(nameof(IsBusy));
		OnPropertyChanged(nameof(IsReadyToInstall));
		OnPropertyChanged(nameof(StatusText));
	}
}
