/*
 * Adapts the gRPC system-ID service to ISystemsIdAdapter. The add, remove, replace and assign
 * methods each build a request, send it through the current client inside the base class's
 * SafeClientCall, and map any reply to AvailableSystemIdDto. CreateEventStream opens the observe
 * stream, and HandleEvent turns each streamed ObserveSystemIdsEvent into
 * AvailableSystemsIdChangedEventArgs. The client field is shared by every call and is replaced
 * only by the constructor and SetChannel.
 */
using Communication.Interfaces.SystemId;
using Grpc.Core;
using Grpc.Net.Client;
using ElleLio.GRPC;
using System.Collections.Immutable;

namespace GrpcAdapters
{
    public class GrpcSystemsIdAdapter : GrpcBaseAdapter<ObserveSystemIdsEvent, AvailableSystemsIdChangedEventArgs>, ISystemsIdAdapter, IChannelChangableAdapter
    {
        SystemIdService.SystemIdServiceClient _client;
        public GrpcSystemsIdAdapter(GrpcChannel channel)
        {
            _client = new SystemIdService.SystemIdServiceClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // This check runs before the client is replaced, so the swap happens only after it.
            AssertNotRunning();
            _client = new SystemIdService.SystemIdServiceClient(channel);
        }

        public Task<AvailableSystemIdDto> AddSystem(string name)
        {
            return SafeClientCall(async () =>
            {
                var result = await _client.AddNewSystemIdAsync(new AddNewSystemIdRequest
                {
                    Name = name
                });
                // The DTO takes both identifier and name from the reply's CreatedSystemId rather
                // than from the name passed in, so it carries the ID the server assigned.
                return new AvailableSystemIdDto(result.CreatedSystemId.Identifier, result.CreatedSystemId.Name);
            });
        }

        public Task RemoveSystem(ulong id)
        {
            return SafeClientCall(() =>
            {
                // The call is not awaited here; its ResponseAsync task is handed back to
                // SafeClientCall, and the reply content is not read.
                var result = _client.RemoveSystemIdAsync(new RemoveSystemIdRequest()
                {
                    Identifier = id
                });
                return result.ResponseAsync;
            });
        }

        public Task SetSystemIdForEntities(Dictionary<ulong, AvailableSystemIdDto> systemIdForEntities)
        {
            return SafeClientCall(() =>
            {
                var entitiesDTOs = new SetSystemIdForEntitiesRequest();
                // Each dictionary key becomes a map key in the request, and dictionary keys are
                // unique, so Add never sees a duplicate. An empty dictionary sends an empty
                // request.
                foreach (var (entityId, system) in systemIdForEntities)
                {
                    entitiesDTOs.NewSystemIdForEntities.Add(entityId, new SystemID()
                    {
                        Identifier = system.Id,
                        Name = system.Name
                    });
                }
                var result = _client.SetSystemIdForEntitiesAsync(entitiesDTOs);
                return result.ResponseAsync;
            });
        }

        public Task<AvailableSystemIdDto> ReplaceSystem(ulong id, string name)
        {
            return SafeClientCall(async () =>
            {
                var result = await _client.ReplaceSystemIdAsync(new ReplaceSystemIdRequest
                {
                    IdentifierToReplace = id,
                    NewName = name
                });
                // NewStystemID holds the replacement, so the returned DTO reflects what the server
                // stored rather than the arguments.
                return new AvailableSystemIdDto(result.NewStystemID.Identifier, result.NewStystemID.Name);
            });
        }

        protected override AsyncServerStreamingCall<ObserveSystemIdsEvent> CreateEventStream(CancellationToken token)
        {
            var client = _client;
            var request = new ObserveSystemIdsRequest();
            var cancellationToken = token;

            // The token is forwarded to the streaming call, so cancelling it ends this stream.
            return client.ObserveSystemIds(
                request,
                headers: null,
                deadline: null,
                cancellationToken
            );
        }

        protected override void HandleEvent(ObserveSystemIdsEvent currentEvent)
        {
            // Added and Removed are mapped separately; an event with no entries of one kind gives
            // an empty list for it, not null.
            OnEventReceived(new AvailableSystemsIdChangedEventArgs
            {
                AddedSystems = currentEvent.Added
                .Select(s => new AvailableSystemIdDto(s.Identifier, s.Name))
                .ToImmutableList(),
                RemovedSystems = currentEvent.Removed
                .Select(s => new AvailableSystemIdDto(s.Identifier, s.Name))
                .ToImmutableList()
            });
        }
    }
}
