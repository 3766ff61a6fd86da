/*
 * Shows a modal dialog for loading an offline network state from a file. It unescapes the URI's
 * path, asks the controller service to preload the entities from it, and wraps the entities with
 * the path for a new LoadOfflineNetworkStateViewModel. The view model gets this service so it can
 * call CloseDialog. The dialog is shown over the main window.
 */
using System;
using System.Threading.Tasks;
using Model.Analytics;
using Model.Controller;
using Model.Import;
using TelbeVo.DialogsAndWindows;
using ViewModels.DialogsAndWindows;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services.Dialogs
{
    public class LoadOfflineNetworkStateDialogService : ILoadOfflineNetworkStateDialogService
    {
        /// <summary>
        /// Tracks only the most recent dialog, which is the one CloseDialog closes.
        /// </summary>
        private LoadOfflineNetworkStateDialog? _dialog;
        
        private readonly IDevicesService _devicesService;
        private readonly IControllerService _controllerService;
        private readonly IAnalyticsService _analyticsService;
        private readonly IAppSettingsService _settingsService;

        public LoadOfflineNetworkStateDialogService(IDevicesService devicesService, IControllerService controllerService, IAnalyticsService analyticsService, IAppSettingsService settingsService)
        {
            _devicesService = devicesService;
            _controllerService = controllerService;
            _analyticsService = analyticsService;
            _settingsService = settingsService;
        }

        public async Task ShowDialog(Uri filePath)
        {
            // AbsolutePath is percent-escaped, so a space arrives as %20 and becomes a real space
            // here. The URI is not checked to be a file URI.
            var unescapedPath = Uri.UnescapeDataString(filePath.AbsolutePath);

            var preloadEntities = await _controllerService.PreloadNetworkState(unescapedPath);
            var data = new NetworkStateData(preloadEntities, unescapedPath);

            await ShowDialog(data);
        }

        private async Task ShowDialog(NetworkStateData networkStateData)
        {
            // Passing this lets the view model close its own dialog through CloseDialog.
            var vm = new LoadOfflineNetworkStateViewModel(networkStateData, this, _devicesService, _analyticsService, _settingsService);
            
            _dialog = new LoadOfflineNetworkStateDialog()
            {
                DataContext = vm,
            };

            await _dialog.ShowDialog(App.Current.MainWindow!);
        }

        public void CloseDialog()
        {
            _dialog?.Close();
        }
    }
}
