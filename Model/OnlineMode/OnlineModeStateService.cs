/*
 * Switches the application between online and offline operation. It stops the reconnectable
 * services, points the adapters at the online address or at a newly created offline endpoint, and
 * starts the services again, publishing each state transition through OperationModeChanged.
 */
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Model.Utils;

namespace Model.OnlineMode
{
    public class OnlineModeStateService : IOnlineModeStateService
    {
        private readonly IServicesManager _servicesManager;
        private readonly IAdaptersManager _adaptersManager;
        private OperationMode _state = OperationMode.Online;

        public OnlineModeStateService(IServicesManager servicesManager, IAdaptersManager adaptersManager)
        {
            _servicesManager = servicesManager;
            _adaptersManager = adaptersManager;
        }

        public event EventHandler<OperationModeChangedEventArgs> OperationModeChanged;

        public OperationMode State => _state;

        /// <summary>
        /// Does nothing when the state is unchanged, so repeated transitions to the same state
        /// raise no duplicate events.
        /// </summary>
        private void ChangeStateAndNotify(OperationMode newState)
        {
            if (_state != newState)
            {
                var previousState = State;
                _state = newState;
                OperationModeChanged?.Invoke(this, new OperationModeChangedEventArgs(previousState, newState));
            }
        }

        public Task SetOnlineMode()
        {
            return SetMode(true);
        }

        public Task SetOfflineMode(bool loadCurrentDevices)
        {
            return SetMode(false, loadCurrentDevices);
        }

        private async Task SetMode(bool onlineMode, bool loadCurrentDevices = false)
        {
            var targetMode = onlineMode ? OperationMode.Online : OperationMode.Offline;
            // Requesting the current mode does nothing; from Indeterminate, either mode proceeds.
            if (State != targetMode)
            {
                ChangeStateAndNotify(OperationMode.Indeterminate);
                try
                {
                    await StopAndSetupServices(onlineMode, loadCurrentDevices);
                    // The target state is announced before the services restart, so listeners see
                    // it while StartServices is still running.
                    ChangeStateAndNotify(targetMode);
                    await StartServices();
                }
                catch (Exception)
                {
                    // A failure during setup leaves the state already Indeterminate, so no second
                    // event is raised; a failure while starting services moves the state back from
                    // the target. Either way the exception is rethrown.
                    ChangeStateAndNotify(OperationMode.Indeterminate);
                    throw;
                }
            }
        }

        private async Task StopAndSetupServices(bool online, bool loadCurrentDevices)
        {
            await _servicesManager.StopReconnectableServices();

            if (online)
            {
                _adaptersManager.SetOnlineAddressForAdapters();
            }
            else
            {
                // The controller creates the offline endpoint and returns its port, and the
                // adapters then use the online address with only that port replaced.
                var response = await _adaptersManager.NetworkStateAdapter.CreateOfflineEndpoint(loadCurrentDevices);
                _adaptersManager.SetNewAddressForAdapters(_adaptersManager.OnlineAddress.AddressWithReplacedPort(response.Port));
            }
        }

        private Task StartServices()
        {
            return _servicesManager.StartReconnectableServices();
        }
    }
}
