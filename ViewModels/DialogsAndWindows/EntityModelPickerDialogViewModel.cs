/*
 * Concrete entity-model picker that supplies services to the shared core. On construction it loads
 * the embedded source, so the entry list fills at once. Adding an entry turns the form fields into
 * arguments for the devices service, then reports a change. Communication failures are logged and
 * shown in a dialog. Closing goes through the generic dialog service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using EntityModels;
using Model.Analytics;
using Model.Controller;
using NLog;
using System.Threading.Tasks;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.EntityModelPicker;
using ViewModels.Services;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public class EntityModelPickerDialogViewModel : EntityModelPickerDialogViewModelCore
{
    #region Fields
    private readonly IDevicesService _devicesService;
    private readonly IGenericDialogService<IEntityModelPickerDialogViewModel> _entityModelPickerDialogService;
    private readonly ILocalizationService _localizationService;
    private readonly IMainAppStateService _mainAppStateService;
    private readonly IEntityModelSourceProviderService _entityModelSourceProviderService;
    private readonly ITorvimexDialogService _torvimexDialogService;
    private readonly IChangeTrackingService _changeTrackingService;
    private readonly IAnalyticsService _analyticsService;

    /// <summary>
    /// Kept so that DefaultSource and ResetSource can both return to the same source instance.
    /// </summary>
    private IEntityModelSource _builtInSource;

    private readonly Logger _logger = LogManager.GetCurrentClassLogger();
    #endregion

    #region Constructors
    public EntityModelPickerDialogViewModel(IDevicesService devicesService, IGenericDialogService<IEntityModelPickerDialogViewModel> entityModelPickerDialogService, ILocalizationService localizationService, IMainAppStateService mainAppStateService, IEntityModelSourceProviderService entityModelSourceProviderService, ITorvimexDialogService torvimexDialogService, IChangeTrackingService changeTrackingService, IAnalyticsService analyticsService)
    {
        _devicesService = devicesService;
        _entityModelPickerDialogService = entityModelPickerDialogService;
        _localizationService = localizationService;
        _mainAppStateService = mainAppStateService;
        _entityModelSourceProviderService = entityModelSourceProviderService;
        _torvimexDialogService = torvimexDialogService;
        _changeTrackingService = changeTrackingService;
        _analyticsService = analyticsService;

        _builtInSource = entityModelSourceProviderService.EmbeddedSource;
        // Assigning here runs the core's OnDataSourceChanged, which fills Entries and may
        // auto-select the only entry.
        DataSource = _builtInSource;

        // CanClose depends on the processing flag, so the Close command must re-query it whenever
        // that flag flips; this keeps Close disabled while work is running.
        _mainAppStateService.IsProcessingChanged += (_, e) =>
        {
            CloseCommand.NotifyCanExecuteChanged();
        };
    }
    #endregion

    #region Properties

    protected override IEntityModelSource? DefaultSource => _builtInSource;

    public override IMainAppStateService AppState => _mainAppStateService;
    #endregion

    #region RelayCommands
    protected override async Task AddSelectedEntityModel()
    {
        // Nothing can be loaded without a chosen configuration, so the command silently does
        // nothing.
        if (SelectedConfiguration is null)
            return;

        try
        {
            // An empty name is passed as null, for example "" becomes null, while "Dev1" is passed
            // through unchanged.
            var deviceName = DeviceName == string.Empty ? null : DeviceName;
            // A cleared count field is treated as 1.
            int count = SelectedCount ?? 1;
            uint? startIndex = null;
            // StartIndex is free text: "5" becomes 5u, while "abc", "-1" or null leave it null.
            if(uint.TryParse(StartIndex, out uint start))
            {
                startIndex = start;
            }
            // Reported before the load, so the event is recorded even if the load then fails.
            _analyticsService.ReportAddEntityModel(IsDefaultSource, count);

            await _devicesService.LoadVirtualEntityModel(SelectedConfiguration.Path, deviceName, (uint)count, SelectedConfiguration.Index, startIndex);

            // Runs only after a successful load, so failed attempts do not mark the project as
            // changed.
            _changeTrackingService.NotifyChange();
        }
        catch(Communication.Exceptions.CommunicationException ex)
        {
            _logger.Error(ex);
            // Only CommunicationException is handled here; any other exception propagates out of
            // the command.
            await _torvimexDialogService.ShowDialog(builder => builder.UseOperationFailedDialogTemplate(ex).Build(), nameof(IEntityModelPickerDialogViewModel));
        }
    }

    protected override async Task SelectSource()
    {
        await Task.Delay(150);
    }

    protected override void ResetSource()
    {
        // Setting the built-in source makes IsDefaultSource true again and rebuilds Entries.
        DataSource = _builtInSource;
    }

    protected override void Close()
    {
        _entityModelPickerDialogService.CloseDialog();
    }
    #endregion
}
