/*
 * Builds and maintains one network diagram per AVB interface: primary is index 0 and secondary is
 * index 1. Each diagram is a dictionary of nodes keyed by clock identity. While the operation mode
 * is online, it listens for device collection, error counter and stream connection events. Each
 * handler queues its work on the UI thread, then rebuilds or patches a diagram, re-runs
 * interconnection detection and reports analytics. A rebuild links each entity to its peer along
 * its AS path, creating switch nodes for unknown hops, then loads error counters and stream
 * bandwidth. Generation counters discard rebuilds that finish after a newer one has started.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using ViewModels.Network.Diagram;
using ViewModels.Services.Interfaces;
using ViewModels.Utils;

#nullable enable

namespace ViewModels.Services
{
    public partial class NetworkDiagramService : ObservableObject, INetworkDiagramService, INotifyPropertyChanged
    {
        private readonly Model.Controller.IDevicesService _devicesService;
        private readonly Model.Counters.IErrorCountersService _errorCountersService;
        private readonly Model.StreamConnections.IStreamConnectionsService _connectionsService;
        private readonly Model.Analytics.IAnalyticsService _analyticsService;
        private readonly IDispatcherService _dispatcherService;
        private readonly ILocalizationService _localizationService;
        private readonly Model.SystemId.IDeviceSystemService _deviceSystemService;

        private readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns a shallow copy, so callers can enumerate or add entries without touching the
        /// backing map; the node objects themselves are shared, so changes to them are live.
        /// </summary>
        public Dictionary<Model.Controller.ClockId, DiagramDevice> PrimaryDiagramDevices
        {
            get => new(_primaryDiagramDevices);
            private set
            {
                // Every old node gets its Unsubscribe call before the map is replaced; the new map
                // is stored as given and property change is raised.
                foreach (var diagramDevice in _primaryDiagramDevices.Values)
                {
                    diagramDevice.Unsubscribe();
                }

                _primaryDiagramDevices = value;
                OnPropertyChanged(nameof(PrimaryDiagramDevices));
            }
        }

        public Dictionary<Model.Controller.ClockId, DiagramDevice> SecondaryDiagramDevices
        {
            get => new(_secondaryDiagramDevices);
            private set
            {
                foreach (var diagramDevice in _secondaryDiagramDevices.Values)
                {
                    diagramDevice.Unsubscribe();
                }

                _secondaryDiagramDevices = value;
                OnPropertyChanged(nameof(SecondaryDiagramDevices));
            }
        }

        /// <summary>
        /// Backing maps, replaced as a whole by rebuilds. Only ReportMaxTalkersPerSwitchPort reads
        /// them directly, without copying.
        /// </summary>
        private Dictionary<Model.Controller.ClockId, DiagramDevice> _primaryDiagramDevices = [];
        private Dictionary<Model.Controller.ClockId, DiagramDevice> _secondaryDiagramDevices = [];
        /// <summary>
        /// Each rebuild increments its interface's counter at the start and publishes its result
        /// only if the counter is unchanged when it finishes.
        /// </summary>
        private int _primaryGeneration;
        private int _secondaryGeneration;

        [ObservableProperty]
        private bool _hasInterconnectedNetworkError;

        /// <summary>
        /// Null means no error type is selected. In that case every entity's counters are set to
        /// zero, and changing the value reloads the counters on both diagrams.
        /// </summary>
        [ObservableProperty]
        private Model.Counters.ErrorType? _selectedErrorType;

        public NetworkDiagramService(Model.Controller.IDevicesService devicesService, Model.Counters.IErrorCountersService errorCountersService, Model.StreamConnections.IStreamConnectionsService streamConnectionsService, Model.SystemId.IDeviceSystemService deviceSystemService, Model.Analytics.IAnalyticsService countlyInfoService, Model.OnlineMode.IOnlineModeStateService onlineModeStateService, IDispatcherService dispatcherService, ILocalizationService localizationService)
        {
            _devicesService = devicesService;
            _errorCountersService = errorCountersService;
            _connectionsService = streamConnectionsService;
            _deviceSystemService = deviceSystemService;
            _analyticsService = countlyInfoService;
            _dispatcherService = dispatcherService;
            _localizationService = localizationService;

            // Subscription follows the operation mode: each mode change attaches or detaches the
            // handlers, and the call below applies the current state so a service created while
            // online starts listening at once.
            onlineModeStateService.OperationModeChanged += (s, e) => HandleSubscription(e.NewState);
            HandleSubscription(onlineModeStateService.State);
        }

        private void Subscribe()
        {
            _devicesService.DeviceCollectionChanged += DeviceCollectionChanged;
            _errorCountersService.ErrorForEntityChanged += ErrorForEntityChanged;
            _connectionsService.OnlineStreamConnectionUpdated += OnlineStreamConnectionChanged;
        }

        /// <summary>
        /// Removing a handler that was never added does nothing for C# events, so this is harmless
        /// when the mode is offline at startup.
        /// </summary>
        private void Unsubscribe()
        {
            _devicesService.DeviceCollectionChanged -= DeviceCollectionChanged;
            _errorCountersService.ErrorForEntityChanged -= ErrorForEntityChanged;
            _connectionsService.OnlineStreamConnectionUpdated -= OnlineStreamConnectionChanged;
        }

        /// <summary>
        /// A null index or any index other than 0 or 1 gives null, and callers then ignore the
        /// event. The returned map is a copy, but its nodes are the live ones.
        /// </summary>
        private Dictionary<Model.Controller.ClockId, DiagramDevice>? DiagramDevicesForAvbInterfaceIndex(uint? avbInterfaceIndex)
        {
            return avbInterfaceIndex switch
            {
                0 => PrimaryDiagramDevices,
                1 => SecondaryDiagramDevices,
                _ => null
            };
        }

        private void OnlineStreamConnectionChanged(object? sender, Model.StreamConnections.OnlineStreamConnectionUpdatedEventArgs e)
        {
            // The bandwidth helpers throw when not on the UI thread, so all of this work is queued
            // there.
            _dispatcherService.EnqueueOnUiThread(() =>
            {
                var avbIndex = e.Connection.AvbInterface;
                var diagramDevices = DiagramDevicesForAvbInterfaceIndex(avbIndex);
                if (diagramDevices != null)
                {
                    switch (e.Type)
                    {
                        case Model.StreamConnections.StreamConnectionUpdatedType.Added:
                            SetBandwidthForConnection(diagramDevices, e.Connection);
                            break;
                        case Model.StreamConnections.StreamConnectionUpdatedType.Removed:
                            RemoveBandwidthForConnection(diagramDevices, e.Connection);
                            break;
                        // A state change is applied as a remove followed by an add. If the
                        // connection is no longer streaming, the add returns early and only the
                        // removal remains.
                        case Model.StreamConnections.StreamConnectionUpdatedType.StateUpdated:
                            RemoveBandwidthForConnection(diagramDevices, e.Connection);
                            SetBandwidthForConnection(diagramDevices, e.Connection);
                            break;
                    }

                    // Runs after any update on a known interface, even when the connection's
                    // talker or listener is missing from the diagram.
                    ReportMaxTalkersPerSwitchPort();
                }
            });
        }

        private void HandleSubscription(Model.OnlineMode.OperationMode mode)
        {
            if (mode == Model.OnlineMode.OperationMode.Online)
            {
                Subscribe();
            }
            else
            {
                Unsubscribe();
            }
        }

        private void ErrorForEntityChanged(object? s, Model.Counters.ErrorForEntityChangedEventArgs e)
        {
            _dispatcherService.EnqueueOnUiThread(() =>
            {
                // Changes for any error type other than the selected one are dropped, because the
                // diagram shows the counters of only one type at a time.
                if (e.ErrorType != SelectedErrorType)
                {
                    return;
                }

                _logger.Debug("ErrorForEntityChanged for " + e.ErrorType.ToString());

                // An interface context updates only the matching diagram's interface counter. The
                // Device context updates the global counter in both diagrams, because the same
                // entity id can appear in each.
                switch (e.ErrorContext)
                {
                    case Model.Counters.ErrorContext.PrimaryInterface:
                        if (TryGetDiagramEntity(PrimaryDiagramDevices, e.EntityId, out var diagramDevice0))
                        {
                            diagramDevice0.InterfaceErrorCounter = e.ErrorCount;
                        }

                        break;

                    case Model.Counters.ErrorContext.SecondaryInterface:
                        if (TryGetDiagramEntity(SecondaryDiagramDevices, e.EntityId, out var diagramDevice1))
                        {
                            diagramDevice1.InterfaceErrorCounter = e.ErrorCount;
                        }

                        break;

                    case Model.Counters.ErrorContext.Device:
                        if (TryGetDiagramEntity(PrimaryDiagramDevices, e.EntityId, out var diagramDevice))
                        {
                            diagramDevice.GlobalErrorCounter = e.ErrorCount;
                        }

                        if (TryGetDiagramEntity(SecondaryDiagramDevices, e.EntityId, out diagramDevice))
                        {
                            diagramDevice.GlobalErrorCounter = e.ErrorCount;
                        }

                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// Searches linearly over entity nodes only, matching by entity id rather than by the
        /// clock-id key, so switches are never returned. Yields the first match, or false with null
        /// when there is none.
        /// </summary>
        private static bool TryGetDiagramEntity(Dictionary<Model.Controller.ClockId, DiagramDevice> dict, Model.Controller.EntityId id, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out DiagramEntity? entity)
        {
            entity = dict.Values.OfType<DiagramEntity>().FirstOrDefault(e => e.EntityId == id);
            return entity != null;
        }

        private void DeviceCollectionChanged(object? s, Model.Controller.DeviceCollectionChangedEventArgs e)
        {
            _dispatcherService.EnqueueOnUiThread(async () =>
            {
                // Device property handlers move from removed to added devices, so AS-path changes
                // on devices still present can trigger rebuilds later.
                foreach (var device in e.RemovedDevices)
                {
                    device.PropertyChanged -= DevicePropertyChanged;
                }

                foreach (var device in e.AddedDevices)
                {
                    device.PropertyChanged += DevicePropertyChanged;
                }

                _logger.Debug("Updating primary diagram devices");
                // Network diameter is measured on whatever primary map is current after this
                // await; if a newer rebuild has superseded this one, that newer map is the one
                // measured.
                await UpdatePrimaryDiagramDevices();
                _analyticsService.CollectPrimaryNetworkDiameter(GetNetworkDiameter(PrimaryDiagramDevices));

                _logger.Debug("Updating secondary diagram devices");
                await UpdateSecondaryDiagramDevices();
                _analyticsService.CollectSecondaryNetworkDiameter(GetNetworkDiameter(SecondaryDiagramDevices));
                // Interconnection detection compares the two diagrams, so it runs only after both
                // rebuilds have been awaited.
                SetInterconnectedErrors();
                ReportMaxTalkersPerSwitchPort();
            });
        }

        private void SetInterconnectedErrors()
        {
            // The checks run in stages, each only when the earlier ones found nothing. Because ||
            // short-circuits, copying from secondary to primary happens only if copying from
            // primary to secondary found nothing. Flags set during a rebuild, on entities taken
            // from the other interface, are what get copied here.
            var foundInterconnection = CopyDiagramErrors(PrimaryDiagramDevices, SecondaryDiagramDevices)
                || CopyDiagramErrors(SecondaryDiagramDevices, PrimaryDiagramDevices);

            if (!foundInterconnection)
            {
                // check the same clock identity in both networks
                foreach (var item in PrimaryDiagramDevices.Keys.Intersect(SecondaryDiagramDevices.Keys))
                {
                    _logger.Error($"ClockId {item} in both networks. Interconnected");
                    MarkAsInterconnected(PrimaryDiagramDevices[item], SecondaryDiagramDevices[item]);
                    foundInterconnection = true;
                }
            }

            if (!foundInterconnection)
            {
                // gPTP follow himself from second interface
                foundInterconnection |= SetGPTPFollowHimselfInterconnectedError(PrimaryDiagramDevices, SecondaryDiagramDevices);
                foundInterconnection |= SetGPTPFollowHimselfInterconnectedError(SecondaryDiagramDevices, PrimaryDiagramDevices);
            }

            // Setting this to true runs the change hook, which reports the interconnection to
            // analytics.
            HasInterconnectedNetworkError = foundInterconnection;
        }

        /// <summary>
        /// Nodes that are already marked keep their existing message; only unmarked nodes get the
        /// both-networks message.
        /// </summary>
        private void MarkAsInterconnected(params DiagramDevice[] devices)
        {
            foreach (var device in devices)
            {
                if (!device.Interconnected)
                {
                    device.Interconnected = true;
                    device.ErrorMessage = _localizationService.ResolveLocalization("NetworkDiagram_Interconnection_clockIdentityInBothNetworks");
                }
            }
        }

        /// <summary>
        /// Treats every grand-leader node that has a peer in this diagram as following itself
        /// through its second interface, and marks it. For entities, it also marks the node in the
        /// other diagram whose clock identity equals the entity's second clock identity. Returns
        /// whether any node was found.
        /// </summary>
        private bool SetGPTPFollowHimselfInterconnectedError(Dictionary<Model.Controller.ClockId, DiagramDevice> devices, Dictionary<Model.Controller.ClockId, DiagramDevice> otherDevices)
        {
            var entitiesWithSameClockIdentity = false;
            foreach (DiagramDevice item in devices.Values.Where(d => d.IsPtpGrandLeader && d.Peer != null))
            {
                entitiesWithSameClockIdentity = true;
                _logger.Error($"ClockId {item.ClockIdentity} follows himself. Interconnected");
                item.Interconnected = true;
                item.ErrorMessage = _localizationService.ResolveLocalization("NetworkDiagram_Interconnection_GPTPFollowHimselfsFromSecondInterface");

                if (item is DiagramEntity diagramEntity)
                {
                    var diagramDevice = otherDevices.Values.FirstOrDefault(d => d.ClockIdentity == diagramEntity.SecondClockIdentity);
                    if (diagramDevice != null)
                    {
                        diagramDevice.Interconnected = true;
                        diagramDevice.ErrorMessage = _localizationService.ResolveLocalization("NetworkDiagram_Interconnection_GPTPFollowHimselfsFromSecondInterface");
                    }
                }
            }

            return entitiesWithSameClockIdentity;
        }

        private bool CopyDiagramErrors(Dictionary<Model.Controller.ClockId, DiagramDevice> from, Dictionary<Model.Controller.ClockId, DiagramDevice> to)
        {
            var foundInterconnection = false;
            // Only nodes already marked interconnected are propagated. A node with no counterpart
            // under the same clock id in the destination map is ignored.
            foreach (var (id, sourceDevice) in from.Where(d => d.Value.Interconnected))
            {
                if (to.TryGetValue(id, out var destDevice))
                {
                    destDevice.Interconnected = true;
                    destDevice.ErrorMessage = sourceDevice.ErrorMessage;
                    foundInterconnection = true;
                }
            }

            return foundInterconnection;
        }

        private void DevicePropertyChanged(object? sender, Model.Controller.DeviceUpdatedEventArgs e)
        {
            // Only changes to the AVB interfaces collection are handled. Within it, only an AsPath
            // change on interface 0 or 1 triggers a rebuild of that interface's diagram.
            if (sender is Model.IDevice && e.IsPropertyChanged(nameof(Model.IDevice.AvbInterfaces)))
            {
                _dispatcherService.EnqueueOnUiThread(async () =>
                {
                    if (e.ChangedAvbInterfaceValues.TryGetValue(0, out var changedValues))
                    {
                        if (changedValues.Any(pd => pd.PropertyName == nameof(Model.Controller.IAvbInterface.AsPath)))
                        {
                            _logger.Debug("Entity as path changed");
                            _logger.Debug("Updating primary diagram devices");
                            await UpdatePrimaryDiagramDevices();
                        }
                    }

                    if (e.ChangedAvbInterfaceValues.TryGetValue(1, out changedValues))
                    {

                        if (changedValues.Any(pd => pd.PropertyName == nameof(Model.Controller.IAvbInterface.AsPath)))
                        {
                            _logger.Debug("Entity as path changed");
                            _logger.Debug("Updating secondary diagram devices");
                            await UpdateSecondaryDiagramDevices();
                        }
                    }

                    // These run after every AVB interface change, even when no AsPath changed and
                    // nothing was rebuilt.
                    SetInterconnectedErrors();
                    ReportMaxTalkersPerSwitchPort();
                });
            }
        }

        private void SetErrorCounters(Dictionary<Model.Controller.ClockId, DiagramDevice> devices, Model.Counters.ErrorContext errorInterface)
        {
            // Only entity nodes carry counters; switch nodes are skipped.
            foreach (var entity in devices.Values.OfType<DiagramEntity>())
            {
                SetErrorCounter(entity, errorInterface);
            }
        }

        private void SetErrorCounter(DiagramEntity entity, Model.Counters.ErrorContext errorInterface)
        {
            // With no selected type, both counters are cleared so that counts from an earlier
            // selection do not remain.
            if (!SelectedErrorType.HasValue)
            {
                entity.InterfaceErrorCounter = 0;
                entity.GlobalErrorCounter = 0;
                return;
            }

            entity.InterfaceErrorCounter = _errorCountersService.GetErrorCounterForEntity(entity.EntityId, SelectedErrorType.Value, errorInterface);
            // The interface counter uses this diagram's context, while the global counter always
            // uses the Device context.
            entity.GlobalErrorCounter = _errorCountersService.GetErrorCounterForEntity(entity.EntityId, SelectedErrorType.Value, Model.Counters.ErrorContext.Device);
        }

        private async Task UpdatePrimaryDiagramDevices()
        {
            // Example: rebuild A takes generation 1 and awaits. Rebuild B then takes generation 2,
            // finishes first and publishes. When A resumes, 1 differs from 2, so A's nodes are
            // unsubscribed and dropped rather than overwriting B's newer map.
            var generation = ++_primaryGeneration;
            var devices = await GenerateDiagramEntities(0);
            if (generation == _primaryGeneration)
            {
                PrimaryDiagramDevices = devices;
            }
            else
            {
                UnsubscribeAll(devices);
            }
        }

        private async Task UpdateSecondaryDiagramDevices()
        {
            // This counter is separate from the primary one, so primary and secondary rebuilds
            // never discard each other's results.
            var generation = ++_secondaryGeneration;
            var devices = await GenerateDiagramEntities(1);
            if (generation == _secondaryGeneration)
            {
                SecondaryDiagramDevices = devices;
            }
            else
            {
                UnsubscribeAll(devices);
            }
        }

        private static void UnsubscribeAll(Dictionary<Model.Controller.ClockId, DiagramDevice> devices)
        {
            // Gives nodes from a rebuild that is never published the same Unsubscribe call that a
            // published map's nodes get when they are replaced.
            foreach (var diagramDevice in devices.Values)
            {
                diagramDevice.Unsubscribe();
            }
        }

        /// <summary>
        /// All of these functions must finish very quickly (they are run on UI thread)
        /// </summary>
        private async Task<Dictionary<Model.Controller.ClockId, DiagramDevice>> GenerateDiagramEntities(ushort avbInterfaceIndex)
        {
            _logger.Debug($"GenerateDiagramEntities on interface {avbInterfaceIndex}");

            var devices = new Dictionary<Model.Controller.ClockId, DiagramDevice>();
            var devicesOnOtherInterface = new Dictionary<Model.Controller.ClockId, DiagramDevice>();

            // The device list is materialized once, so both filters and the later passes work on
            // the same snapshot.
            var allDevices = _devicesService.GetDevices(true).ToArray();
            var currentInterfaceDevices = allDevices.Where(d => d.AvbInterfaces.ContainsKey(avbInterfaceIndex));
            // Devices lacking this interface are built on the other one, giving a lookup for peers
            // that appear in this interface's AS paths but belong to the other network.
            var otherInterfaceDevices = allDevices.Where(d => !d.AvbInterfaces.ContainsKey(avbInterfaceIndex));

            foreach (var modelDevice in currentInterfaceDevices)
            {
                var device = BuildDiagramEntity(modelDevice, avbInterfaceIndex);
                if (device is not null)
                {
                    // Keyed by clock identity, so a later device with the same clock id overwrites
                    // an earlier one.
                    devices[device.ClockIdentity] = device;
                    _logger.Debug($"{avbInterfaceIndex} Device {device.EntityId} ClockId:{device.ClockIdentity} AsPath: {string.Join(',', device.AsPath)}");
                }
            }

            foreach (var modelDevice in otherInterfaceDevices)
            {
                // (index + 1) % 2 turns 0 into 1 and 1 into 0.
                var device = BuildDiagramEntity(modelDevice, (ushort)((avbInterfaceIndex + 1) % 2));
                if (device is not null)
                {
                    devicesOnOtherInterface[device.ClockIdentity] = device;
                }
            }

            // Peers are linked in a second pass, so every entity on this interface is already in
            // the map before any peer lookup runs.
            foreach (var modelDevice in currentInterfaceDevices)
            {
                var avbInterface = modelDevice.AvbInterfaces[avbInterfaceIndex];
                if (devices.TryGetValue(avbInterface.ClockIdentity, out var builtDevice) && builtDevice is DiagramEntity diagramEntity)
                {
                    var asPath = avbInterface.AsPath;
                    if (asPath.Count > 1)
                    {
                        var peerIndex = asPath.Count - 2;
                        if (asPath[peerIndex] == diagramEntity.InternalSwitchClockId)
                        {
                            peerIndex--;
                        }

                        // Resolves the hop and recursively links the remaining hops toward index
                        // 0, adding any switch or borrowed nodes to devices along the way.
                        diagramEntity.Peer = await GetPeerOrCreateSwitchAsync(avbInterface.AsPath, peerIndex, devices, devicesOnOtherInterface);
                    }
                }
            }

            // Only indices 0 and 1 have an error context, so counters are loaded only for those.
            var errorInterface = AvbInterfaceIndexToErrorInterface(avbInterfaceIndex);
            if (errorInterface != null)
            {
                SetErrorCounters(devices, errorInterface.Value);
            }

            SetBandwidth(devices, avbInterfaceIndex);

            if (avbInterfaceIndex == 0)
            {
                // Propagation delays are collected only for the primary interface and are keyed by
                // entity id.
                var delays = devices.Values.Where(d => d is DiagramEntity).Cast<DiagramEntity>().ToDictionary(d => d.EntityId, d => d.PropagationDelay);
                _analyticsService.CollectPropagationDelays(delays);
            }

            return devices;
        }

        private void SetBandwidth(Dictionary<Model.Controller.ClockId, DiagramDevice> devices, uint avbInterfaceIndex)
        {
            // Only connections on this interface are applied; non-streaming ones are skipped
            // inside SetBandwidthForConnection.
            foreach (var connectionCore in _connectionsService.GetOnlineStreamConnections().Where(c => c.AvbInterface == avbInterfaceIndex))
            {
                SetBandwidthForConnection(devices, connectionCore);
            }
        }

        /// <summary>
        /// Mirrors SetBandwidthForConnection without the streaming check, so a connection that
        /// stopped streaming still has its bandwidth removed. If the talker or listener is missing
        /// from this diagram, nothing is removed.
        /// </summary>
        private void RemoveBandwidthForConnection(Dictionary<Model.Controller.ClockId, DiagramDevice> devices, Model.StreamConnections.OnlineStreamConnection connection)
        {
            if (!_dispatcherService.IsUiThread())
            {
                throw new Exception("Must be on UI thread");
            }

            var talkerDiagramEntity = devices.Values.FirstOrDefault(d => d is DiagramEntity e && e.EntityId == connection.Core.TalkerEntityId) as DiagramEntity;
            if (talkerDiagramEntity is null)
            {
                return;
            }

            var listenerDiagramEntity = devices.Values.FirstOrDefault(d => d is DiagramEntity e && e.EntityId == connection.Core.ListenerEntityId) as DiagramEntity;
            if (listenerDiagramEntity is null)
            {
                return;
            }

            var path = GetPathFromTalkerToListener(talkerDiagramEntity, listenerDiagramEntity);
            // Walks consecutive hop pairs; a pair is skipped when either hop is not in this map.
            for (var i = 0; i < path.Count - 1; i++)
            {
                if (devices.TryGetValue(path[i], out var source) && devices.TryGetValue(path[i + 1], out var dest))
                {
                    source.RemoveUploadBandwidth(connection.Core, dest);
                }
            }
        }

        private void SetBandwidthForConnection(Dictionary<Model.Controller.ClockId, DiagramDevice> devices, Model.StreamConnections.OnlineStreamConnection connection)
        {
            if (!_dispatcherService.IsUiThread())
            {
                throw new Exception("Must be on UI thread");
            }

            // Connections that are not streaming contribute no bandwidth.
            if (!connection.IsStreaming)
            {
                return;
            }

            var talkerDiagramEntity = devices.Values.FirstOrDefault(d => d is DiagramEntity e && e.EntityId == connection.Core.TalkerEntityId) as DiagramEntity;
            if (talkerDiagramEntity is null)
            {
                return;
            }

            var listenerDiagramEntity = devices.Values.FirstOrDefault(d => d is DiagramEntity e && e.EntityId == connection.Core.ListenerEntityId) as DiagramEntity;
            if (listenerDiagramEntity is null)
            {
                return;
            }

            var path = GetPathFromTalkerToListener(talkerDiagramEntity, listenerDiagramEntity);
            var outputStream = connection.GetOutputStream();
            // Example: path [T, S1, S2, L] gives the pairs T→S1, S1→S2 and S2→L, and each source
            // node records upload bandwidth toward its next hop.
            for (var i = 0; i < path.Count - 1; i++)
            {
                if (devices.TryGetValue(path[i], out var source) && devices.TryGetValue(path[i + 1], out var dest))
                {
                    // A format with zero bandwidth is reported to analytics for every hop pair it
                    // is added to, and it is still added.
                    if (outputStream.CurrentFormat.Bandwidth == 0)
                    {
                        _analyticsService.ReportFormatWithUnknownBandwidth(outputStream.CurrentFormat);
                    }

                    source.AddUploadBandwidth(dest, connection.Core, talkerDiagramEntity, listenerDiagramEntity, outputStream.CurrentFormat);
                }
            }
        }

        private List<Model.Controller.ClockId> GetPathFromTalkerToListener(DiagramEntity talker, DiagramEntity listener)
        {
            var path = new List<Model.Controller.ClockId>();

            // Walks the talker's AS path backward from its end until an entry also appears in the
            // listener's path, collecting entries as it goes, then appends the listener's entries
            // after that shared point. The internal switch ids of both ends are left out. Example:
            // talker [R, A, T] and listener [R, A, B, L] give [T, A, B, L]. If the paths share no
            // entry, the result is an empty list.
            for (var index = talker.AsPath.Count - 1; index >= 0; index--)
            {
                var commonPathItem = talker.AsPath[index];
                if (talker.InternalSwitchClockId != commonPathItem)
                {
                    path.Add(commonPathItem);
                }

                // The first shared entry is added once, from the talker's side, because appending
                // starts at the index after it in the listener's path.
                var listenerPathIndex = listener.AsPath.IndexOf(commonPathItem);
                if (listenerPathIndex >= 0)
                {
                    for (var j = listenerPathIndex + 1; j < listener.AsPath.Count; j++)
                    {
                        if (listener.AsPath[j] != listener.InternalSwitchClockId)
                        {
                            path.Add(listener.AsPath[j]);
                        }
                    }

                    return path;
                }
            }

            return [];
        }

        /// <summary>
        /// Resolves asPath[index] in this order: an existing node on this interface, then an entity
        /// taken from the other interface, then, at index 0 only, an entity whose second clock
        /// identity matches, and otherwise a new vendor-named switch. New nodes recursively get
        /// their peer at index - 1, and a negative index ends the chain with null.
        /// </summary>
        private async Task<DiagramDevice?> GetPeerOrCreateSwitchAsync(
            List<Model.Controller.ClockId> asPath,
            int index,
            Dictionary<Model.Controller.ClockId, DiagramDevice> devices,
            Dictionary<Model.Controller.ClockId, DiagramDevice> devicesOnOtherInterface)
        {
            if (index < 0)
            {
                return null;
            }

            var peerId = asPath[index];
            DiagramDevice? peer = null;

            // An existing node is returned without relinking its peer, so the recursion stops at
            // the first node already known.
            if (devices.TryGetValue(peerId, out peer))
            {
                return peer;
            }

            if (devicesOnOtherInterface.TryGetValue(peerId, out peer))
            {
                if (peer is DiagramEntity diagramEntity)
                {
                    diagramEntity.Interconnected = true;
                    _logger.Error($"Device {peerId} is taken from other interface. Interconnected");
                    diagramEntity.ErrorMessage = _localizationService.ResolveLocalization("NetworkDiagram_Interconnection_incorrectAvbInterfaceIndexInTheNetwork");
                    // The borrowed entity is marked interconnected and added to this diagram, so
                    // later paths through the same hop reuse it.
                    devices[peerId] = diagramEntity;

                    diagramEntity.Peer = await GetPeerOrCreateSwitchAsync(asPath, index - 1, devices, devicesOnOtherInterface);
                    return diagramEntity;
                }
            }

            if (index == 0)
            {
                // At the first hop of the path, an entity that reports this id as its second clock
                // identity is used as the peer, so no switch is created.
                var diagramDevice = devices.Where(d => (d.Value as DiagramEntity)?.SecondClockIdentity == peerId).Select(d => d.Value).FirstOrDefault();
                if (diagramDevice != null)
                {
                    return diagramDevice;
                }
            }

            string? name = await MapClockIdentityToVendorName(peerId);

            // The switch is registered before recursing, so other paths through the same hop find
            // it and stop there. Its name is empty when the vendor is unknown.
            var switchDevice = new DiagramSwitch(name, peerId, asPath.First());
            devices[peerId] = switchDevice;

            switchDevice.Peer = await GetPeerOrCreateSwitchAsync(asPath, index - 1, devices, devicesOnOtherInterface);

            return switchDevice;
        }

        private DiagramEntity? BuildDiagramEntity(Model.IDevice device, ushort avbInterfaceIndex)
        {
            if (!device.AvbInterfaces.ContainsKey(avbInterfaceIndex))
            {
                return null;
            }

            DiagramEntity? diagramEntity = null;

            if (device.IsListener && device.IsTalker)
            {
                diagramEntity = new DiagramTalkerListener(device, avbInterfaceIndex, _deviceSystemService);
            }
            else if (device.IsListener)
            {
                diagramEntity = new DiagramListener(device, avbInterfaceIndex, _deviceSystemService);
            }
            else if (device.IsTalker)
            {
                diagramEntity = new DiagramTalker(device, avbInterfaceIndex, _deviceSystemService);
            }

            return diagramEntity;
        }

        /// <summary>
        /// Runs a depth-first walk from each node and keeps the longest path length, counted in
        /// nodes, that any walk reaches. Each start gets a fresh visited set, and each stack entry
        /// carries its own copy of the path. Example: if T's neighbors include S and S's neighbors
        /// include L, starting at T reaches a path of 3. An empty map gives 0.
        /// </summary>
        private int GetNetworkDiameter(Dictionary<Model.Controller.ClockId, DiagramDevice> diagramDevices)
        {
            var maxDiameter = 0;
            foreach (var (_, network) in diagramDevices)
            {
                // A node reached once is not extended again from another branch of the same walk.
                var visited = new HashSet<DiagramDevice>();
                var nodeStack = new Stack<Tuple<DiagramDevice, List<DiagramDevice>>>();
                nodeStack.Push(new Tuple<DiagramDevice, List<DiagramDevice>>(network, []));

                while (nodeStack.Count > 0)
                {
                    var (node, currentPath) = nodeStack.Pop();
                    if (visited.Contains(node))
                    {
                        continue;
                    }

                    visited.Add(node);
                    currentPath.Add(node);

                    if (currentPath.Count > maxDiameter)
                    {
                        maxDiameter = currentPath.Count;
                    }

                    foreach (var neighbor in node.Neighbors)
                    {
                        if (!visited.Contains(neighbor))
                        {
                            nodeStack.Push(new Tuple<DiagramDevice, List<DiagramDevice>>(neighbor, new List<DiagramDevice>(currentPath)));
                        }
                    }
                }
            }

            return (maxDiameter);
        }

        /// <summary>
        /// Reads the backing maps directly to avoid copying them. An empty diagram reports 0,
        /// because Max on an empty sequence throws.
        /// </summary>
        private void ReportMaxTalkersPerSwitchPort()
        {
            var primaryCount = 0;
            if (_primaryDiagramDevices.Count > 0)
            {
                primaryCount = _primaryDiagramDevices.Values.Select(d => d.MaxTalkerStreamsPerPort).Max();
            }

            var secondaryCount = 0;
            if (_secondaryDiagramDevices.Count > 0)
            {
                secondaryCount = _secondaryDiagramDevices.Values.Select(d => d.MaxTalkerStreamsPerPort).Max();
            }

            _analyticsService.CollectPrimaryNetworkConnectionsPerPort(primaryCount);
            _analyticsService.CollectSecondaryNetworkConnectionsPerPort(secondaryCount);
        }
    }
}
