/*
 * Backs the export of local logs to a zip file: checkbox flags choose which parts to include, a
 * period limits how far back, and CanExport is recomputed whenever a part flag or the exporting
 * flag changes. The export command asks for a target file, maps the period to a TimeSpan and hands
 * both with the part flags to the local logs service. Any failure is sent to Sentry and shown in a
 * dialog. IsExporting mirrors the service, read once at construction and then updated from its
 * state-change events on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.Logging;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Sentry;
using ViewModels.Services;

namespace ViewModels.MessageCenter
{
    public partial class ExportLocalLogsViewModel : ObservableObject, IExportLocalLogsViewModel
    {
        private readonly IFilePickerDialogService _filePickerDialogService;
        private readonly ILocalLogsService _localLogsService;
        private readonly ITorvimexDialogService _dialogService;

        /// <summary>
        /// Feeds CanExport, so exporting stays disabled while the service reports an export in
        /// progress.
        /// </summary>
        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanExport))]
        private bool _isExporting;

        [ObservableProperty]
        private LogsExportingPeriod _selectedPeriodValue = LogsExportingPeriod.Month;

        /// <summary>
        /// Setting this to true re-checks every part; setting it to false leaves the parts as they
        /// are.
        /// </summary>
        [ObservableProperty]
        private bool _shouldExportAll = true;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanExport))]
        private bool _shouldExportAppLogs = true;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanExport))]
        private bool _shouldExportEventLogs = true;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanExport))]
        private bool _shouldExportNetworkDump = true;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanExport))]
        private bool _shouldExportSystemInfo = true;

        public ExportLocalLogsViewModel(
            IFilePickerDialogService filePickerDialogService,
            ILocalLogsService localLogsService,
            ITorvimexDialogService dialogService,
            IDispatcherService dispatcherService)
        {
            _filePickerDialogService = filePickerDialogService;
            _localLogsService = localLogsService;
            _dialogService = dialogService;

            // The event may be raised off the UI thread, so the bound flag is set through the
            // dispatcher.
            _localLogsService.ExportingStateChanged += (_, e)
                => dispatcherService.EnqueueOnUiThread(() => IsExporting = e.IsExporting);

            // Reads the current state directly so an export already running when this view model
            // is created shows at once.
            IsExporting = _localLogsService.IsCurrentlyExporting;
        }

        /// <summary>
        /// False while exporting or when all four parts are unchecked; ShouldExportAll plays no
        /// part in this rule.
        /// </summary>
        public bool CanExport =>
            !IsExporting && (ShouldExportAppLogs || ShouldExportEventLogs || ShouldExportNetworkDump || ShouldExportSystemInfo);

        public IReadOnlyList<LogsExportingPeriod> ExportingPeriods => Enum.GetValues<LogsExportingPeriod>();

        [RelayCommand]
        private async Task ExportLogs(string? windowTag)
        {
            // windowTag is forwarded unchanged to both the picker and the failure dialog.
            var file = await _filePickerDialogService.ShowSaveDialog(
                extensions: ["zip"],
                suggestedFileName: null,
                windowTag);

            // A null result means no file was chosen; nothing is exported and no error is shown.
            if (file == null)
                return;

            try
            {
                // The period mapping runs inside the try, so its exception for an unknown period
                // is caught and reported like an export failure.
                await _localLogsService.ExportToZipFile(
                    file.LocalPath,
                    MapExportingPeriodToTimeSpan(SelectedPeriodValue),
                    CreateExportDetails());
            }
            catch (Exception ex)
            {
                // The exception is reported before the failure dialog is awaited, so a dialog left
                // open does not hold back the report.
                SentrySdk.CaptureException(ex);

                await _dialogService.ShowDialog(
                    builder => builder.UseOperationFailedDialogTemplate(ex, false).Build(),
                    windowTag);
            }
        }

        #region Helper functions

        private static TimeSpan MapExportingPeriodToTimeSpan(LogsExportingPeriod period)
        {
            // Month is a fixed 30 days, not a calendar month; AllTimes maps to the largest
            // TimeSpan, and any unlisted value throws NotImplementedException.
            return period switch
            {
                LogsExportingPeriod.AllTimes => TimeSpan.MaxValue,
                LogsExportingPeriod.Day => TimeSpan.FromDays(1),
                LogsExportingPeriod.Week => TimeSpan.FromDays(7),
                LogsExportingPeriod.Month => TimeSpan.FromDays(30),
                _ => throw new NotImplementedException()
            };
        }

        private ExportLocalLogsDetails CreateExportDetails()
        {
            // Snapshot of the four part flags at call time; later checkbox changes do not affect a
            // running export.
            return new ExportLocalLogsDetails
            {
                ShouldExportAppLogs = ShouldExportAppLogs,
                ShouldExportEventLogs = ShouldExportEventLogs,
                ShouldExportNetworkDump = ShouldExportNetworkDump,
                ShouldExportSystemInfo = ShouldExportSystemInfo
            };
        }

        #endregion

        #region Property Changed Handlers

        partial void OnShouldExportAllChanged(bool value)
        {
            if (value)
            {
                ShouldExportAppLogs = true;
                ShouldExportEventLogs = true;
                ShouldExportNetworkDump = true;
                ShouldExportSystemInfo = true;
            }
        }

        #endregion
    }
}
