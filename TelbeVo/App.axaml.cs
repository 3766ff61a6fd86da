using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Communication.Interfaces;
using GrpcAdapters;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Model.Analytics;
using Model.AudioClusters;
using Model.AutoUpdate;
using Model.Controller;
using Model.Counters;
using Model.DynamicMappings;
using Model.FeatureFlags;
using Model.Logging;
using Model.MessageCenter;
using Model.NetworkInterfaces;
using Model.OnlineMode;
using Model.SamplingRate;
using Model.StreamConnections;
using Model.StreamInfo;
using Model.SystemId;
using Model.UserFeedback;
using Model.Utils;
using NLog;
using TelbeVo.Services;
using TelbeVo.Services.AutoUpdate;
using TelbeVo.Services.Dialogs;
using TelbeVo.Services.NetworkDiagram;
using TelbeVo.Services.ProcessCommunication;
using ViewModels.AutoUpdate;
using ViewModels.Devices;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.MainWindow;
using ViewModels.MessageCenter;
using ViewModels.Navigation;
using ViewModels.Network;
using ViewModels.NetworkInterface;
using ViewModels.Overview;
using ViewModels.Routing;
using ViewModels.Services;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Teaching;

namespace TelbeVo;

public partial class App : Application
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The container built at start-up; dialogs and views that are not created through it use it.
    /// </summary>
    public static IServiceProvider ServiceProvider { get; private set; } = null!;

    public static new App Current => (App)Application.Current!;

    public MainWindow? MainWindow =>
        (ApplicationLifetime as IClassicDesktopStyleApplicationLifetime)?.MainWindow as MainWindow;

#if DEBUG
    public bool IsDebug => true;
#else
    public bool IsDebug => false;
#endif

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override void OnFrameworkInitializationCompleted()
    {
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            ServiceProvider = BuildServiceProvider(ResolveServiceAddress(desktop.Args));
            Start(desktop);
        }

        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// "--service-address URL" on the command line wins over the address stored in the settings file.
    /// </summary>
    private static string? ResolveServiceAddress(string[]? args)
    {
        int index = Array.IndexOf(args ?? [], "--service-address");
        return index >= 0 && index + 1 < args!.Length ? args[index + 1] : null;
    }

    /// <summary>
    /// Analytics, then the main window, then the model services: the view models subscribe to the
    /// services as they are built, so the state the controller service sends first reaches them.
    /// The color mode, the window position, the update check and the single-instance pipe need the
    /// main window.
    /// </summary>
    private static void Start(IClassicDesktopStyleApplicationLifetime desktop)
    {
        var sp = ServiceProvider;
        sp.GetRequiredService<IAnalyticsService>().Initialize();

        var mainWindow = new MainWindow
        {
            DataContext = sp.GetRequiredService<IMainWindowViewModel>(),
            Title = sp.GetRequiredService<ILocalizationService>().RetrieveLocalizedRawString("AppName"),
        };
        desktop.MainWindow = mainWindow;
        desktop.ShutdownMode = ShutdownMode.OnMainWindowClose;
        ((IStartableService)sp.GetRequiredService<IServicesManager>()).StartListening();

        sp.GetRequiredService<IColorModeService>().Init();
        sp.GetRequiredService<IWindowPositionService>()
            .ApplyWindowPosition(sp.GetRequiredService<IAppSettingsService>().WindowPositionSettings);
        sp.GetRequiredService<IUpdateService>().StartBackgroundCheck();

        var ipc = sp.GetRequiredService<IInterprocessCommunicationService>();
        ipc.Received += (_, e) =>
        {
            _logger.Info($"Message from another instance: {e.Message}");
            Avalonia.Threading.Dispatcher.UIThread.Post(() => mainWindow.Activate());
        };
        ipc.StartListening();

        desktop.Exit += (_, _) =>
        {
            ipc.StopListening();
            sp.GetRequiredService<IUpdateService>().StopBackgroundCheck();
            sp.GetRequiredService<IAnalyticsService>().EndSession();
            ((IStartableService)sp.GetRequiredService<IServicesManager>()).StopListening();
            LogManager.Shutdown();
        };
    }

    public static ServiceProvider BuildServiceProvider(string? serviceAddress = null)
    {
        var services = new ServiceCollection();

        // Connection to the controller service
        services.AddSingleton<AppSettingsFileService>();
        services.AddSingleton<IAppSettingsFileService>(sp => sp.GetRequiredService<AppSettingsFileService>());
        services.AddSingleton<IAdaptersManager>(sp =>
            new AdaptersManager(serviceAddress ?? sp.GetRequiredService<AppSettingsFileService>().LoadServiceAddress()));

        // Model services
        services.AddSingleton<IAnalyticsService, CountlyInfoService>();
        services.AddSingleton<IControllerService, ControllerService>();
        services.AddSingleton<IDevicesServiceProvider, DevicesServiceProvider>();
        services.AddSingleton<IDevicesService, DevicesService>();
        services.AddSingleton<IPendingOperationService, PendingOperationService>();
        services.AddSingleton<IChangeTrackingService, ChangeTrackingService>();
        services.AddSingleton<IAudioClustersService, AudioClustersService>();
        services.AddSingleton<IErrorCountersService, ErrorCountersService>();
        services.AddSingleton<IDynamicMappingsService, DynamicMappingsService>();
        services.AddSingleton<IFeatureFlagsService, FeatureFlagsService>();
        services.AddSingleton<IMessageCenterService, MessageCenterService>();
        services.AddSingleton<INetworkInterfaceService, NetworkInterfaceService>();
        services.AddSingleton<INetworkStateService, NetworkStateService>();
        services.AddSingleton<IOnlineModeStateService, OnlineModeStateService>();
        services.AddSingleton<ISamplingRateService, SamplingRateService>();
        services.AddSingleton<IStreamConnectionsService, StreamConnectionsService>();
        services.AddSingleton<IStreamInfoService, StreamInfoService>();
        services.AddSingleton<IDeviceSystemService, DeviceSystemService>();
        services.AddSingleton<INativeSystemFunctionsService, NativeSystemFunctionsService>();
        services.AddSingleton<IServicesManager, ServicesManager>();
        services.AddTransient<ICommandQueue, CommandQueue>();

        // UI services
        services.AddSingleton<AppSettingsService>();
        services.AddSingleton<IAppSettingsService>(sp => sp.GetRequiredService<AppSettingsService>());
        services.AddSingleton<ISamplingRateStorageService>(sp => sp.GetRequiredService<AppSettingsService>());
        services.AddSingleton<IAppLifecycleService, AppLifecycleService>();
        services.AddSingleton<IAppTabErrorsNotificationService, AppTabErrorsNotificationService>();
        services.AddSingleton<IColorModeService, ColorModeService>();
        services.AddSingleton<IDebugWindowService, DebugWindowService>();
        services.AddSingleton<IDispatcherService, DispatcherService>();
        services.AddSingleton<IEntityModelSourceProviderService, EntityModelSourceProviderService>();
        services.AddSingleton<IImportExportService, ImportExportService>();
        services.AddSingleton<IInterprocessCommunicationService, InterprocessCommunicationService>();
        services.AddSingleton<ILocalLogsService, LocalLogsService>();
        services.AddSingleton<ILocalizationService, LocalizationService>();
        services.AddSingleton<IMainAppStateService, MainAppStateService>();
        services.AddSingleton<IMessageCenterDisplayService, MessageCenterDisplayService>();
        services.AddSingleton<IMessageCenterWindowService, MessageCenterWindowService>();
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<INetworkDiagramLayoutService, MsaglNetworkDiagramLayoutService>();
        services.AddSingleton<INetworkDiagramService, NetworkDiagramService>();
        services.AddSingleton<IOnboardingService, OnboardingService>();
        services.AddSingleton<IProcessLaunchService, ProcessLaunchService>();
        services.AddSingleton<IRedundantConnectionsService, RedundantConnectionsService>();
        services.AddSingleton<ISurveyService, SurveyService>();
        services.AddSingleton<ITeachingTipsService, TeachingTipsService>();
        services.AddSingleton<IUpdateService, SparkleUpdateService>();
        services.AddSingleton<IUserFeedbackService, UserFeedbackService>();
        services.AddSingleton<IUserGuideService, UserGuideService>();
        services.AddSingleton<IWindowPositionService, WindowPositionService>();

        // Dialog services
        services.AddSingleton(typeof(IGenericDialogService<>), typeof(GenericDialogService<>));
        services.AddSingleton(typeof(IGenericDialogService<,,>), typeof(GenericDialogService<,,>));
        services.AddSingleton<IDifferentClockDomainsDialogService, DifferentClockDomainsDialogService>();
        services.AddSingleton<IExportingProgressDialogService, ExportingProgressDialogService>();
        services.AddSingleton<IFilePickerDialogService, FilePickerDialogService>();
        services.AddSingleton<IFirmwareUpgradeDialogService, FirmwareUpgradeDialogService>();
        services.AddSingleton<IFirmwareUpgradeDialogViewModelFactory, FirmwareUpgradeDialogViewModelFactory>();
        services.AddSingleton<IImportDialogService, ImportDialogService>();
        services.AddSingleton<ILoadOfflineNetworkStateDialogService, LoadOfflineNetworkStateDialogService>();
        services.AddSingleton<ITorvimexDialogService, TorvimexDialogService>();

        // Main window, its tabs and their parts
        services.AddSingleton<IMainWindowViewModel, MainWindowViewModel>();
        services.AddSingleton<AppTabsContainer>();
        services.AddSingleton<IAppMenuBarViewModel, AppMenuBarViewModel>();
        services.AddSingleton<IAppStatusBarViewModel, AppStatusBarViewModel>();
        services.AddSingleton<IUpdateSectionViewModel, UpdateSectionViewModel>();
        services.AddSingleton<IMessageCenterViewModel, MessageCenterViewModel>();
        services.AddSingleton<IExportLocalLogsViewModel, ExportLocalLogsViewModel>();
        services.AddSingleton<INetworkInterfaceStatusViewModel, NetworkInterfaceStatusViewModel>();
        services.AddSingleton<IOverviewMainTabViewModel, OverviewMainTabViewModel>();
        services.AddSingleton<IDevicesMainTabViewModel, DevicesMainTabViewModel>();
        services.AddSingleton<IRoutingMainTabViewModel, RoutingMainTabViewModel>();
        services.AddSingleton<IRoutingDevicesSectionViewModel, RoutingDevicesSectionViewModel>();
        services.AddSingleton<IRoutingMatrixSectionViewModel, RoutingMatrixSectionViewModel>();
        services.AddSingleton<ITalkersRoutingMatrixViewModel, TalkersRoutingMatrixViewModel>();
        services.AddSingleton<IListenersRoutingMatrixViewModel, ListenersRoutingMatrixViewModel>();
        services.AddSingleton<INetworkMainTabViewModel, NetworkMainTabViewModel>();
        services.AddSingleton<INetworkStatusViewModel, NetworkStatusViewModel>();
        services.AddSingleton<INetworkErrorsViewModel, NetworkErrorsViewModel>();
        services.AddSingleton<INetworkDiagramViewModel, NetworkDiagramViewModel>();
        services.AddSingleton<INetworkConfigurationViewModel, NetworkConfigurationViewModel>();
        services.AddSingleton<ITeachingTipAddDevicesViewModel, TeachingTipAddDevicesViewModel>();
        services.AddSingleton<ITeachingTipDiagonalConnectionViewModel, TeachingTipDiagonalConnectionViewModel>();
        services.AddSingleton<ITeachingTipOfflineModeViewModel, TeachingTipOfflineModeViewModel>();
        services.AddSingleton<ITeachingTipOpenDevicesTabViewModel, TeachingTipOpenDevicesTabViewModel>();
        services.AddSingleton<ITeachingTipSaveLoadViewModel, TeachingTipSaveLoadViewModel>();
        services.AddSingleton<ITeachingTipSurveyViewModel, TeachingTipSurveyViewModel>();

        // Dialog and window view models: a new one for each dialog
        services.AddTransient<IAboutDialogViewModel, AboutDialogViewModel>();
        services.AddTransient<IAppUpdateDialogViewModel, AppUpdateDialogViewModel>();
        services.AddTransient<IDebugWindowViewModel, DebugWindowViewModel>();
        services.AddTransient<IDifferentClockDomainsDialogViewModel, DifferentClockDomainsDialogViewModel>();
        services.AddTransient<IEntityModelPickerDialogViewModel, EntityModelPickerDialogViewModel>();
        services.AddTransient<IFloatingMessageCenterViewModel, FloatingMessageCenterViewModel>();
        services.AddTransient<IImportDialogViewModel, ImportDialogViewModel>();
        services.AddTransient<InterfaceSelectionDialogViewModel>();
        services.AddTransient<IMessageCenterClearConfirmDialogViewModel, MessageCenterClearConfirmDialogViewModel>();
        services.AddTransient<IMessageCenterWindowViewModel, MessageCenterWindowViewModel>();
        services.AddTransient<IOnlineModeEnterDialogViewModel, OnlineModeEnterDialogViewModel>();
        services.AddTransient<IOnlineModeExitDialogViewModel, OnlineModeExitDialogViewModel>();
        services.AddTransient<IOrganiseDevicesDialogViewModel, OrganiseDevicesDialogViewModel>();
        services.AddTransient<IServiceDisconnectionDialogViewModel, ServiceDisconnectionDialogViewModel>();
        services.AddTransient<IUnsavedChangesConfirmationDialogViewModel, UnsavedChangesConfirmationDialogViewModel>();
        services.AddTransient<IUserFeedbackDialogViewModel, UserFeedbackDialogViewModel>();

        return services.BuildServiceProvider(new ServiceProviderOptions { ValidateOnBuild = true });
    }
}
