/*
 * Translates device, stream, clock and network-state requests expressed in model types (EntityId,
 * Freq, stream ids) into calls on the communication layer's controller adapter, mostly by
 * unwrapping ids to raw values. Stream binding first raises PreviewBind, so subscribers learn
 * before the adapter call whether the bind touches more than one clock master. Binding also
 * reports analytics. Clock leader selection combines the device list from the devices service
 * provider with the currently selected system. Network-state export and preload read or write
 * whole files in memory around the adapter's byte-array calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Model.Analytics;
using Model.SamplingRate;
using Model.StreamConnections;
using Model.SystemId;

namespace Model.Controller
{
    public class ControllerService : IControllerService
    {
        #region Fields
        private readonly Communication.Interfaces.Controller.IControllerAdapter _controllerAdapter;
        private readonly IDeviceSystemService _deviceSystemService;
        private readonly IAnalyticsService _analyticsService;

        /// <summary>
        /// Despite its name, this is used only through GetService() to obtain the current device
        /// list.
        /// </summary>
        private readonly IDevicesServiceProvider _devicesServiceFactory;
        #endregion

        #region Events
        /// <summary>
        /// Raised synchronously before the adapter performs a bind, so handlers run before the bind
        /// request is sent.
        /// </summary>
        public event EventHandler<PreviewBindEventArgs>? PreviewBind;
        #endregion

        #region Constructors
        public ControllerService(Communication.Interfaces.IAdaptersManager adaptersManager,
                                 IDeviceSystemService deviceSystemService,
                                 IDevicesServiceProvider devicesServiceFactory,
                                 IAnalyticsService analyticsService)
        {
            _controllerAdapter = adaptersManager.ControllerAdapter;
            _deviceSystemService = deviceSystemService;
            _devicesServiceFactory = devicesServiceFactory;
            _analyticsService = analyticsService;
        }
        #endregion

        #region IControllerService methods
        public Task SetDeviceName(EntityId entityId, string name)
        {
            return _controllerAdapter.SetEntityName(entityId.Value, name);
        }

        public Task SelectClockDomainLeader(EntityId entityId, Freq frequency)
        {
            // Only devices with Calvetro compliance not disabled can be leader candidates; when a
            // system is selected, the list is further limited to devices of that system.
            var candidateLeaders = _devicesServiceFactory.GetService().GetDevices(true).Where(d => d.CalvetroCompliance != CalvetroCompliance.NonCalvetro);

            if (_deviceSystemService.SelectedSystem != null)
            {
                candidateLeaders = candidateLeaders.Where(d => d.SystemInfo.Id == _deviceSystemService.SelectedSystem.Id);
            }

            // The adapter gets the candidate ids and a frequency family chosen by divisibility by
            // 44,100. For example, 88,200 % 44,100 == 0 gives BaseFrequency, while 48,000 % 44,100
            // == 3,900 gives PullFrequency.
            return _controllerAdapter.SelectClockDomainReference(entityId.Value, candidateLeaders.Select(d => d.EntityId.Value), frequency.Frequency % 44_100 == 0 ? Communication.Interfaces.Controller.ClockDomainReferenceFrequency.BaseFrequency : Communication.Interfaces.Controller.ClockDomainReferenceFrequency.PullFrequency);
        }

        public Task SelectClockSource(EntityId entityId, ushort index)
        {
            // The second adapter argument is always 0 here; only the clock source index varies.
            return _controllerAdapter.SelectClockSource(entityId.Value, 0, index);
        }

        public Task SelectConfiguration(EntityId entityId, uint configurationIndex)
        {
            return _controllerAdapter.SelectConfiguration(entityId.Value, configurationIndex);
        }

        /// <summary>
        /// Analytics is reported first, then one PreviewBind per distinct listener/talker device
        /// pair, and finally the complete connection list, duplicates included, goes to the
        /// adapter.
        /// </summary>
        public Task BindStreams(IEnumerable<StreamConnectionId> connections)
        {
            _analyticsService.ReportConnectStreamOverviewTab();

            // The key is built from device ids only, so two connections between the same pair of
            // devices on different streams raise a single preview event.
            var uniqueConnections = connections.DistinctBy(c => $"{c.Listener.EntityId}_{c.Talker.EntityId}");

            foreach (var distinctConnection in uniqueConnections)
            {
                PreviewBind?.Invoke(this, CreatePreviewBindEventArgs([distinctConnection.Listener.EntityId], distinctConnection.Talker.EntityId));
            }

            return _controllerAdapter.BindStreams(connections.Select(c => c.ToDto()).ToList());
        }

        /// <summary>
        /// Counts the distinct clock masters among the listed listeners and the talker, considering
        /// only devices that have input clock streams and a clock domain with index 0. A result
        /// above one marks the bind as multi-device. For example, if a talker and a listener both
        /// name the same MasterClockDomain, the count is 1 and the flag is false. A device with no
        /// master set counts under its own id.
        /// </summary>
        private PreviewBindEventArgs CreatePreviewBindEventArgs(List<EntityId> listenersEntityId, EntityId talkerEntityId)
        {
            var itemsCount = _devicesServiceFactory.GetService().GetDevices(true)

                                                   .Where(d => listenersEntityId.Contains(d.EntityId) || d.EntityId == talkerEntityId)
                                                   .Where(d => d.InputClockStreams.Count != 0)
                                                   .Where(d => d.ClockDomains.Any(c => c.Index == 0)) // First clock domain only. Should cover most cases
                                                   
                                                   // Some devices are playing the role of both master and listener and listener+device.
                                                   // Have to distinct them by master entity id since the master entity id is what is matter most.
                                                   .DistinctBy(d => d.ClockDomains.First(c => c.Index == 0).MasterClockDomain ?? d.EntityId)

                                                   .Count();

            var isMultiDeviceConnection = itemsCount > 1;

            return new(isMultiDeviceConnection);
        }

        /// <summary>
        /// Unlike BindStreams, this raises one preview for the whole listener group rather than one
        /// per pair.
        /// </summary>
        public Task BindFirstCommonStreamOfListeners(List<EntityId> listenersEntityId, EntityId talkerEntityId, ushort talkerStreamIndex)
        {
            PreviewBind?.Invoke(this, CreatePreviewBindEventArgs(listenersEntityId, talkerEntityId));

            _analyticsService.ReportConnectStreamRoutingTab(listenersEntityId.Count);

            return _controllerAdapter.BindFirstCommonStreamOfListeners(listenersEntityId.AsUlongs(), talkerEntityId.Value, talkerStreamIndex);
        }

        public Task UnbindStream(EntityId listenerEntityId, ushort listenerStreamIndex)
        {
            return _controllerAdapter.UnbindStream(listenerEntityId.Value, listenerStreamIndex);
        }

        public Task UnbindStreams(IEnumerable<ListenerStreamId> connectionDatas)
        {
            // Builds a map from each listener's raw entity id to its stream indexes. For example,
            // (A,1), (A,3), (B,0) becomes {A:[1,3], B:[0]}. Stream indexes are cast to ushort for
            // the adapter.
            var grouped = connectionDatas.GroupBy(c => c.EntityId, c => (ushort)c.StreamIndex)
                                         .ToDictionary(group => group.Key.Value, group => group.ToList());

            return _controllerAdapter.UnbindStreams(grouped);
        }
                
        public Task RequestExclusiveAccess(EntityId entityId)
        {
            return _controllerAdapter.RequestExclusiveAccess(entityId.Value);
        }

        public Task ReleaseExclusiveAccess(EntityId entityId)
        {
            return _controllerAdapter.ReleaseExclusiveAccess(entityId.Value);
        }

        public Task SetSamplingRate(Freq samplingRate, IEnumerable<EntityId> entityIdList)
        {
            return _controllerAdapter.SetSamplingRate(samplingRate.Frequency, entityIdList.AsUlongs());
        }

        public Task Identify(EntityId entityId, uint durationMs)
        {
            return _controllerAdapter.Identify(entityId.Value, durationMs);
        }

        /// <summary>
        /// The same cancellation token is passed to both the adapter export and the file write, so
        /// cancelling can stop either step.
        /// </summary>
        public async Task ExportNetworkState(string filename, bool binary, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            byte[] bytes = await _controllerAdapter.ExportNetworkState(binary, cancellationToken);
            await System.IO.File.WriteAllBytesAsync(filename, bytes, cancellationToken);
        }

        /// <summary>
        /// Reads the whole file into memory and returns the adapter's per-entity preload results.
        /// </summary>
        public async Task<List<Communication.Dto.Controller.PreloadEntityDto>> PreloadNetworkState(string path)
        {
            var bytes = await System.IO.File.ReadAllBytesAsync(path);
            return await _controllerAdapter.PreloadNetworkState(bytes);
        }

        /// <summary>
        /// Both the keys and the values are unwrapped to raw ulongs before the map is handed to the
        /// adapter.
        /// </summary>
        public Task SubmitLoadNetworkState(byte[] bytes, Dictionary<EntityId, EntityId> entityIdToConfiguration)
        {
            var ulongToUlong = entityIdToConfiguration.ToDictionary(e => e.Key.Value, e => e.Value.Value);
            return _controllerAdapter.SubmitLoadNetworkState(bytes, ulongToUlong);
        }

        public Task FirmwareUpgrade(EntityId entityId, byte[] bytes, IProgress<Communication.Interfaces.Controller.FirmwareUpdateProgressData> progressHandler, System.Threading.CancellationToken cancellationToken = default)
        {
            return _controllerAdapter.FirmwareUpgrade(entityId.Value, bytes, progressHandler, cancellationToken);
        }

        public Task ResetEntityState(IEnumerable<EntityId> entityIds, bool resetName)
        {
            return _controllerAdapter.ResetEntityState(entityIds.AsUlongs(), resetName);
        }

        #endregion
    }
}
