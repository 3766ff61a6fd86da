/*
 * Turns the application's controller operations into gRPC calls on a generated Controller client,
 * and turns the server's entity discovery stream back into application event arguments. Each
 * public operation builds a protobuf request from plain .NET arguments inside a lambda and passes
 * that lambda to SafeClientCall from the base class, so building the request and making the call
 * run under the same wrapper. Discovery messages come from the stream opened in CreateEventStream
 * and are handled by HandleEvent. HandleEvent unpacks the typed payload, converts it with the
 * private static Build and Map helpers, and raises the result through OnEventReceived. The only
 * mutable state is the generated client, which SetChannel can replace.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Communication.Dto.Controller;
using Communication.Dto.StreamConnection;
using Communication.Interfaces;
using Communication.Interfaces.Controller;

using Grpc.Core;
using Grpc.Net.Client;

using ElleLio.GRPC;

namespace GrpcAdapters;

/// <summary>
/// The generic arguments tie the inherited event handling to EntityDiscoverEvent messages and
/// EntityDiscoveryEventReceivedEventArgs. IChannelChangableAdapter is met through SetChannel.
/// </summary>
public class GrpcControllerAdapter : GrpcBaseAdapter<EntityDiscoverEvent, EntityDiscoveryEventReceivedEventArgs>, IControllerAdapter, IChannelChangableAdapter
{
  /// <summary>
  /// Not readonly because SetChannel rebuilds it. The lambdas read this field when they run, not
  /// when they are created, so each call uses whichever client is current at that moment.
  /// </summary>
  private ElleLio.GRPC.Controller.ControllerClient _client;

  /// <summary>
  /// Only wraps the given channel in a new generated client. Nothing here opens or disposes the
  /// channel.
  /// </summary>
  public GrpcControllerAdapter(GrpcChannel channel)
    => _client = new ElleLio.GRPC.Controller.ControllerClient(channel);

  /// <summary>
  /// Moves the adapter to another channel by building a fresh client on it. The previous client is
  /// replaced and no longer referenced by this adapter.
  /// </summary>
  public void SetChannel(GrpcChannel channel)
  {
    // The guard runs before the assignment, so if it throws, the previous client stays in place
    // and later calls still go through it.
    AssertNotRunning();
    _client = new ElleLio.GRPC.Controller.ControllerClient(channel);
  }

  /// <summary>
  /// Unary call. Awaiting ResponseAsync completes the returned task once the server has answered.
  /// The response message itself is not handed back to the caller.
  /// </summary>
  public Task SetEntityName(ulong entityId,
                            string newName)
    => SafeClientCall(() => _client.SetEntityNameAsync(new SetEntityNameRequest
                                                       {
                                                         EntityId = entityId,
                                                         Name     = newName,
                                                       })
                                   .ResponseAsync);

  /// <summary>
  /// Binds one listener stream to one talker stream. Each side is identified by an entity id plus a
  /// stream index on that entity.
  /// </summary>
  public Task BindStream(ulong listenerEntityId,
                         ushort listenerStreamIndex,
                         ulong talkerEntityId,
                         ushort talkerStreamIndex)
    => SafeClientCall(() => _client.BindStreamAsync(new BindStreamRequest
                                                    {
                                                      ListenerEntityId   = listenerEntityId,
                                                      ListenerStreamIndex = listenerStreamIndex,
                                                      TalkerEntityId     = talkerEntityId,
                                                      TalkerStreamIndex   = talkerStreamIndex,
                                                    })
                                   .ResponseAsync);

  /// <summary>
  /// Sends every binding in a single batched request rather than one call per connection. An empty
  /// list still produces and sends a request, just one with no entries.
  /// </summary>
  public Task BindStreams(List<StreamConnectionIdDto> connections)
    => SafeClientCall(() =>
                      {
                        // The request is created inside the lambda, so the connections list is
                        // enumerated only when the lambda is invoked.
                        var request = new BindStreamsRequest();
                        foreach (var connection in connections)
                        {
                          // Each DTO maps field by field onto the same BindStreamRequest shape
                          // that BindStream sends on its own.
                          request.Requests.Add(new BindStreamRequest
                                               {
                                                 ListenerEntityId    = connection.listenerEntityId,
                                                 ListenerStreamIndex = connection.listenerStreamIndex,
                                                 TalkerEntityId      = connection.talkerEntityId,
                                                 TalkerStreamIndex   = connection.talkerStreamIndex,
                                               });
                        }

                        return _client.BindStreamsAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Forwards a set of listener entities and one talker stream. Which listener stream counts as the
  /// first common one is decided by the server; this side only passes the ids along.
  /// </summary>
  public Task BindFirstCommonStreamOfListeners(IEnumerable<ulong> listenersEntityId,
                                               ulong              talkerEntityId,
                                               ushort             talkerStreamIndex)
    => SafeClientCall(() =>
                      {
                        // The talker fields go into the object initializer. The listener ids are a
                        // repeated field, so they are added afterwards.
                        var request = new BindFirstCommonStreamOfListenersRequest
                                      {
                                        TalkerEntityId   = talkerEntityId,
                                        TalkerStreamIndex = talkerStreamIndex,
                                      };
                        // AddRange enumerates the sequence once, here inside the lambda, so a
                        // lazily built IEnumerable is evaluated at that point.
                        request.ListenersEntityId.AddRange(listenersEntityId);
                        return _client.BindFirstCommonStreamOfListenersAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Unbinding names only the listener side. No talker is given, so the listener stream is
  /// identified by entity id and stream index alone.
  /// </summary>
  public Task UnbindStream(ulong listenerEntityId,
                           ushort listenerStreamIndex)
    => SafeClientCall(() => _client.UnbindStreamAsync(new UnbindStreamRequest
                                                      {
                                                        ListenerEntityId   = listenerEntityId,
                                                        ListenerStreamIndex = listenerStreamIndex,
                                                      })
                                   .ResponseAsync);

  /// <summary>
  /// Flattens a map of listener entity to stream indexes into one list of ListenerStream pairs. For
  /// example, {5: [0, 2], 9: [1]} yields three entries: (5,0), (5,2) and (9,1). An entity mapped to
  /// an empty list contributes nothing.
  /// </summary>
  public Task UnbindStreams(Dictionary<ulong, List<ushort>> streamIdentifiers)
    => SafeClientCall(() =>
                      {
                        var request = new UnbindStreamsRequest();
                        // Deconstructs each KeyValuePair into the entity id and its list of stream
                        // indexes.
                        foreach (var (entityId,
                                      streamIndexes) in streamIdentifiers)
                        {
                          foreach (var streamIndex in streamIndexes)
                          {
                            // One ListenerStream entry is added per index, so the request size
                            // equals the total number of indexes across all entities.
                            request.ListenersStreams.Add(new ListenerStream
                                                         {
                                                           ListenerEntityId = entityId,
                                                           ListenerStreamIndex = streamIndex,
                                                         });
                          }
                        }

                        return _client.UnbindStreamsAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Sends one reference entity and any number of followers in a single request. The application
  /// frequency is translated into the protobuf clock enum first.
  /// </summary>
  public Task SelectClockDomainReference(ulong                          referenceEntityId,
                                         IEnumerable<ulong>             followersEntityId,
                                         ClockDomainReferenceFrequency freq)
    => SafeClientCall(() =>
                      {
                        // MapClockFreq runs while the request is being built inside the lambda. An
                        // unsupported frequency therefore throws from within the lambda given to
                        // SafeClientCall, not before it is called.
                        var request = new SelectClockDomainReferenceRequest
                                      {
                                        ReferenceEntityId = referenceEntityId,
                                        ClockFrequency    = MapClockFreq(freq),
                                      };
                        // Followers go into a repeated field, so an empty sequence sends a request
                        // that has only a reference entity.
                        request.FollowersEntityIdList.AddRange(followersEntityId);
                        return _client.SelectClockDomainReferenceAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Maps the two known application frequencies onto the protobuf enum: Crf48 becomes Crf480KHz and
  /// Crf44 becomes Crf441KHz.
  /// </summary>
  private ClockDomainReferenceClock MapClockFreq(ClockDomainReferenceFrequency freq)
  {
    ClockDomainReferenceClock referenceFreq;
    switch (freq)
    {
      case ClockDomainReferenceFrequency.Crf48:
        referenceFreq = ClockDomainReferenceClock.Crf480KHz;
        break;
      case ClockDomainReferenceFrequency.Crf44:
        referenceFreq = ClockDomainReferenceClock.Crf441KHz;
        break;
      default:
        // Any other enum value ends up here, so adding a frequency to the application enum also
        // needs a case in this switch.
        throw new NotImplementedException();
    }

    return referenceFreq;
  }

  /// <summary>
  /// Unlike the methods that use ResponseAsync, this one and the next three await the
  /// AsyncUnaryCall itself. That also completes with the response, which is again discarded.
  /// </summary>
  public Task SelectClockSource(ulong  entityId,
                                ushort clockDomainIndex,
                                ushort sourceClockIndex)
    => SafeClientCall(async () => await _client.SelectClockSourceAsync(new SelectClockSourceRequest
                                                                       {
                                                                         EntityId         = entityId,
                                                                         ClockDomainIndex = clockDomainIndex,
                                                                         ClockSourceIndex = sourceClockIndex,
                                                                       }));

  /// <summary>
  /// Sends only the entity id. ReleaseExclusiveAccess below sends the same shape of request for the
  /// opposite action.
  /// </summary>
  public Task RequestExclusiveAccess(ulong entityId)
    => SafeClientCall(async () => await _client.RequestExclusiveAccessAsync(new RequestExclusiveAccessRequest
                                                                            {
                                                                              EntityId = entityId,
                                                                            }));

  public Task ReleaseExclusiveAccess(ulong entityId)
    => SafeClientCall(async () => await _client.ReleaseExclusiveAccessAsync(new ReleaseExclusiveAccessRequest
                                                                            {
                                                                              EntityId = entityId,
                                                                            }));

  /// <summary>
  /// The application-side name SelectConfiguration maps to the SetConfiguration RPC. The
  /// configuration index is passed through unchanged.
  /// </summary>
  public Task SelectConfiguration(ulong  entityId,
                                  uint configurationIndex)
    => SafeClientCall(async () => await _client.SetConfigurationAsync(new SetConfigurationRequest
                                                                      {
                                                                        EntityId           = entityId,
                                                                        ConfigurationIndex = configurationIndex,
                                                                      }));

  /// <summary>
  /// Applies one sampling rate to any number of entities in a single request. An empty sequence
  /// sends a request with no entity ids.
  /// </summary>
  public Task SetSamplingRate(uint                     samplingRate,
                              IEnumerable<ulong>       entityIdList)
    => SafeClientCall(() =>
                      {
                        // The rate is passed through as given. No check against supported rates
                        // happens on this side.
                        var request = new SetSamplingRateRequest
                        {
                          SamplingRate = samplingRate,
                        };
                        request.EntityIdList.AddRange(entityIdList);
                        return _client.SetSamplingRateAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// The request carries a list of entities, but this method always fills it with exactly one id.
  /// durationMs is passed through unchanged.
  /// </summary>
  public Task Identify(ulong entityId,
                       uint durationMs)
    => SafeClientCall(() =>
                      {
                        var request = new IdentifyRequest
                                      {
                                        DurationMS = durationMs,
                                      };
                        request.EntityIdList.Add(entityId);
                        return _client.IdentifyAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Loads a virtual entity model from raw bytes. numberOfDevices defaults to 1 and
  /// configurationIndex to 0; startIndex and name are optional.
  /// </summary>
  public Task LoadVirtualEntityModel(byte[]  bytes,
                                     string  name,
                                     uint    numberOfDevices    = 1,
                                     uint    configurationIndex = 0,
                                     uint?   startIndex         = null)
    => SafeClientCall(() =>
                      {
                        // ByteString.CopyFrom copies the array, so later changes the caller makes
                        // to bytes do not alter the request.
                        var request = new LoadVirtualEntityModelRequest
                                      {
                                        Content            = Google.Protobuf.ByteString.CopyFrom(bytes),
                                        NumberOfEntities   = numberOfDevices,
                                        ConfigurationIndex = configurationIndex,
                                      };
                        // The start index is set only when the caller supplies one. Otherwise the
                        // field keeps its protobuf default.
                        if (startIndex.HasValue)
                        {
                          request.StartIndex = startIndex.Value;
                        }

                        // Null and empty names are not sent, so the field keeps its default. A
                        // name made only of spaces is not empty and is sent as it is.
                        if (name != null && name != string.Empty)
                        {
                          request.EntityName = name;
                        }

                        return _client.LoadVirtualEntityModelAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Loads virtual entities from a byte blob alone. Unlike LoadVirtualEntityModel, it takes no
  /// count, index or name.
  /// </summary>
  public Task LoadVirtualEntities(byte[] bytes)
    => SafeClientCall(() =>
                              _client.LoadVirtualEntitiesAsync(new LoadVirtualEntitiesRequest
                                                               {
                                                                 Content = Google.Protobuf.ByteString.CopyFrom(bytes),
                                                               })
                                     .ResponseAsync);

  /// <summary>
  /// Unloads the listed entities. unbindAllStreams is passed to the server as a request flag.
  /// </summary>
  public Task UnloadVirtualEntities(IEnumerable<ulong> entityIdList,
                                    bool               unbindAllStreams)
    => SafeClientCall(() =>
                      {
                        var request = new UnloadVirtualEntitiesRequest
                                      {
                                        UnbindAllStreams = unbindAllStreams,
                                      };
                        // An empty sequence still sends the request, with only the flag set.
                        request.EntityIdList.AddRange(entityIdList);
                        return _client.UnloadVirtualEntitiesAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Asks the server to dump the network state. The binary flag selects which form is requested,
  /// and the content comes back as a byte array.
  /// </summary>
  public Task<byte[]> ExportNetworkState(bool              binary,
                                         CancellationToken cancellationToken)
    => SafeClientCall(async () =>
                      {
                        // The cancellation token is handed to the gRPC call itself, so cancelling
                        // ends the wait for the response.
                        var response = await _client.DumpNetworkEntitiesAsync(new DumpNetworkEntitiesRequest
                                                                              {
                                                                                Binary = binary,
                                                                              },
                                                                              cancellationToken: cancellationToken);
                        // ToArray copies the ByteString into a new array that belongs to the
                        // caller.
                        return response.Content.ToArray();
                      });

  /// <summary>
  /// Sends saved network state to the server and turns each entity it returns into a
  /// PreloadEntityDto. The server's order is kept in the resulting list.
  /// </summary>
  public Task<List<PreloadEntityDto>> PreloadNetworkState(byte[] bytes)
    => SafeClientCall(async () =>
                      {
                        // Uses the same ByteString copy as the other upload methods, so the
                        // caller's array is not held by the request.
                        var response = await _client.LoadNetworkEntitiesAsync(new LoadNetworkEntitiesRequest
                                                                              {
                                                                                Content = Google.Protobuf.ByteString.CopyFrom(bytes),
                                                                              });
                        // Repeated fields become hash sets, so duplicate talker ids or cluster
                        // indexes collapse into one entry. Map fields become immutable
                        // dictionaries with the same keys, and each stream info and bound
                        // connection is converted into its own DTO.
                        return response.Entites.Select(e => new PreloadEntityDto(e.EntityId,
                                                                                 e.Name,
                                                                                 e.Vendor,
                                                                                 e.ModelType,
                                                                                 e.MacAddress,
                                                                                 e.IsCalvetroCompilant,
                                                                                 e.IsRedundant,
                                                                                 e.BoundTalkers.ToHashSet(),
                                                                                 e.EntityModelId,
                                                                                 e.AudioUnitSamplingRate,
                                                                                 e.ConfigurationIndex,
                                                                                 e.InputAudioClustersIndexes.ToImmutableHashSet(),
                                                                                 e.OutputAudioClustersIndexes.ToImmutableHashSet(),
                                                                                 e.StreamInputInfos.ToImmutableDictionary(kvp => kvp.Key,
                                                                                   kvp => new PreloadInputStreamInfoDto(kvp.Value
                                                                                                                           .CurrentFormat,
                                                                                                                        kvp.Value
                                                                                                                           .AvbInterfaceIndex,
                                                                                                                        kvp.Value
                                                                                                                           .RedundantIndexes
                                                                                                                           .ToHashSet())),
                                                                                 e.StreamOutputInfos.ToImmutableDictionary(kvp => kvp.Key,
                                                                                   kvp => new PreloadOutputStreamInfoDto(kvp.Value
                                                                                                                            .CurrentFormat,
                                                                                                                         kvp.Value
                                                                                                                            .AvbInterfaceIndex,
                                                                                                                         kvp.Value
                                                                                                                            .RedundantIndexes
                                                                                                                            .ToHashSet())),
                                                                                 e.BoundConnections.ToImmutableDictionary(kvp => kvp.Key,
                                                                                   kvp => new PreloadConnectionDto(kvp.Value .TalkerEntityId,
                                                                                                                       kvp.Value .TalkerStreamIndex))))
                                    .ToList();
                      });

  /// <summary>
  /// Submits state bytes together with a chosen configuration for each entity id. It returns only
  /// after the server has answered.
  /// </summary>
  public Task SubmitLoadNetworkState(byte[]                 bytes,
                                     Dictionary<ulong, ulong> entityIdToConfiguration)
    => SafeClientCall(() =>
                      {
                        // The byte content is copied into the request before the per-entity
                        // configurations are added.
                        var request = new ApplyNetworkConfigurationsRequest
                                      {
                                        Content = Google.Protobuf.ByteString.CopyFrom(bytes),
                                      };
                        // Dictionary keys are unique, so adding to the protobuf map field never
                        // meets a duplicate key here.
                        foreach (var kvp in entityIdToConfiguration)
                        {
                          request.EntityIdToConfigurationEntityId.Add(kvp.Key,
                                                                      kvp.Value);
                        }

                        return _client.ApplyNetworkConfigurationsAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Uploads a firmware image to one entity and passes the server's progress messages on to
  /// progressHandler until the server closes the stream.
  /// </summary>
  public Task FirmwareUpgrade(ulong                                  entityId,
                              byte[]                                 bytes,
                              IProgress<FirmwareUpdateProgressData>  progressHandler,
                              CancellationToken                      cancellationToken   = default)
    => SafeClientCall(async () =>
                      {
                        // The using declaration disposes the streaming call when the lambda exits,
                        // whether the loop ends normally or throws.
                        using var streamingCall = _client.UploadFirmwareUpgrade(new FirmwareUpgradeRequest
                                                                                {
                                                                                  EntityId = entityId,
                                                                                  Content = Google.Protobuf.ByteString.CopyFrom(bytes),
                                                                                },
                                                                                cancellationToken: cancellationToken);
                        // The cancellation token is set on the call, not passed to ReadAllAsync.
                        // Cancelling the call makes the stream read end with an RpcException.
                        await foreach (var response in streamingCall.ResponseStream.ReadAllAsync())
                        {
                          // A null message is skipped and not reported.
                          if (response is null)
                          {
                            continue;
                          }

                          // Error states such as StartError or UploadError are reported like any
                          // other state. The loop does not stop on them and keeps reading until
                          // the server ends the stream.
                          progressHandler.Report(new FirmwareUpdateProgressData(MapFirmwareUpgradeState(response.State),
                                                                                response.Progress));
                        }

                        // This value only gives the lambda a result. Callers get the method's
                        // plain Task.
                        return true;
                      });

  /// <summary>
  /// Resets state on the listed entities. resetName decides whether their names are reset as well.
  /// </summary>
  public Task ResetEntityState(IEnumerable<ulong> entityIdList,
                               bool               resetName)
    => SafeClientCall(() =>
                      {
                        // The flag is set in the initializer. The ids go into the repeated field
                        // afterwards.
                        var request = new ResetEntityStateRequest
                                      {
                                        ResetEntityName = resetName,
                                      };
                        request.EntityIdList.AddRange(entityIdList);
                        return _client.ResetEntityStateAsync(request)
                                      .ResponseAsync;
                      });

  /// <summary>
  /// Maps the seven protobuf upgrade states one to one. It is called inside the read loop of
  /// FirmwareUpgrade, so an unknown state throws there and ends that upload's progress relay.
  /// </summary>
  private static FirmwareUpdateProgressState MapFirmwareUpgradeState(FirmwareUpgradeState state)
  {
    FirmwareUpdateProgressState mappedState;
    switch (state)
    {
      case FirmwareUpgradeState.Starting:
        mappedState = FirmwareUpdateProgressState.Starting;
        break;
      case FirmwareUpgradeState.StartError:
        mappedState = FirmwareUpdateProgressState.StartError;
        break;
      case FirmwareUpgradeState.Uploading:
        mappedState = FirmwareUpdateProgressState.Uploading;
        break;
      case FirmwareUpgradeState.UploadError:
        mappedState = FirmwareUpdateProgressState.UploadError;
        break;
      case FirmwareUpgradeState.Storing:
        mappedState = FirmwareUpdateProgressState.Storing;
        break;
      case FirmwareUpgradeState.StoreError:
        mappedState = FirmwareUpdateProgressState.StoreError;
        break;
      case FirmwareUpgradeState.Complete:
        mappedState = FirmwareUpdateProgressState.Complete;
        break;
      default:
        // Reached for any state value not listed above, for example one added to the protobuf enum
        // later.
        throw new NotImplementedException();
    }

    return mappedState;
  }

  /// <summary>
  /// Opens the server-streaming discovery subscription for the base class. The subscription message
  /// is empty, and the token lets the stream be cancelled.
  /// </summary>
  protected override Grpc.Core.AsyncServerStreamingCall<EntityDiscoverEvent>
    CreateEventStream(CancellationToken token)
    => _client.ObserveEntityDiscovery(new ControllerSubscription(),
                                      cancellationToken: token);

  /// <summary>
  /// Handles one discovery message. It picks a converter from the message's Type field and raises
  /// the result through OnEventReceived.
  /// </summary>
  protected override void HandleEvent(EntityDiscoverEvent currentEvent)
  {
    // Only RpcException is caught, and it is ignored, so that message raises nothing. Other
    // exceptions leave this method, such as those the mapping helpers throw for unknown enum
    // values.
    try
    {
      EntityDiscoveryEventReceivedEventArgs argsToLaunch;
      // Type and the packed payload must agree: each branch unpacks Event as the message type that
      // belongs to its Type value.
      if (currentEvent.Type == EntityDiscoverEventType.EntityOnline)
      {
        // Online is checked first, then Updated, then Offline. The order does not matter, because
        // the values are mutually exclusive.
        argsToLaunch = CreateOnlineEventArgs(currentEvent);
      }
      else if (currentEvent.Type == EntityDiscoverEventType.EntityUpdated)
      {
        argsToLaunch = CreateUpdatedEventArgs(currentEvent);
      }
      else if (currentEvent.Type == EntityDiscoverEventType.EntityOffline)
      {
        argsToLaunch = CreateOfflineEventArgs(currentEvent);
      }
      else
      {
        // An unrecognised type still raises an event, carrying the Unknown args instead of being
        // dropped.
        argsToLaunch = EntityDiscoveryEventReceivedEventArgs.Unknown;
      }

      // Runs inside the try, so an RpcException thrown from a subscriber's handler is caught here
      // too.
      OnEventReceived(argsToLaunch);
    }
    catch (Grpc.Core.RpcException)
    {
    }
  }

  /// <summary>
  /// An offline event carries only the entity id, so the resulting DTO holds nothing else.
  /// </summary>
  private static EntityDiscoveryEventReceivedEventArgs CreateOfflineEventArgs(EntityDiscoverEvent currentEvent)
  {
    // Unpack expects the payload to be an EntityOfflineEvent, which the Type check in HandleEvent
    // arranges.
    var eventDto = currentEvent.Event.Unpack<EntityOfflineEvent>();
    return new EntityDiscoveryEventReceivedEventArgs(new EntityOfflineEventDto(eventDto.EntityId));
  }

  /// <summary>
  /// Builds the same detail set as CreateOnlineEventArgs, except IsVirtual, which the updated DTO
  /// does not take. A change to the shared detail mapping has to be made in both methods.
  /// </summary>
  private static EntityDiscoveryEventReceivedEventArgs CreateUpdatedEventArgs(EntityDiscoverEvent currentEvent)
  {
    // Every nested collection and enum in Details goes through the same static helpers that online
    // events use.
    var eventDto = currentEvent.Event.Unpack<EntityUpdatedEvent>();
    return new EntityDiscoveryEventReceivedEventArgs(new EntityUpdatedEventDto(eventDto.EntityId,
                                                                               eventDto.Details.Name,
                                                                               eventDto.Details.Vendor,
                                                                               eventDto.Details.Firmware,
                                                                               eventDto.Details.ModelType,
                                                                               BuildStreamsCollection(eventDto.Details.AudioInputStreams),
                                                                               BuildStreamsCollection(eventDto.Details.AudioOutputStreams),
                                                                               BuildClockDomainsCollection(eventDto.Details.ClockDomains),
                                                                               BuildStreamsCollection(eventDto.Details.ClockInputStreams),
                                                                               BuildStreamsCollection(eventDto.Details.ClockOutputStreams),
                                                                               eventDto.Details.DynamicInputMappingSupported,
                                                                               eventDto.Details.DynamicOutputMappingSupported,
                                                                               BuildAudioClusters(eventDto.Details.InputAudioClusters),
                                                                               BuildAudioClusters(eventDto.Details.OutputAudioClusters),
                                                                               BuildAvbInterfaces(eventDto.Details.AvbInterfaces),
                                                                               BuildConfigurations(eventDto.Details.Configurations),
                                                                               BuildAudioUnits(eventDto.Details.AudioUnits),
                                                                               MapCalvetroCompliance(eventDto.Details.CalvetroCompliance),
                                                                               eventDto.Details.LockingControllerEntityId,
                                                                               eventDto.Details.IsIdentifying,
                                                                               eventDto.Details.FirmwareUpgradeMaxLength,
                                                                               eventDto.Details.EntityModelId,
                                                                               MapUnsolicitedRegistrationState(eventDto.Details.UnsolicitedRegisterState),
                                                                               BuildClockDomainState(eventDto.Details.ClockDomainState),
                                                                               BuildDeviceSystemId(eventDto.Details.SystemId),
                                                                               eventDto.Details.SupportedCalvetroVersion,
                                                                               eventDto.Details.AdvertisedCalvetroVersion,
                                                                               eventDto.Details.IncompatibilityReasons
                                                                               .Select(r => r.Message)
                                                                               .ToList()));
  }

  /// <summary>
  /// An online event carries the full entity description, including IsVirtual. The helpers below
  /// rebuild each nested protobuf collection as application DTOs.
  /// </summary>
  private static EntityDiscoveryEventReceivedEventArgs CreateOnlineEventArgs(EntityDiscoverEvent currentEvent)
  {
    // Any exception from a helper while building the arguments reaches HandleEvent, which catches
    // only RpcException.
    var eventDto = currentEvent.Event.Unpack<EntityOnlineEvent>();
    return new EntityDiscoveryEventReceivedEventArgs(new EntityOnlineEventDto(eventDto.EntityId,
                                                                              eventDto.Details.Name,
                                                                              eventDto.Details.Vendor,
                                                                              eventDto.Details.Firmware,
                                                                              eventDto.Details.ModelType,
                                                                              BuildStreamsCollection(eventDto.Details.AudioInputStreams),
                                                                              BuildStreamsCollection(eventDto.Details.AudioOutputStreams),
                                                                              BuildClockDomainsCollection(eventDto.Details.ClockDomains),
                                                                              BuildStreamsCollection(eventDto.Details.ClockInputStreams),
                                                                              BuildStreamsCollection(eventDto.Details.ClockOutputStreams),
                                                                              eventDto.Details.DynamicInputMappingSupported,
                                                                              eventDto.Details.DynamicOutputMappingSupported,
                                                                              BuildAudioClusters(eventDto.Details.InputAudioClusters),
                                                                              BuildAudioClusters(eventDto.Details.OutputAudioClusters),
                                                                              BuildAvbInterfaces(eventDto.Details.AvbInterfaces),
                                                                              BuildConfigurations(eventDto.Details.Configurations),
                                                                              BuildAudioUnits(eventDto.Details.AudioUnits),
                                                                              MapCalvetroCompliance(eventDto.Details.CalvetroCompliance),
                                                                              eventDto.Details.LockingControllerEntityId,
                                                                              eventDto.Details.IsIdentifying,
                                                                              eventDto.Details.IsVirtual,
                                                                              eventDto.Details.FirmwareUpgradeMaxLength,
                                                                              eventDto.Details.EntityModelId,
                                                                              MapUnsolicitedRegistrationState(eventDto.Details.UnsolicitedRegisterState),
                                                                              BuildClockDomainState(eventDto.Details.ClockDomainState),
                                                                              BuildDeviceSystemId(eventDto.Details.SystemId),
                                                                              eventDto.Details.SupportedCalvetroVersion,
                                                                              eventDto.Details.AdvertisedCalvetroVersion,
                                                                              eventDto.Details.IncompatibilityReasons
                                                                              .Select(r => r.Message)
                                                                              .ToList()));
  }

  /// <summary>
  /// Maps the four registration states. Any other value throws InvalidOperationException, unlike
  /// the other enum mappers, which throw NotImplementedException or ArgumentOutOfRangeException.
  /// </summary>
  private static UnsolicitedRegistrationStateDto MapUnsolicitedRegistrationState(UnsolicitedRegisterState unsolicitedRegisterState)
  {
    UnsolicitedRegistrationStateDto unsolicitedRegisterStateDto;
    switch (unsolicitedRegisterState)
    {
      case UnsolicitedRegisterState.NeverRegistered:
        unsolicitedRegisterStateDto = UnsolicitedRegistrationStateDto.NeverRegistered;
        break;
      case UnsolicitedRegisterState.Registered:
        unsolicitedRegisterStateDto = UnsolicitedRegistrationStateDto.Registered;
        break;
      case UnsolicitedRegisterState.UnregisteredByController:
        unsolicitedRegisterStateDto = UnsolicitedRegistrationStateDto.UnregisteredByController;
        break;
      case UnsolicitedRegisterState.UnregisteredByEntity:
        unsolicitedRegisterStateDto = UnsolicitedRegistrationStateDto.UnregisteredByEntity;
        break;
      default:
        throw new InvalidOperationException();
    }

    return unsolicitedRegisterStateDto;
  }

  /// <summary>
  /// Unlike the other enum mappers, an unrecognised leader state does not throw. It falls back to
  /// Unknown, so a new protobuf value still yields a usable DTO.
  /// </summary>
  private static ClockDomainStateDto BuildClockDomainState(ClockDomainState state)
  {
    var name        = state.Name;
    // The first Unknown is overwritten on every path through the switch, the default branch
    // included.
    var leaderState = ClockDomainLeaderStateDto.Unknown;
    switch (state.LeaderState)
    {
      case ClockDomainLeaderState.IsGlobalLeader:
        leaderState = ClockDomainLeaderStateDto.IsGlobalLeader;
        break;
      case ClockDomainLeaderState.IsOneOfAleader:
        leaderState = ClockDomainLeaderStateDto.IsOneOfALeader;
        break;
      case ClockDomainLeaderState.CanBeAleader:
        leaderState = ClockDomainLeaderStateDto.CanBeALeader;
        break;
      case ClockDomainLeaderState.CannotBeAleader:
        leaderState = ClockDomainLeaderStateDto.CannotBeALeader;
        break;
      default:
        leaderState = ClockDomainLeaderStateDto.Unknown;
        break;
    }

    // The name and the media-stream lock flag are copied straight across. Only the leader state is
    // translated.
    return new ClockDomainStateDto(name,
                                   leaderState,
                                   state.IsLockedToMediaStream);
  }

  /// <summary>
  /// Fully qualified names keep the application's CalvetroCompliance enum apart from the protobuf
  /// enum of the same name. Three values map across.
  /// </summary>
  private static Communication.Dto.Controller.CalvetroCompliance
    MapCalvetroCompliance(ElleLio.GRPC.CalvetroCompliance calvetroCompliance)
  {
    Communication.Dto.Controller.CalvetroCompliance complianceMapped;
    switch (calvetroCompliance)
    {
      case ElleLio.GRPC.CalvetroCompliance.NotCalvetro:
        complianceMapped = Communication.Dto.Controller.CalvetroCompliance.NotCalvetro;
        break;
      case ElleLio.GRPC.CalvetroCompliance.NotCertified:
        complianceMapped = Communication.Dto.Controller.CalvetroCompliance.NotCertified;
        break;
      case ElleLio.GRPC.CalvetroCompliance.Certified:
        complianceMapped = Communication.Dto.Controller.CalvetroCompliance.Certified;
        break;
      default:
        // Any other value throws here, and the exception leaves HandleEvent because it is not an
        // RpcException.
        throw new NotImplementedException();
    }

    return complianceMapped;
  }

  /// <summary>
  /// Uses the protobuf presence checks. A missing id becomes 0 and a missing name becomes an empty
  /// string, so in the DTO an id of 0 and no id look the same.
  /// </summary>
  private static DeviceSystemIdDto BuildDeviceSystemId(DeviceSystemID systemId)
    => new(systemId.IsSupported, systemId.HasId ? systemId.Id : 0, systemId.HasName ? systemId.Name : string.Empty);

  /// <summary>
  /// Keys come from each cluster's own Index field, not its position in the list. Two clusters with
  /// the same Index make ToImmutableDictionary throw ArgumentException.
  /// </summary>
  private static ImmutableDictionary<uint, AudioClusterDto>
    BuildAudioClusters(Google.Protobuf.Collections.RepeatedField<ElleLio.GRPC.AudioCluster> clusters)
    => clusters.ToImmutableDictionary(kvp => kvp.Index,
                                      kvp => new AudioClusterDto(kvp.DefaultName,
                                                                 kvp.AvbDescriptorIndex));

  /// <summary>
  /// The uint map keys are narrowed to ushort with a plain cast. In an unchecked context 65537
  /// becomes 1, and two keys that narrow to the same value make ToDictionary throw
  /// ArgumentException.
  /// </summary>
  private static ImmutableDictionary<ushort, AudioUnitDto> BuildAudioUnits(Google.Protobuf.Collections.MapField<uint, ElleLio.GRPC.AudioUnit> audioUnits)
    => audioUnits.ToDictionary(kvp => (ushort)kvp.Key,
                               kvp => new AudioUnitDto(kvp.Value.CurrentSamplingRate,
                                                       kvp.Value.SupportedSamplingRates.ToList(),
                                                       kvp.Value.SupportsSamplingRateConverterForInput,
                                                       kvp.Value.SupportsSamplingRateConverterForOutput))
                 .ToImmutableDictionary();

  /// <summary>
  /// Narrows the uint keys to ushort the same way as BuildAudioUnits. Each configuration keeps only
  /// its name and its selected flag.
  /// </summary>
  private static ImmutableDictionary<ushort, ConfigurationDto> BuildConfigurations(Google.Protobuf.Collections.MapField<uint, ElleLio.GRPC.Configuration> configurations)
    => configurations.ToDictionary(kvp => (ushort)kvp.Key,
                                   kvp => new ConfigurationDto(kvp.Value.Name,
                                                               kvp.Value.IsSelected))
                     .ToImmutableDictionary();

  /// <summary>
  /// Narrows the keys the same way. AsPath is copied into a new list, so the DTO gets a List rather
  /// than the protobuf repeated field.
  /// </summary>
  private static ImmutableDictionary<ushort, AvbInterfaceDto>
    BuildAvbInterfaces(Google.Protobuf.Collections.MapField<uint, ElleLio.GRPC.AvbInterface> avbInterfaces)
    => avbInterfaces.ToDictionary(kvp => (ushort)kvp.Key,
                                  kvp => new AvbInterfaceDto(kvp.Value.MacAddress, kvp.Value.ClockIdentity,
                                                             kvp.Value.PropagationDelay,
                                                             kvp.Value.AsPath.ToList()))
                    .ToImmutableDictionary();

  /// <summary>
  /// Used for audio and clock streams in both directions. ToList followed by ConvertAll produces a
  /// new List in the same order as the repeated field.
  /// </summary>
  private static List<AvbStreamDto> BuildStreamsCollection(Google.Protobuf.Collections.RepeatedField<ElleLio.GRPC.Stream> audioStreams)
    => audioStreams.ToList()
                   .ConvertAll(s => new AvbStreamDto(s.Index,
                                                     s.AvbInterface,
                                                     s.RedundantStreams,
                                                     s.StreamFormats,
                                                     s.DefaultName,
                                                     s.SignalingSupported));

  /// <summary>
  /// Each clock domain's sources go through BuildClockSource and keep their order. The selected
  /// source index is passed through as given.
  /// </summary>
  private static List<ClockDomainDto> BuildClockDomainsCollection(Google.Protobuf.Collections.RepeatedField<ClockDomain> clockDomains)
    => clockDomains.ToList()
                   .ConvertAll(cd => new ClockDomainDto(cd.Index,
                                                        cd.MediaClockReference,
                                                        cd.ClockSources.ToList()
                                                          .ConvertAll(cs => BuildClockSource(cs)),
                                                        cd.SelectedClockSourceIndex));

  /// <summary>
  /// The source index is narrowed to ushort with a plain cast. The stream index is passed through
  /// unchanged.
  /// </summary>
  private static ClockSourceDto BuildClockSource(ClockSource clockSource)
    => new((ushort)clockSource.Index,
           clockSource.Name,
           GetClockSourceTypeDto(clockSource.Type),
           clockSource.StreamIndex);

  /// <summary>
  /// Maps the four known source types one to one. Any other value throws
  /// ArgumentOutOfRangeException, naming the parameter and including the value in the message.
  /// </summary>
  private static ClockSourceTypeDto GetClockSourceTypeDto(ClockSourceType type)
  {
    ClockSourceTypeDto clockSourceType;
    switch (type)
    {
      case ClockSourceType.Internal:
        clockSourceType = ClockSourceTypeDto.Internal;
        break;
      case ClockSourceType.External:
        clockSourceType = ClockSourceTypeDto.External;
        break;
      case ClockSourceType.ClockInputStream:
        clockSourceType = ClockSourceTypeDto.ClockInputStream;
        break;
      case ClockSourceType.AudioInputStream:
        clockSourceType = ClockSourceTypeDto.AudioInputStream;
        break;
      default:
        throw new ArgumentOutOfRangeException(nameof(type),
                                              $"Not expected type value: {type}");
    }

    return clockSourceType;
  }
}
