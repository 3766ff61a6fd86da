/*
 * Backs the user feedback dialog: it collects a name, an email and a description, and allows
 * sending only when a description is present and a ping to the feedback host succeeds.
 * Reachability is checked when the dialog loads, before each send, and whenever the OS reports a
 * change in network availability. A failed check schedules another one after 15 seconds, and this
 * repeats until a check succeeds or the view model is disposed. UpdateUiState runs the check
 * through the dispatcher and then raises notifications so SendFeedbackCommand re-evaluates
 * CanSendFeedback. Dispose must be called to unsubscribe from the static NetworkChange event.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.Analytics;
using Model.UserFeedback;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows
{
    public sealed partial class UserFeedbackDialogViewModel : ObservableObject, IUserFeedbackDialogViewModel, IDisposable
    {
        private readonly IGenericDialogService<IUserFeedbackDialogViewModel> _dialogService;
        private readonly IUserFeedbackService _userFeedbackService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDispatcherService _dispatcherService;
        /// <summary>
        /// Host that is pinged to decide whether feedback can be sent; if it is unreachable,
        /// sending is disabled.
        /// </summary>
        private static readonly string _sentryPingAddress = "www.sentry.io";
        private static readonly TimeSpan _networkCheckInterval = TimeSpan.FromSeconds(15);
        
        /// <summary>
        /// Set by Dispose so that pending retries stop scheduling new checks.
        /// </summary>
        private bool _isDisposed;
        /// <summary>
        /// Result of the most recent check, read by IsEndpointAvailable and CanSendFeedback.
        /// </summary>
        private bool _isEndpointAvailable;

        [ObservableProperty] private string _userName;
        [ObservableProperty] private string _userEmail;

        /// <summary>
        /// Editing the description refreshes IsDescriptionProvided and the enabled state of the
        /// send command.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(IsDescriptionProvided))]
        [NotifyCanExecuteChangedFor(nameof(SendFeedbackCommand))]
        private string _userDescription;

        public UserFeedbackDialogViewModel(
            IGenericDialogService<IUserFeedbackDialogViewModel> dialogService,
            IUserFeedbackService userFeedbackService,
            IAnalyticsService analyticsService,
            IDispatcherService dispatcherService)
        {
            _dialogService = dialogService;
            _userFeedbackService = userFeedbackService;
            _analyticsService = analyticsService;
            _dispatcherService = dispatcherService;

            // NetworkChange is a static event, so this subscription keeps the instance reachable
            // until Dispose removes it.
            NetworkChange.NetworkAvailabilityChanged += NetworkAvailabilityChanged;
        }

        private async void NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            await UpdateUiState(e.IsAvailable);
        }

        private async Task UpdateUiState(bool isNetworkAvailable = true)
        {
            await _dispatcherService.RunOnUiThreadAsync(async () =>
            {
                // When the network is reported unavailable, the ping is skipped entirely.
                _isEndpointAvailable = isNetworkAvailable && await CheckSentryAvailability();

                // If the endpoint is still not available, schedule another check in a bit
                if (!_isEndpointAvailable)
                    _ = Task.Run(async () =>
                    {
                        await Task.Delay(_networkCheckInterval);
                        
                        if (_isDisposed)
                            return;
                        
                        // A retry assumes the network is available, so only the ping decides the
                        // result.
                        await UpdateUiState();
                    });
                
                // IsEndpointAvailable has no generated notification, so it is raised here by hand
                // along with the command's CanExecute.
                OnPropertyChanged(nameof(IsEndpointAvailable));
                SendFeedbackCommand.NotifyCanExecuteChanged();
            });
        }

        public bool IsDescriptionProvided => !string.IsNullOrWhiteSpace(UserDescription);
        
        public bool IsEndpointAvailable => _isEndpointAvailable;

        /// <summary>
        /// Returns true only for a successful echo reply; a PingException yields false instead of
        /// propagating.
        /// </summary>
        private static async Task<bool> CheckSentryAvailability()
        {
            using var pingSender = new Ping();

            try
            {
                var reply = await pingSender.SendPingAsync(_sentryPingAddress);
                return reply.Status == IPStatus.Success;
            }
            catch (PingException)
            {
                return false;
            }
        }

        /// <summary>
        /// This also serves as the CanExecute of SendFeedbackCommand; for example, a
        /// whitespace-only description gives false even when the endpoint is up.
        /// </summary>
        public bool CanSendFeedback => IsDescriptionProvided && IsEndpointAvailable;

        [RelayCommand]
        private async Task Loaded() => await UpdateUiState();

        [RelayCommand(CanExecute = nameof(CanSendFeedback))]
        private async Task SendFeedback()
        {
            // The endpoint is rechecked just before sending because the stored flag may be stale.
            await UpdateUiState();

            if (!CanSendFeedback)
                return;
            
            // Only the description goes to the constructor; the name and email are set afterwards.
            await _userFeedbackService.ReportFeedback(new(UserDescription)
            {
                Name = UserName,
                ContactEmail = UserEmail,
            });

            // The dialog closes only after the report has been awaited.
            _dialogService.CloseDialog();
        }

        [RelayCommand]
        private void Close()
        {
            // Only the length of the description is reported, or 0 when it is null.
            _analyticsService.ReportFeedbackClose(UserDescription?.Length ?? 0);
            _dialogService.CloseDialog();
        }

        public void Dispose()
        {
            // Set first so that a retry waiting on its delay sees the flag and stops.
            _isDisposed = true;
            NetworkChange.NetworkAvailabilityChanged -= NetworkAvailabilityChanged;
            GC.SuppressFinalize(this);
        }
    }
}
