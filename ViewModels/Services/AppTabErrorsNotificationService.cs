/*
 * Tracks one error flag per main tab and raises ErrorsChanged with the new and previous values
 * whenever any flag changes. Only the Network flag is driven by events here: error counter changes
 * and the network diagram's interconnected-error property. These events set it only while the
 * network tab is not selected. Navigating to a tab clears that tab's flag. The constructor
 * subscribes to all sources and then computes the starting Network flag.
 */
using Model.Counters;
using System;
using System.ComponentModel;
using ViewModels.Navigation;
using ViewModels.Network;
using ViewModels.Services.Interfaces;

namespace ViewModels.Services;

public class AppTabErrorsNotificationService : IAppTabErrorsNotificationService
{
    private readonly IErrorCountersService _errorCountersService;

    private readonly INetworkDiagramService _networkDiagramService;

    private readonly INavigationService _navigationService;

    private AppTabErrors _tabErrors = new AppTabErrors(false, false, false, false);

    public AppTabErrorsNotificationService(IErrorCountersService errorCountersService, INetworkDiagramService networkDiagramService, INavigationService navigationService)
    {
        _errorCountersService = errorCountersService;
        _networkDiagramService = networkDiagramService;
        _navigationService = navigationService;
        navigationService.TabChanged += NavigationService_TabChanged;
        ObserveNetworkTabErrors();
    }

    public event EventHandler<AppTabErrorsChangedEventArgs> ErrorsChanged;

    public AppTabErrors TabErrors
    {
        get
        {
            return _tabErrors;
        }
        private set
        {
            // Comparing first means repeated identical updates raise no event. The event args are
            // built before the field is replaced so they carry the old value.
            if (!value.Equals(_tabErrors))
            {
                AppTabErrorsChangedEventArgs e = new AppTabErrorsChangedEventArgs(value, _tabErrors);
                _tabErrors = value;
                this.ErrorsChanged?.Invoke(this, e);
            }
        }
    }

    private void NavigationService_TabChanged(object sender, TabChangedEventArgs e)
    {
        if (e.NewTab is not null)
        {
            // Entering a tab counts as acknowledging its errors, so its flag is cleared.
            TabErrors = TabErrors.WithTabError(e.NewTab, false);
        }
    }


    private void ObserveNetworkTabErrors()
    {
        _errorCountersService.ErrorForEntityChanged += delegate(object _, ErrorForEntityChangedEventArgs e)
        {
            // WaitingForStreamConfiguration changes never affect the Network flag.
            if (e.ErrorType != ErrorType.WaitingForStreamConfiguration)
            {
                UpdateNetworkTabError(e.IsErrorSet);
            }
        };
        _networkDiagramService.PropertyChanged += delegate(object _, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "HasInterconnectedNetworkError")
            {
                UpdateNetworkTabError(_networkDiagramService.HasInterconnectedNetworkError);
            }
        };
        InitTabErrors();
    }

    private void InitTabErrors()
    {
        TabErrors = TabErrors with
        {
            Network = HasNetworkErrorBasedOnServices
        };
    }

    private bool HasNetworkErrorBasedOnServices => _errorCountersService.HasAnyError() || _networkDiagramService.HasInterconnectedNetworkError;

    private void UpdateNetworkTabError(bool receivedValue = false)
    {
        // While the network tab is shown, updates are skipped; its flag was cleared on arrival and
        // stays clear.
        if (_navigationService.SelectedTab is not INetworkMainTabViewModel)
        {
            // A new error sets the flag at once. A cleared error recomputes it from both sources,
            // so the flag stays set while the other source still reports an error. For example,
            // counters clearing while the diagram still has an interconnected error leaves Network
            // true.
            if (receivedValue)
            {
                TabErrors = TabErrors with
                {
                    Network = true
                };
            }
            else if (TabErrors.Network)
            {
                TabErrors = TabErrors with
                {
                    Network = HasNetworkErrorBasedOnServices
                };
            }
        }
    }

    /// <summary>
    /// Bypasses the tab and source checks, but still raises ErrorsChanged if the value differs.
    /// </summary>
    public void DebugForceSetError(AppTabErrors newErrors)
    {
        TabErrors = newErrors;
    }
}
