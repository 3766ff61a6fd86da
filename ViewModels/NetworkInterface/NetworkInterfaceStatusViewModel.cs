using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Model.NetworkInterfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.DialogsAndWindows;

namespace ViewModels.NetworkInterface
{
  /// <summary>
  /// View model for the network interface status.
  /// </summary>
  public partial class NetworkInterfaceStatusViewModel : ObservableObject, INetworkInterfaceStatusViewModel
  {
    private readonly INetworkStateService _networkStateService;
    private readonly IMainAppStateService _mainAppStateService;
    private readonly IGenericDialogService<InterfaceSelectionDialogViewModel> _interfaceSelectionDialogService;

    /// <summary>
    /// Constructs a new instance of the <see cref="NetworkInterfaceStatusViewModel"/> class.
    /// </summary>
    /// <param name="networkStateService">The checker object.</param>
    /// <param name="mainAppStateService">The main application state service.</param>
    /// <param name="interfaceSelectionDialogService">The dialog service for the interface selection dialog.</param>
    public NetworkInterfaceStatusViewModel(INetworkStateService networkStateService, IMainAppStateService mainAppStateService, IGenericDialogService<InterfaceSelectionDialogViewModel> interfaceSelectionDialogService)
    {
      _networkStateService = networkStateService;
      _mainAppStateService = mainAppStateService;
      _interfaceSelectionDialogService = interfaceSelectionDialogService;

      // Only indices 0 and 1 map to the primary and secondary flags; status for any other index is
      // dropped.
      networkStateService.InterfaceStatusChanged += (s, e) =>
      {
        if (e.InterfaceIndex == 0)
          IsPrimaryInterfaceOnline = e.IsInterfaceOnline;
        else if (e.InterfaceIndex == 1)
          IsSecondaryInterfaceOnline = e.IsInterfaceOnline;
      };
      // The primary and secondary wrappers stay null until this event first arrives for their
      // index.
      networkStateService.InterfaceChanged += (s, e) =>
      {
        // A null NewInterface keeps the current wrapper in place, but the event is still forwarded
        // below.
        if (e.NewInterface is not null)
        {
          // The generated setter compares wrappers with Equals, which looks only at the core
          // interface, so announcing the same core again raises no change notification.
          if (e.Index == 0)
            PrimaryInterface = new ObservableNetworkInterface(e.NewInterface);
          else if (e.Index == 1)
            SecondaryInterface = new ObservableNetworkInterface(e.NewInterface);
        }

        // Forwarded for every change with this view model as sender, including null interfaces and
        // indices other than 0 and 1.
        InterfaceChanged?.Invoke(this, e);
      };
    }

    /// <summary>
    /// Gets the main application state service.
    /// </summary>
    public IMainAppStateService AppState => _mainAppStateService;

    /// <summary>
    /// Gets a value indicating whether the program is running in online mode.
    /// </summary>
    public bool IsOnlineMode => _mainAppStateService.IsOnlineMode;

    /// <summary>
    /// Is the primary interface online?
    /// </summary>
#pragma warning disable MVVMTK0045 // This property is used for binding, so it must remain observable
    [ObservableProperty]
    private bool _isPrimaryInterfaceOnline;
#pragma warning restore MVVMTK0045

    /// <summary>
    /// Is the secondary interface online?
    /// </summary>
#pragma warning disable MVVMTK0045 // This property is used for binding, so it must remain observable
    [ObservableProperty]
    private bool _isSecondaryInterfaceOnline;
#pragma warning restore MVVMTK0045

    /// <summary>
    /// Gets or sets the primary interface.
    /// </summary>
#pragma warning disable MVVMTK0045 // This property is used for binding, so it must remain observable
    [ObservableProperty]
    private ObservableNetworkInterface _primaryInterface;
#pragma warning restore MVVMTK0045

    /// <summary>
    /// Gets or sets the secondary interface.
    /// </summary>
#pragma warning disable MVVMTK0045 // This property is used for binding, so it must remain observable
    [ObservableProperty]
    private ObservableNetworkInterface _secondaryInterface;
#pragma warning restore MVVMTK0045

    /// <summary>
    /// Event that is raised when an interface changes.
    /// </summary>
    public event EventHandler<InterfaceChangedEventArgs>? InterfaceChanged;

    /// <summary>
    /// Shows the interface selection dialog.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation.</returns>
    [RelayCommand]
    private Task ShowInterfaceSelectionDialog(object parentWindow)
    {
      // The parent window is passed through untyped; the dialog service decides what it accepts.
      return _interfaceSelectionDialogService.ShowDialog(parentWindow);
    }
  }
}
