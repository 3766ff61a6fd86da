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
	private readonly ILocalizationService _localizationService;
	private bool _isChecking;
	private UpdateCheckResult? _checkResult;

	public UpdateSectionViewModel(
		IUpdateService updateService,
		IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> appUpdateDialogService,
		IDispatcherService dispatcherService,
		ILocalizationService localizationService)
	{
		_updateService = updateService;
		_appUpdateDialogService = appUpdateDialogService;
		_localizationService = localizationService;
		updateService.BackgroundCheckStarted += (_, _) => dispatcherService.EnqueueOnUiThread(Refresh);
		updateService.BackgroundCheckPerformed += (_, _) => dispatcherService.EnqueueOnUiThread(Refresh);
	}

	public bool IsUpdateAvailable => _updateService.AvailableVersion is not null;

	/// <summary>
	/// The update button shows an available version, and a manual check while it runs and what it found.
	/// </summary>
	public bool IsUpdateButtonVisible => IsUpdateAvailable || _isChecking || _checkResult is not null;

	public bool CanCheckForUpdates => !IsBusy;

	public bool IsBusy => _isChecking || _updateService.IsCheckingUpdate;

	public bool IsReadyToInstall => _updateService.IsInstallerAvailable;

	/// <summary>
	/// The update button's text: a check that runs, the version that is available, or what the last manual
	/// check found.
	/// </summary>
	public string? StatusText => IsBusy ? _localizationService.RetrieveLocalizedRawString("AppUpdate_Checking")
		: _updateService.AvailableVersion?.Version.ToString()
		?? (_checkResult is null ? null : _localizationService.RetrieveLocalizedRawString(_checkResult.AnyError ? "AppUpdate_CheckFailed" : "AppUpdate_NoUpdate"));

	[RelayCommand]
	private void Loaded() => Refresh();

	[RelayCommand]
	private async Task CheckForUpdates()
	{
		_isChecking = true;
		Refresh();
		_checkResult = await _updateService.CheckUpdates();
		_isChecking = false;
		Refresh();
		if (IsUpdateAvailable)
		{
			await Update();
		}
	}

	[RelayCommand]
	private async Task Update()
	{
		// Without an update the button only tells what the check found: a click puts it away.
		if (!IsUpdateAvailable)
		{
			_checkResult = null;
			Refresh();
			return;
		}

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
