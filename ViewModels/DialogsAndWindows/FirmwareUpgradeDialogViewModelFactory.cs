/*
 * Builds firmware upgrade dialog view models by combining per-call data (target devices, file
 * path, file bytes and a dialog service) with six services injected once. Each Create call returns
 * a new view model, and the factory keeps no state besides those service references.
 */
using System.Collections.Generic;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Model.Analytics;
using Model.Controller;
using Model.Utils;

namespace ViewModels.DialogsAndWindows
{
    /// <summary>
    /// Primary constructor parameters are captured in readonly fields, so every view model this
    /// factory creates shares the same service instances.
    /// </summary>
    public class FirmwareUpgradeDialogViewModelFactory(
        ILocalizationService localizationService,
        IAnalyticsService analyticsService,
        IPendingOperationService pendingOperationService,
        IDispatcherService dispatcherService,
        ITorvimexDialogService torvimexDialogService,
        INativeSystemFunctionsService nativeSystemService)
        : IFirmwareUpgradeDialogViewModelFactory
    {
        private readonly ILocalizationService _localizationService = localizationService;
        private readonly IAnalyticsService _analyticsService = analyticsService;
        private readonly IPendingOperationService _pendingOperationService = pendingOperationService;
        private readonly IDispatcherService _dispatcherService = dispatcherService;
        private readonly ITorvimexDialogService _torvimexDialogService = torvimexDialogService;
        private readonly INativeSystemFunctionsService _nativeSystemService = nativeSystemService;

        /// <summary>
        /// Arguments are not checked here. The view model receives devices, path and content before
        /// the dialog service, an order that differs from this method's parameters.
        /// </summary>
        public IFirmwareUpgradeDialogViewModel Create(
            IFirmwareUpgradeDialogService firmwareUpgradeDialogService,
            ICollection<ObservableDevice> devices,
            string path,
            byte[] content)
            => new FirmwareUpgradeDialogViewModel(
                    devices,
                    path,
                    content,
                    firmwareUpgradeDialogService,
                    _localizationService,
                    _analyticsService,
                    _pendingOperationService,
                    _dispatcherService,
                    _torvimexDialogService,
                    _nativeSystemService);
    }
}
