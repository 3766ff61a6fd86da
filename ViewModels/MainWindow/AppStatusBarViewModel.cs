/*
 * Status bar view model exposing network interface status, app state, the localized
 * pending-operation text and whether the import dialog is open. It decides whether the
 * pending-operation indicator shows and recomputes that when processing or online mode changes. It
 * also runs onboarding for the interface selection dialog whenever the network interface changes.
 */
using System;
using ViewModels.NetworkInterface;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using CommunityToolkit.Mvvm.ComponentModel;
using Model.NetworkInterfaces;

namespace ViewModels.MainWindow
{
	public partial class AppStatusBarViewModel : ObservableObject, IAppStatusBarViewModel
	{
		[ObservableProperty]
		private bool _isApplyingVisible;

		private readonly IMainAppStateService _mainAppStateService;
		private readonly IImportDialogService _importDialogService;

		public AppStatusBarViewModel(INetworkInterfaceStatusViewModel networkInterfaceStatusVM,
			IMainAppStateService mainAppStateService,
			IOnboardingService onboardingService,
			ILocalizationService localizationService,
			IImportDialogService importDialogService)
		{
			NetworkInterfaceStatusVM = networkInterfaceStatusVM;
			_mainAppStateService = mainAppStateService;
			_importDialogService = importDialogService;
			ApplyingText = localizationService.RetrieveLocalizedRawString("PendingOperationText");

			// IsImportDialogOpen is read from the service, so its notice must be raised by hand
			// when the service reports a change.
			importDialogService.IsShownChanged += (_, _) => OnPropertyChanged(nameof(IsImportDialogOpen));

			// Initial evaluation so the flag is correct before any event fires.
			InvalidateIsApplyingVisible();
			mainAppStateService.IsProcessingChanged += (_, _) => InvalidateIsApplyingVisible();
			mainAppStateService.OnlineModeChange += (_, _) => InvalidateIsApplyingVisible();
			networkInterfaceStatusVM.InterfaceChanged += async (s, e) => await onboardingService.HandleOnboardingForInterfaceSelectionDialog(networkInterfaceStatusVM);
		}

		public INetworkInterfaceStatusViewModel NetworkInterfaceStatusVM { get; }
		public IMainAppStateService AppState => _mainAppStateService;
		public bool IsImportDialogOpen => _importDialogService.IsShown;
		public string ApplyingText { get; }

		private void InvalidateIsApplyingVisible()
		{
			// Shown only while processing and not during an operation mode change; e.g. processing
			// with a mode change under way keeps it hidden.
			IsApplyingVisible = _mainAppStateService.IsProcessing && !_mainAppStateService.IsOperationModeChangeInProgress;
		}
	}
}
