/*
 * Keeps an IOnlineStatus object online only while its chosen network interface exists and is
 * enabled. Interface add, remove and change events, as well as the interface ID setter, all lead
 * to HandleChange. HandleChange compares the interface's Enabled flag with the current online
 * state and switches the state when they differ. A feature-flag change takes an online object
 * offline and back online.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;

namespace ControllerService;

using NLog;

public class ControllerOnlineStateManager : IControllerOnlineStateManager
{
  private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
  private readonly IOnlineStatus _onlineStatusObject;
  private string? _interfaceId;
  private readonly INetworkInterfacesDataStore _networkInterfacesDataStore;

  public event EventHandler<string?>? InterfaceIdChanged;
  public event EventHandler<bool>? OnlineStatusChanged;

  public ControllerOnlineStateManager(
    IOnlineStatus objectToManage, 
    INetworkInterfacesDataStore networkInterfacesDataStore, 
    IFeatureFlagsService featureFlagsService
  )
  {
    _networkInterfacesDataStore = networkInterfacesDataStore;
    _networkInterfacesDataStore.InterfaceAdded += (s, e) =>
    {
      HandleChange();
    };

    _networkInterfacesDataStore.InterfaceRemoved +=  (s, e) =>
    {
      HandleChange();
    };

    _networkInterfacesDataStore.InterfaceChanged +=   (s, e) =>
    {
      HandleChange();
    };

    featureFlagsService.FeatureFlagChanged += FeatureFlagsChanged;
    
    
    _onlineStatusObject = objectToManage;
  }
  private void NotifyInterfacesIdStateChanged()
  {
    InterfaceIdChanged?.Invoke(this, _interfaceId);
  }

  private void NotifyOnlineStatusChanged()
  {
    OnlineStatusChanged?.Invoke(this, IsOnline);
  }

  private void HandleChange()
  {
    // With no interface chosen, nothing is switched.
    if (_interfaceId == null)
    {
      return;
    }
    NetworkInterface? netInterface = _networkInterfacesDataStore.GetInterface(_interfaceId);
    var isEnabled = netInterface != null && netInterface.Enabled;
    if (this.IsOnline && isEnabled == false)
      this.SetOffline();
    else if (!this.IsOnline && isEnabled == true)
      this.SetOnline();
  }

  private void FeatureFlagsChanged(object? sender, FeatureFlagChangedEventArgs e)
  {
    // An offline object is left alone and no status event is raised.
    if (IsOnline)
    {
      SetOffline();
      SetOnline();
    }
  }

  public virtual bool IsOnline => _onlineStatusObject.IsOnline;

  public virtual string? InterfaceId
  {
    get => _interfaceId;

    set
    {
      if (_interfaceId != value)
      {
        _logger.Debug("setInterfaceId " + (value ?? "NULL"));
        _interfaceId = value;
        NotifyInterfacesIdStateChanged();
        // The object is taken offline before HandleChange, so the new interface is always brought
        // up from the offline state, and only if it exists and is enabled.
        if (IsOnline)
          this.SetOffline();
        HandleChange();
      }
      else if (!IsOnline)
      {
        // Setting the same ID while offline tries again to go online, for example after an earlier
        // attempt threw.
        HandleChange();
      }
    }
  }

  protected virtual void SetOnline()
  {
    _logger.Info("Set Controller ONLINE");
    if (_interfaceId != null)
    {
      // This variable holds the online state from before the attempt.
      var format = _onlineStatusObject.IsOnline;
      // An AvdeccControllerException from the attempt is swallowed, and the object stays as it
      // was.
      try
      {
        _onlineStatusObject.SetOnline(_interfaceId);
      }
      catch (AvdeccControllerException)
      {
      }

      // Raised whenever the object was offline before the attempt. The event carries the current
      // IsOnline, so it reports false if the attempt threw.
      if (format == false)
        NotifyOnlineStatusChanged();
    }
  }

  public void SetOffline()
  {
    _logger.Info("Set primary Controller offline");
    // An object that is already offline gets no call and no event.
    if (_onlineStatusObject.IsOnline)
    {
      _onlineStatusObject.SetOffline();
      NotifyOnlineStatusChanged();
    }
  }
}
