/*
 * Tracks which host interfaces the controller has selected for the primary (index 0) and secondary
 * (index 1) slots, and whether each slot is online. SetNetworkInterfaces only sends a request; the
 * selection is applied when the controller answers with an InterfaceChanged event. The reported Id
 * is then resolved through INetworkInterfaceService, falling back to the NotSelected sentinel when
 * the Id is not yet known. The collection-changed handler later re-resolves the stored Ids and
 * swaps in the real instance once it appears.
 */
using System.Collections.Generic;
using System.Linq;
using Communication.Dto.Controller;
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Model.MessageCenter;
using Model.Utils;

namespace Model.NetworkInterfaces
{
    public class NetworkStateService : INetworkStateService, IStartableService
    {
        public static readonly INetworkInterface _notSelectedNetworkInterface = NetworkInterface.NotSelected;

        private readonly INetworkInterfaceService _networkInterfaceService;
        private readonly IControllerNetworkStateAdapter _networkStateAdapter;
        private readonly IMessageCenterService _messageCenterService;
        /// <summary>
        /// Ids as last reported by the controller, kept so they can be re-resolved when the
        /// interface set changes.
        /// </summary>
        private string? _primaryInterfaceId;
        private string? _secondaryInterfaceId;
        private INetworkInterface? _primaryInterface;
        private INetworkInterface? _secondaryInterface;

        private bool _isPrimaryInterfaceOnline;
        private bool _isSecondaryInterfaceOnline;

        public NetworkStateService(INetworkInterfaceService networkInterfaceService, IAdaptersManager adaptersManager, IMessageCenterService messageCenterService)
        {
            _networkInterfaceService = networkInterfaceService;
            _networkStateAdapter = adaptersManager.NetworkStateAdapter;
            _messageCenterService = messageCenterService;
            // Both slots start as the sentinel rather than null until the controller reports a
            // selection.
            _primaryInterface = _notSelectedNetworkInterface;
            _secondaryInterface = _notSelectedNetworkInterface;
            networkInterfaceService.InterfaceCollectionChanged += InterfaceCollectionChanged;
        }

        public event EventHandler<InterfaceChangedEventArgs>? InterfaceChanged;

        public event EventHandler<InterfaceStatusChangedEventArgs>? InterfaceStatusChanged;


        public INetworkInterface? PrimaryInterface => _primaryInterface;

        public INetworkInterface? SecondaryInterface => _secondaryInterface;

        public bool IsPrimaryInterfaceOnline => _isPrimaryInterfaceOnline;

        public bool IsSecondaryInterfaceOnline => _isSecondaryInterfaceOnline;

        public void StartListening()
        {
            _networkStateAdapter.EventReceived += ControllerEventReceived;
            SafeAdapterStarter.StartListeningAndReportException(_networkStateAdapter);
        }

        public void StopListening()
        {
            _networkStateAdapter.StopListening();
            _networkStateAdapter.EventReceived -= ControllerEventReceived;
        }

        /// <summary>
        /// Sends the request only: a null argument leaves its slot out of the map, and local state
        /// changes only when the controller's event comes back.
        /// </summary>
        public void SetNetworkInterfaces(INetworkInterface primaryInterface, INetworkInterface secondaryInterface)
        {
            var interfaces = new Dictionary<uint, string>();
            if (primaryInterface != null) interfaces[0] = primaryInterface.Id;
            if (secondaryInterface != null) interfaces[1] = secondaryInterface.Id;
            _networkStateAdapter.SetNetworkInterfaces(interfaces);
        }

        private void ControllerEventReceived(object? sender, ControllerEventReceivedEventArgs e)
        {
            if (e.Type == ControllerEventType.Unknown)
                return;

            if (e.Type == ControllerEventType.InterfaceChanged)
            {
                var dto = e.SelectedInterfaceChangedEvent;

                if (dto.Index == 0)
                {
                    _primaryInterfaceId = dto.InterfaceId;
                    _primaryInterface = _networkInterfaceService.GetInterfaceById(dto.InterfaceId) ??
                                        _notSelectedNetworkInterface;

                    // Posts a selection message when the Id resolved to a real interface, or when
                    // the controller explicitly chose the sentinel's Id. An Id not yet known is
                    // skipped here and reported by InterfaceCollectionChanged once it appears.
                    if (!_notSelectedNetworkInterface.Equals(_primaryInterface) ||
                        _primaryInterfaceId.Equals(_notSelectedNetworkInterface.Id))
                    {
                        _messageCenterService.AddSelectedNetworkInterfaceMessage(_primaryInterface);
                    }
                }
                else if (dto.Index == 1)
                {
                    // The secondary slot is stored and resolved the same way, but it posts no
                    // message-center entry.
                    _secondaryInterfaceId = dto.InterfaceId;
                    _secondaryInterface = _networkInterfaceService.GetInterfaceById(dto.InterfaceId) ??
                                          _notSelectedNetworkInterface;
                }
                
                // Raised for every InterfaceChanged event, even for indexes other than 0 and 1;
                // the args carry the raw lookup result, not the sentinel fallback.
                this.InterfaceChanged?.Invoke(
                    this, new InterfaceChangedEventArgs(_networkInterfaceService.GetInterfaceById(dto.InterfaceId), dto.Index));
            }

            if (e.Type == ControllerEventType.StatusChanged)
            {
                var dto = e.StatusChangedEvent;
                // Only indexes 0 and 1 update stored state; the event below is raised for any
                // index.
                if (dto.Index == 0)
                    _isPrimaryInterfaceOnline = dto.IsOnline;
                else if (dto.Index == 1)
                    _isSecondaryInterfaceOnline = dto.IsOnline;

                this.InterfaceStatusChanged?.Invoke(this, new InterfaceStatusChangedEventArgs(dto.Index, dto.IsOnline));
            }
        }
        
        /// <summary>
        /// Example: the controller selects Id X before the host reports X, so the primary slot
        /// holds the sentinel. When an add for X arrives, X is found here with a different
        /// reference, stored, announced with index 0 and posted to the message center.
        /// </summary>
        private void InterfaceCollectionChanged(object? sender, NetworkInterfaceCollectionChangedEventArgs e)
        {
            var primaryInterface =
                e.UpdatedCollection.FirstOrDefault(i => i.Id == this._primaryInterfaceId);
            // Fires only when a new instance appears for the Id, such as after a re-add. In-place
            // updates keep the same reference and are not re-announced, and a removed Id is not
            // found, so the slot keeps its old instance.
            if (primaryInterface != null && this._primaryInterface != primaryInterface) // Reference check is intended
            {
                this._primaryInterface = primaryInterface;
                this.InterfaceChanged?.Invoke(this, new InterfaceChangedEventArgs(primaryInterface, 0));
                _messageCenterService.AddSelectedNetworkInterfaceMessage(_primaryInterface);
            }
            var secondaryInterface =
                e.UpdatedCollection.FirstOrDefault(i => i.Id == _secondaryInterfaceId);
            if (secondaryInterface != null && this._secondaryInterface != secondaryInterface) // Reference check is intended
            {
                this._secondaryInterface = secondaryInterface;
                this.InterfaceChanged?.Invoke(this, new InterfaceChangedEventArgs(secondaryInterface, 1));
            }
        }
    }
}
