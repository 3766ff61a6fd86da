/*
 * Runs the app-update dialog. When the loaded command runs, it downloads release notes for the
 * update service's available version and sets flags the view can bind to for busy, error, empty or
 * shown notes. The RemindMeLater, Download and SkipVersion commands each record a response, then
 * ask the dialog service to close. Close closes without recording one, and callers read the choice
 * through DialogResult.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.AutoUpdate;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows {
    /// <summary>
    /// DialogViewModel for the <see cref="Views.DialogsAndWindows.AppUpdateDialog"/>.
    /// </summary>
    public partial class AppUpdateDialogViewModel : ObservableObject, IAppUpdateDialogViewModel, IDialogResult<AppUpdateDialogResponse?> {
        private readonly IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> _dialogService;
        private readonly IUpdateService _updateService;

        /// <summary>
        /// Set only by the three choice commands, and always just before the dialog closes.
        /// </summary>
        private AppUpdateDialogResponse? _response;

        /// <summary>
        /// Starts true so the view shows a busy state until Loaded finishes; every exit path of
        /// Loaded sets it back to false.
        /// </summary>
        [ObservableProperty]
        private bool _isBusy = true;

        [ObservableProperty]
        private bool _hasError;

        [ObservableProperty]
        private bool _hasEmptyReleaseNotes;

        /// <summary>
        /// Changing the notes also raises a change notification for HasReleaseNotes, which is
        /// derived from this value.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(HasReleaseNotes))]
        private string? _releaseNotesText;

        /// <summary>
        /// Constructor for the <see cref="AppUpdateDialogViewModel"/>.
        /// </summary>
        public AppUpdateDialogViewModel(
            IGenericDialogService<IAppUpdateDialogViewModel, object, AppUpdateDialogResponse?> dialogService,
            IUpdateService updateService) {
            _dialogService = dialogService;
            _updateService = updateService;
        }

        /// <summary>
        /// True when the update currently in progress has release notes.
        /// </summary>
        public bool HasReleaseNotes => !string.IsNullOrEmpty(ReleaseNotesText);

        /// <summary>
        /// Gets the result of this dialog. The result is null until the dialog is closed.
        /// </summary>
        public AppUpdateDialogResponse? DialogResult => _response;

        [RelayCommand]
        private async Task Loaded() {
            ReleaseNotesDownloadResult result = await _updateService.TryDownloadReleaseNotes(_updateService.AvailableVersion);

            // A failed download is checked first: it sets the error flag and leaves the notes text
            // null.
            if (result.Exception != null) {
                IsBusy = false;
                HasError = true;
                return;
            }

            // Null and empty notes are treated the same, so HasReleaseNotes stays false here.
            if (string.IsNullOrEmpty(result.ReleaseNotesAsHtml)) {
                IsBusy = false;
                HasEmptyReleaseNotes = true;
                return;
            }

            ReleaseNotesText = result.ReleaseNotesAsHtml;
            IsBusy = false;
        }

        [RelayCommand]
        private void Close() {
            // No response is recorded, so DialogResult stays null unless another command set it
            // earlier.
            _dialogService.CloseDialog();
        }

        [RelayCommand]
        private void RemindMeLater() {
            _response = AppUpdateDialogResponse.RemindMeLater;
            _dialogService.CloseDialog();
        }

        [RelayCommand]
        private void Download() {
            _response = AppUpdateDialogResponse.Download;
            _dialogService.CloseDialog();
        }

        [RelayCommand]
        private void SkipVersion() {
            _response = AppUpdateDialogResponse.Skip;
            _dialogService.CloseDialog();
        }
    }
}
