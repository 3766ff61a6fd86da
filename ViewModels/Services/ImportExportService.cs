/*
 * Runs file-based save and load of network state through dialogs. Export asks for a destination
 * and starts the controller export with a cancellation token. It then shows a progress dialog for
 * that task, and on success reports analytics and marks changes as saved. Copy moves an existing
 * temporary file to the chosen path. Import and offline load open a file picker and pass the file
 * to their own dialog. Communication failures are shown in a failure dialog.
 */
using Communication.Exceptions;
using Model.Analytics;
using Model.Controller;
using NLog;
using System;
using System.Threading;
using System.Threading.Tasks;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.Services;

public class ImportExportService : IImportExportService
{
    private readonly IDevicesService _devicesService;

    private readonly ILocalizationService _localizationService;

    private readonly IFilePickerDialogService _filePickerDialogService;

    private readonly IImportDialogService _importDialogService;

    private readonly ILoadOfflineNetworkStateDialogService _loadOfflineNetworkStateDialogService;

    private readonly ITorvimexDialogService _torvimexDialogService;

    private readonly IExportingProgressDialogService _exportingProgressDialogService;

    private readonly IAnalyticsService _analyticsService;

    private readonly IControllerService _controllerService;

    private readonly IChangeTrackingService _changeTrackingService;

    private readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public ImportExportService(IDevicesService devicesService, ILocalizationService localizationService, IFilePickerDialogService filePickerDialogService, IImportDialogService importDialogService, ILoadOfflineNetworkStateDialogService loadOfflineNetworkStateDialogService, ITorvimexDialogService torvimexDialogService, IExportingProgressDialogService exportingProgressDialogService, IAnalyticsService analyticsService, IControllerService controllerService, IChangeTrackingService changeTrackingService)
    {
        _devicesService = devicesService;
        _localizationService = localizationService;
        _filePickerDialogService = filePickerDialogService;
        _importDialogService = importDialogService;
        _loadOfflineNetworkStateDialogService = loadOfflineNetworkStateDialogService;
        _torvimexDialogService = torvimexDialogService;
        _exportingProgressDialogService = exportingProgressDialogService;
        _analyticsService = analyticsService;
        _controllerService = controllerService;
        _changeTrackingService = changeTrackingService;
    }

    public async Task<Uri> ExportWithFilePicker(bool isOnline, string parentWindowTag = null)
    {
        // The suggested file name carries a timestamp down to the minute; a null result means the
        // picker was dismissed.
        Uri uri = await _filePickerDialogService.ShowSaveDialog(new string[2] { "mmns", "json" }, $"CalvetroManager_{DateTime.Now:yyyy_MM_dd_HH_mm}", parentWindowTag);
        if (uri == null)
        {
            return null;
        }

        // AbsolutePath is percent-escaped (a space appears as %20), so it is unescaped to get a
        // usable file system path.
        string filepath = Uri.UnescapeDataString(uri.AbsolutePath);
        CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        // The boolean tells the export which format to write: true for a path ending in mmns,
        // false otherwise, such as json.
        Task task = _controllerService.ExportNetworkState(filepath, filepath.EndsWith("mmns"), cancellationTokenSource.Token);
        // The progress dialog gets both the task and the token source so the user can cancel; the
        // task's state is read once the dialog returns.
        await _exportingProgressDialogService.ShowDialog(filepath, task, cancellationTokenSource, parentWindowTag);
        // IsCompletedSuccessfully is false for both cancelled and faulted tasks, so a cancelled
        // export returns null with no dialog.
        if (task.IsCompletedSuccessfully)
        {
            _analyticsService.ReportExport(_devicesService.GetDevices(onlineOnly: true).Count, isOnline);
            _changeTrackingService.NotifySaveChanges();
            return uri;
        }

        // Task.Exception wraps failures in an AggregateException. Only a CommunicationException
        // inside it shows a dialog; any other failure just returns null.
        if (task.Exception?.InnerException is CommunicationException ex)
        {
            _logger.Error(ex);
            await _torvimexDialogService.ShowDialog((ITorvimexDialogBuilder builder) => builder.UseOperationFailedDialogTemplate(ex, false).Build(), parentWindowTag);
        }

        return null;
    }

    public async Task<Uri> CopyTempFileWithFilePicker(string sourceFilePath, string parentWindowTag = null)
    {
        Uri uri = await _filePickerDialogService.ShowSaveDialog(new string[2] { "mmns", "json" }, $"CalvetroManager_{DateTime.Now:yyyy_MM_dd_HH_mm}", parentWindowTag);
        if (uri != null)
        {
            string destPath = Uri.UnescapeDataString(uri.AbsolutePath);
            try
            {
                // Overwrite replaces an existing destination file, and the source file no longer
                // exists after a successful move. Unlike export, this path does not notify change
                // tracking.
                System.IO.File.Move(sourceFilePath, destPath, overwrite: true);
                _analyticsService.ReportExport(_devicesService.GetDevices(onlineOnly: true).Count, isOnline: false);
                return uri;
            }
            catch (Exception ex)
            {
                // Any failure of the move is logged and shown to the user, and the method then
                // returns null.
                _logger.Error(ex);
                await _torvimexDialogService.ShowDialog((ITorvimexDialogBuilder builder) => builder.UseOperationFailedDialogTemplate(ex, false).Build(), parentWindowTag);
            }
        }

        return null;
    }

    /// <summary>
    /// Only CommunicationException is caught here; other exceptions from the picker or import
    /// dialog reach the caller.
    /// </summary>
    public async Task ImportWithFilePicker(string parentWindowTag = null)
    {
        try
        {
            Uri file = await _filePickerDialogService.ShowOpenDialog(CreateImportExtensions(), parentWindowTag);
            if (file != null)
            {
                await _importDialogService.ShowDialog(file);
            }
        }
        catch (CommunicationException ex)
        {
            await _torvimexDialogService.ShowDialog((ITorvimexDialogBuilder builder) => builder.UseOperationFailedDialogTemplate(ex, false).Build(), parentWindowTag);
        }
    }

    public async Task LoadOfflineWithFilePicker(string parentWindowTag = null)
    {
        try
        {
            Uri file = await _filePickerDialogService.ShowOpenDialog(CreateImportExtensions(), parentWindowTag);
            if (file != null)
            {
                await _loadOfflineNetworkStateDialogService.ShowDialog(file);
            }
        }
        catch (CommunicationException ex)
        {
            await _torvimexDialogService.ShowDialog((ITorvimexDialogBuilder builder) => builder.UseOperationFailedDialogTemplate(ex, false).Build(), parentWindowTag);
        }
    }

    private DialogFileExtension[] CreateImportExtensions()
    {
        // The literal label is used when the localization lookup returns null.
        return new DialogFileExtension[1]
        {
            new DialogFileExtension(_localizationService.RetrieveLocalizedRawString("FileExtension_NetworkState") ?? "(*.mmns, *.json)", new string[2] { "mmns", "json" })
        };
    }
}
