/*
 * Keeps a local cache of dynamic channel mappings per entity, split into input and output, fed by
 * events from two adapters taken from the adapters manager. Each adapter event replaces the whole
 * mapping set for one entity and then raises InputMappingsUpdated or OutputMappingsUpdated with
 * that same set. The add, remove and set calls convert mappings to DTOs and pass them to the
 * adapters without touching the cache, which changes only through adapter events or StopListening.
 * StartListening attaches the handlers before starting the adapters, and StopListening detaches
 * them and empties both caches.
 */
using Communication.Interfaces;
using Communication.Interfaces.DynamicMappings;
using Model.Analytics;
using Model.Controller;
using Model.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunicationDto = Communication.Dto.DynamicMappings;

namespace Model.DynamicMappings
{
    public class DynamicMappingsService : IDynamicMappingsService, IStartableService
    {
        private readonly IDynamicInputMappingsAdapter _dynamicInputMappingsAdapter;
        private readonly IDynamicOutputMappingsAdapter _dynamicOutputMappingsAdapter;
        private readonly IAnalyticsService _countlyInfoService;

        /// <summary>
        /// Keyed by entity; each value is the set most recently reported for that entity, replaced
        /// whole rather than merged.
        /// </summary>
        private readonly Dictionary<EntityId, HashSet<ChannelMapping>> _dynamicInputMappings = new();
        private readonly Dictionary<EntityId, HashSet<ChannelMapping>> _dynamicOutputMappings = new();
        
        public DynamicMappingsService(IAdaptersManager adaptersManager, IAnalyticsService countlyInfoService)
        {
            _dynamicInputMappingsAdapter = adaptersManager.InputMappingsAdapter;
            _dynamicOutputMappingsAdapter = adaptersManager.OutputMappingsAdapter;
            _countlyInfoService = countlyInfoService;
        }

        public event EventHandler<DynamicMappingsUpdatedEventArgs>? InputMappingsUpdated;

        public event EventHandler<DynamicMappingsUpdatedEventArgs>? OutputMappingsUpdated;

        /// <summary>
        /// Returns the live cache dictionary itself, not a copy.
        /// </summary>
        public IDictionary<EntityId, HashSet<ChannelMapping>> InputMappings => _dynamicInputMappings;
        public IDictionary<EntityId, HashSet<ChannelMapping>> OutputMappings => _dynamicOutputMappings;

        public void StartListening()
        {
            // Handlers are attached before the adapters start, so events raised as soon as
            // listening begins are not lost.
            _dynamicInputMappingsAdapter.EventReceived += DynamicInputMappingsEventReceived;
            _dynamicOutputMappingsAdapter.EventReceived += DynamicOutputMappingsEventReceived;

            SafeAdapterStarter.StartListeningAndReportException(_dynamicInputMappingsAdapter);
            SafeAdapterStarter.StartListeningAndReportException(_dynamicOutputMappingsAdapter);
        }

        public void StopListening()
        {
            _dynamicInputMappingsAdapter.StopListening();
            _dynamicOutputMappingsAdapter.StopListening();

            _dynamicInputMappingsAdapter.EventReceived -= DynamicInputMappingsEventReceived;
            _dynamicOutputMappingsAdapter.EventReceived -= DynamicOutputMappingsEventReceived;
            // Clearing after the handlers are detached keeps a late event from putting entries
            // back into the emptied caches.
            _dynamicInputMappings.Clear();
            _dynamicOutputMappings.Clear();
        }

        public IReadOnlySet<ChannelMapping> GetDynamicInputMappings(EntityId entityId)
        {
            _dynamicInputMappings.TryGetValue(entityId, out var mappings);

            // When present, the cached set itself is returned; an entity with no reported mappings
            // gets a fresh empty set that is not stored.
            return mappings ?? new HashSet<ChannelMapping>();
        }

        public IReadOnlySet<ChannelMapping> GetDynamicOutputMappings(EntityId entityId)
        {
            _dynamicOutputMappings.TryGetValue(entityId, out var mappings);

            return mappings ?? new HashSet<ChannelMapping>();
        }

        public Task AddDynamicInputMappings(IEnumerable<EntityId> entityIdList, IEnumerable<ChannelMapping> mappings)
        {
            // The same mapping list is applied to every entity in the list; the returned task is
            // the adapter's, and the cache is not updated here.
            return _dynamicInputMappingsAdapter.AddMappings(entityIdList.AsUlongs(), mappings.Select(ChannelMappingToDto));
        }

        public Task RemoveDynamicInputMappings(IEnumerable<EntityId> entityIdList, IEnumerable<ChannelMapping> mappings)
        {
            return _dynamicInputMappingsAdapter.RemoveMappings(entityIdList.AsUlongs(), mappings.Select(ChannelMappingToDto));
        }

        public Task SetDynamicOutputMappings(EntityId entityId, IEnumerable<ChannelMapping> mappings)
        {
            // The analytics report is sent before the adapter call, so it is made even if setting
            // the mappings fails.
            _countlyInfoService.ReportEditTalkerMappings();

            return _dynamicOutputMappingsAdapter.SetMappings(entityId.Value, mappings.Select(m => ChannelMappingToDto(m)));
        }

        private void DynamicInputMappingsEventReceived(object? sender, DynamicInputMappingsReceivedEventArgs e)
        {
            var entityId = new EntityId(e.EntityId);
            var mappings = MappingDtosToChanelMappings(e.Mappings);

            // The indexer overwrites any earlier set; an empty DTO list stores an empty set
            // instead of removing the entity.
            _dynamicInputMappings[entityId] = mappings;

            // Handlers receive the same set instance that was just stored in the cache.
            InputMappingsUpdated?.Invoke(this, new DynamicMappingsUpdatedEventArgs(entityId, mappings));
        }

        private void DynamicOutputMappingsEventReceived(object? sender, DynamicOutputMappingsReceivedEventArgs e)
        {
            var entityId = new EntityId(e.EntityId);
            var mappings = MappingDtosToChanelMappings(e.Mappings);

            _dynamicOutputMappings[entityId] = mappings;

            OutputMappingsUpdated?.Invoke(this, new DynamicMappingsUpdatedEventArgs(entityId, mappings));
        }
        
        private ChannelMapping DtoToChannelMapping(CommunicationDto.DynamicMappingsDto dtoMapping)
        {
            return new ChannelMapping(dtoMapping.StreamIndex, dtoMapping.StreamChannel, dtoMapping.ClusterIndex);
        }

        private CommunicationDto.DynamicMappingsDto ChannelMappingToDto(ChannelMapping mapping)
        {
            return new CommunicationDto.DynamicMappingsDto(mapping.StreamIndex, mapping.StreamChannel, mapping.ClusterIndex);
        }

        private HashSet<ChannelMapping> MappingDtosToChanelMappings(IEnumerable<CommunicationDto.DynamicMappingsDto> dtos)
        {
            // ToHashSet collapses DTOs that convert to equal ChannelMapping values into one entry.
            return dtos.Select(dto => DtoToChannelMapping(dto)).ToHashSet();
        }
    }
}
