/*
 * Opens a modal import dialog for a file URI. It first asks the controller service to preload the
 * network state from that file. If none of the preloaded entities is compliant, it reports the
 * failure and shows an error dialog instead. Otherwise it closes any import dialog still open,
 * fills a fresh view model from the service provider, and shows the dialog over the main window.
 * IsShown and IsShownChanged track whether an import dialog is open, and only the most recently
 * opened dialog may clear them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Model.Analytics;
using Model.Controller;
using Model.Import;
using TelbeVo.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    public class ImportDialogService : IImportDialogService
    {
        public event EventHandler<bool>? IsShownChanged;
        public bool IsShown { get; private set; }

        private IServiceProvider _serviceProvider;
        private IControllerService _controllerService;
        private ITorvimexDialogService _dialogService;
        private IAnalyticsService _analyticsService;
        /// <summary>
        /// Holds the latest dialog opened; CloseDialog closes it, and ShowDialog compares against
        /// it to detect being replaced.
        /// </summary>
        private ImportDialog? _importDialog;

        public ImportDialogService(IServiceProvider _serviceProvider, IControllerService _controllerService, ITorvimexDialogService _dialogService, IAnalyticsService _analyticsService)
        {
            this._serviceProvider = _serviceProvider;
            this._controllerService = _controllerService;
            this._dialogService = _dialogService;
            this._analyticsService = _analyticsService;
        }

        public Task ShowDialog(Uri filePath)
        {
            return ShowDialogForFileCore(filePath);
        }

        private async Task ShowDialog(DeviceImportData data)
        {
            // Closing any earlier dialog first keeps at most one import dialog open at a time.
            CloseDialog();

            using IImportDialogViewModel importDialogVM = _serviceProvider.GetRequiredService<IImportDialogViewModel>();
            await importDialogVM.SetData(data);

            _importDialog = new ImportDialog()
            {
                DataContext = importDialogVM,
                Tag = "ImportDialog",
            };

            var shownDialog = _importDialog;

            IsShown = true;
            IsShownChanged?.Invoke(this, true);

            await shownDialog.ShowDialog(App.Current.MainWindow!);

            // A newer ShowDialog call has replaced this dialog and now owns the IsShown state, so
            // this call must not report false over it.
            if (_importDialog != shownDialog)
            {
                return;
            }

            IsShown = false;
            IsShownChanged?.Invoke(this, false);
        }

        private async Task ShowDialogForFileCore(Uri filePath)
        {
            // URIs that are not file URIs are ignored: no dialog appears and the task completes.
            if (filePath.IsFile)
            {
                var unescapedPath = Uri.UnescapeDataString(filePath.AbsolutePath);

                var preloadEntities = await _controllerService.PreloadNetworkState(unescapedPath);
                // An empty preload result also counts as invalid, because Any returns false when
                // there are no entities.
                if (preloadEntities.Any(d => d.IsCalvetroCompilant) == false)
                {
                    _analyticsService.ReportInvalidImportFile();
                    await _dialogService.ShowDialog(b => b
                        .SetTitleResourceKey("ImportDialog_InvalidFile_Title")
                        .SetContentResourceKey("ImportDialog_InvalidFile_Content")
                        .SetPrimaryButtonText(CommonDialogButtons.Ok)
                        .Build());
                    return;
                }

                var data = new DeviceImportData(preloadEntities, unescapedPath);
                await ShowDialog(data);
            }
        }

        public void CloseDialog()
        {
            _importDialog?.Close();
        }
    }
}
