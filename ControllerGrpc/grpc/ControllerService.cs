/*
 * Exposes an entity controller aggregator as the gRPC Controller service. Unary calls check any
 * 16-bit indexes first, then forward to the redundant entities controller inside
 * RequestHandlerHelper.HandleRequestSafe. File-based operations write the request bytes to a
 * temporary file, because the backend takes file paths. Three publishers feed the streaming calls:
 * the constructor subscribes to backend events and turns them into protobuf events, and each
 * Observe call registers its stream and sends it a snapshot. Stop undoes the constructor's
 * subscriptions and stops the publishers; HasAnyObserver reports whether any stream is still
 * attached.
 */
using System.Collections.Concurrent;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel.Exceptions;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;
using Stream = ElleLio.GRPC.Stream;
using AudioCluster = ElleLio.GRPC.AudioCluster;
using ClockDomainState = ElleLio.GRPC.ClockDomainState;
using ClockDomainLeaderState = ElleLio.GRPC.ClockDomainLeaderState;
using UnsolicitedRegisterState = ElleLio.GRPC.UnsolicitedRegisterState;
using AudioUnit = ElleLio.GRPC.AudioUnit;
using Configuration = ElleLio.GRPC.Configuration;

namespace ControllerGrpc.grpc;

class ControllerService : Controller.ControllerBase, IGrpcService
{
    /// <summary>
    /// Entity updates whose PropertyName appears here are not forwarded to discovery streams; for
    /// example, a change of HasRedundancyWarning raises no EntityUpdated event.
    /// </summary>
    private readonly static List<string> _ignoredUpdateProperties = ["HasRedundancyWarning"];
    /// <summary>
    /// Source of every backend object used here: the entities controller, the pending operation
    /// store and the prog id accessors.
    /// </summary>
    private readonly IControllerAgregator _controllerManager;
    /// <summary>
    /// One publisher per streaming call, each holding its own set of observers and each named with
    /// the logger suffix.
    /// </summary>
    private readonly Publisher<EntityDiscoverEvent> _entityDiscoverPublisher;
    private readonly Publisher<PendingOperationStateEvent> _pendingOperationStatePublisher;
    private readonly Publisher<RemoteControllerDiscoverEvent> _remoteControllerDiscoverPublisher;

    /// <summary>
    /// These properties are re-read from the aggregator on every access rather than cached, so
    /// subscription and unsubscription act on whatever instance the aggregator returns at that
    /// moment.
    /// </summary>
    private IRedundantAvdeccEntitiesController EntitiesController => _controllerManager.RedundantAvdeccEntitiesController;
    private IPendingOperationDataStore PendingOperationDataStore => _controllerManager.PendingOperationsDataStore;

    /// <summary>
    /// BindService(this) builds a new service definition on each read, with every handler routed to
    /// this instance.
    /// </summary>
    public ServerServiceDefinition ServerServiceDefinition => Controller.BindService(this);

    /// <summary>
    /// Subscribes to backend events for the lifetime of the instance; Stop must be called to
    /// detach, or the backend keeps calling these handlers. The loggerSuffix lets publishers of
    /// several instances be told apart.
    /// </summary>
    public ControllerService(IControllerAgregator controllerManager, string loggerSuffix = "")
    {
        _controllerManager = controllerManager;

        _entityDiscoverPublisher = new Publisher<EntityDiscoverEvent>("EntityDiscover" + loggerSuffix);
        _pendingOperationStatePublisher = new Publisher<PendingOperationStateEvent>("PendingOperations" + loggerSuffix);
        _remoteControllerDiscoverPublisher = new Publisher<RemoteControllerDiscoverEvent>("RemoteControllerDiscover" + loggerSuffix);

        EntitiesController.EntityDiscovered += OnEntityDiscovered;
        EntitiesController.EntityUpdated += OnEntityUpdated;
        EntitiesController.EntityOffline += OnEntityOffline;
        EntitiesController.RemoteControllerOnline += OnRemoteControllerOnline;
        EntitiesController.RemoteControllerOffline += OnRemoteControllerOffline;

        PendingOperationDataStore.PendingOperationStateChanged += OnPendingOperationStateChanged;
    }

    /// <summary>
    /// Stays open for as long as the task returned by AddObserver is pending, streaming the initial
    /// snapshot and then live discovery events.
    /// </summary>
    public override async Task ObserveEntityDiscovery(ControllerSubscription request, IServerStreamWriter<EntityDiscoverEvent> responseStream, ServerCallContext context)
    {
        var observer = new ObserverContext<EntityDiscoverEvent>(responseStream, context);
        // The observer is added to the publisher before the snapshot is sent, so it is already
        // registered for live notifications while the snapshot is being built.
        var task = _entityDiscoverPublisher.AddObserver(observer);

        // Send all previously discovered entitites
        PostInitialObserveEntityDiscoveryEvents(observer);

        await task;
    }

    /// <summary>
    /// Same pattern as entity discovery: register the observer, post the current remote controllers
    /// to it alone, then wait on the publisher's task.
    /// </summary>
    public override async Task ObserveRemoteControllersDiscovery(ControllerSubscription request, IServerStreamWriter<RemoteControllerDiscoverEvent> responseStream, ServerCallContext context)
    {
        var observer = new ObserverContext<RemoteControllerDiscoverEvent>(responseStream, context);
        var task = _remoteControllerDiscoverPublisher.AddObserver(observer);

        // Send all previously discovered remote controllers
        PostInitialObserveRemoteControllersEvents(observer);

        await task;
    }

    public override Task<SetEntityNameResponse> SetEntityName(SetEntityNameRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.SetName(request.EntityId, request.Name);
            return Task.FromResult(new SetEntityNameResponse());
        });
    }

    public override Task<IdentifyResponse> Identify(IdentifyRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.Identify(request.EntityIdList.ToList(), request.DurationMS);
            return Task.FromResult(new IdentifyResponse());
        });
    }

    public override Task<SetConfigurationResponse> SetConfiguration(SetConfigurationRequest request, ServerCallContext context)
    {
        // Validation runs before HandleRequestSafe, so anything it raises is outside that wrapper.
        // Without it, the cast below would wrap silently; for example, 70000 would become 4464.
        Validators.IsUshort(request.ConfigurationIndex, nameof(request.ConfigurationIndex));
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.SetConfiguration(request.EntityId, (ushort)request.ConfigurationIndex);
            return Task.FromResult(new SetConfigurationResponse());
        });
    }

    public override Task<SelectClockSourceResponse> SelectClockSource(SelectClockSourceRequest request, ServerCallContext context)
    {
        // Both indexes are checked before either is cast, so a bad value in either one stops the
        // call before the controller is reached.
        Validators.IsUshort(request.ClockDomainIndex, nameof(request.ClockDomainIndex));
        Validators.IsUshort(request.ClockSourceIndex, nameof(request.ClockSourceIndex));

        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.SetClockSource(request.EntityId, (ushort)request.ClockDomainIndex, (ushort)request.ClockSourceIndex);
            return Task.FromResult(new SelectClockSourceResponse());
        });
    }

    public override Task<SelectClockDomainReferenceResponse> SelectClockDomainReference(SelectClockDomainReferenceRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // 48 kHz is the default; only an explicitly set 44.1 kHz value selects the other
            // frequency, and an absent field or any other value keeps 48 kHz.
            var frequency = ClockSourceFreq.Crf48KHz;
            if (request.HasClockFrequency && request.ClockFrequency == ClockDomainReferenceClock.Crf441KHz)
                frequency = ClockSourceFreq.Crf441KHz;

            // The request carries nothing for the second argument, so it is always 0 here.
            EntitiesController.SelectClockDomainReference(request.ReferenceEntityId, 0, request.FollowersEntityIdList.ToList(), frequency);
            return Task.FromResult(new SelectClockDomainReferenceResponse());
        });
    }

    public override Task<BindStreamResponse> BindStream(BindStreamRequest request, ServerCallContext context)
    {
        Validators.IsUshort(request.ListenerStreamIndex, nameof(request.ListenerStreamIndex));
        Validators.IsUshort(request.TalkerStreamIndex, nameof(request.TalkerStreamIndex));

        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // A single connection is wrapped in a list so that it takes the same Bind path as
            // BindStreams.
            var list = new List<IAvdeccConnection> {
                new AvdeccConnection(request.ListenerEntityId, (ushort)request.ListenerStreamIndex, request.TalkerEntityId, (ushort)request.TalkerStreamIndex)
            };
            EntitiesController.Bind(list);
            return Task.FromResult(new BindStreamResponse());
        });
    }

    public override Task<BindStreamsResponse> BindStreams(BindStreamsRequest request, ServerCallContext context)
    {
        // Every entry is validated before any binding starts, so one out-of-range index rejects
        // the whole batch and nothing is bound.
        foreach (var req in request.Requests)
        {
            Validators.IsUshort(req.ListenerStreamIndex, nameof(req.ListenerStreamIndex));
            Validators.IsUshort(req.TalkerStreamIndex, nameof(req.TalkerStreamIndex));
        }
        
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // The cast to IAvdeccConnection makes ToList produce the List<IAvdeccConnection> that
            // Bind takes.
            EntitiesController.Bind(
                request.Requests.Select(
                    r => new AvdeccConnection(r.ListenerEntityId, (ushort)r.ListenerStreamIndex, r.TalkerEntityId, (ushort)r.TalkerStreamIndex)
                    as IAvdeccConnection
                ).ToList()
            );
            return Task.FromResult(new BindStreamsResponse());
        });

    }

    public override Task<BindFirstCommonStreamOfListenersResponse> BindFirstCommonStreamOfListeners(BindFirstCommonStreamOfListenersRequest request, ServerCallContext context)
    {
        Validators.IsUshort(request.TalkerStreamIndex, nameof(request.TalkerStreamIndex));

        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.BindFirstCommonStreamOfListeners(request.ListenersEntityId.ToList(), request.TalkerEntityId, (ushort)request.TalkerStreamIndex);
            return Task.FromResult(new BindFirstCommonStreamOfListenersResponse());
        });
    }

    public override Task<UnbindStreamResponse> UnbindStream(UnbindStreamRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.UnbindListener(request.ListenerEntityId, (ushort)request.ListenerStreamIndex);
            return Task.FromResult(new UnbindStreamResponse());
        });
    }

    public override Task<UnbindStreamsResponse> UnbindStreams(UnbindStreamsRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // Groups stream indexes by listener entity. For example, (A,0), (A,2), (B,1) becomes
            // {A: [0, 2], B: [1]}. TryAdd creates the list only on the first sight of a listener,
            // and a repeated pair is added twice.
            var dict = new Dictionary<ulong, List<uint>>();
            foreach (var l in request.ListenersStreams)
            {
                dict.TryAdd(l.ListenerEntityId, []);
                dict[l.ListenerEntityId].Add(l.ListenerStreamIndex);
            }
            EntitiesController.UnbindListeners(dict);
            return Task.FromResult(new UnbindStreamsResponse());
        });
    }

    public override Task<RequestExclusiveAccessResponse> RequestExclusiveAccess(RequestExclusiveAccessRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.RequestExclusiveAccess(request.EntityId);
            return Task.FromResult(new RequestExclusiveAccessResponse());
        });
    }

    public override Task<ReleaseExclusiveAccessResponse> ReleaseExclusiveAccess(ReleaseExclusiveAccessRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            EntitiesController.ReleaseExclusiveAccess(request.EntityId);
            return Task.FromResult(new ReleaseExclusiveAccessResponse());
        });
    }

    public override Task<SetSamplingRateResponse> SetSamplingRate(SetSamplingRateRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // ToHashSet drops repeated entity ids before the call.
            EntitiesController.SetSamplingRate(request.SamplingRate, request.EntityIdList.ToHashSet());
            return Task.FromResult(new SetSamplingRateResponse());
        });
    }

    public override Task<ElleLio.GRPC.SetProgIdResponse> SetControllerProgId(SetProgIdRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            _controllerManager.SetProgId(request.Index, (ushort)request.ProgId);
            return Task.FromResult(new ElleLio.GRPC.SetProgIdResponse());
        });
    }

    /// <summary>
    /// The backend exports only to a file, so the state is written to a randomly named temporary
    /// file, read back into the response, and the file is then deleted.
    /// </summary>
    public override Task<DumpNetworkEntitiesResponse> DumpNetworkEntities(DumpNetworkEntitiesRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // Export to file
            var tmpFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A false result becomes an AvdeccControllerException, raised inside
            // HandleRequestSafe. The Binary flag selects the export format and is passed through
            // unchanged.
            if (!_controllerManager.RedundantAvdeccEntitiesController.ExportFullNetworkState(0, tmpFilePath, request.Binary))
                throw new AvdeccControllerException("Export failed");

            // Response
            var response = new DumpNetworkEntitiesResponse
            {
                Content = ByteString.CopyFrom(File.ReadAllBytes(tmpFilePath))
            };

            // Remove the file
            File.Delete(tmpFilePath);

            return Task.FromResult(response);
        });
    }

    public override Task<LoadNetworkEntitiesResponse> LoadNetworkEntities(LoadNetworkEntitiesRequest request, ServerCallContext context)
    {
        // The lambda is async because the upload is written with WriteAllBytesAsync before the
        // backend reads it back by path.
        return RequestHandlerHelper.HandleRequestSafe(async () =>
        {
            var tmpFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                await File.WriteAllBytesAsync(tmpFilePath, request.Content.ToByteArray());
                // The preload only previews the file contents. Failures come back in the result
                // and are reported through ErrorType rather than thrown.
                var result = _controllerManager.RedundantAvdeccEntitiesController.PreloadNetworkState(0, tmpFilePath);
                return CreateResponseFromPreloadResult(result);
            }
            finally
            {
                File.Delete(tmpFilePath);
            }
        });
    }

    /// <summary>
    /// Builds one DumpNetworkEntity per preview in the preload result and sets ErrorType from the
    /// result's OperationError. With no previews, the response carries only the error type.
    /// </summary>
    private static LoadNetworkEntitiesResponse CreateResponseFromPreloadResult(PreloadEntitiesResult result)
    {
        var response = new LoadNetworkEntitiesResponse
        {
            ErrorType = MapErrorType(result.OperationError)
        };

        var previews = result.ToPreviews();
        foreach (var preview in previews)
        {
            var entity = new DumpNetworkEntity()
            {
                EntityId = preview.EntityId,
                EntityModelId = preview.EntityModelId,
                ModelType = preview.ModelType,
                Name = preview.Name,
                Vendor = preview.VendorName,
                MacAddress = preview.MacAddress,
                IsCalvetroCompilant = preview.IsCalvetroCompilant,
                IsRedundant = preview.IsRedundant,
                AudioUnitSamplingRate = preview.CurrentSamplingRate,
                ConfigurationIndex = preview.CurrentConfigurationIndex
            };
            entity.BoundTalkers.AddRange(preview.BoundTalkers);

            DumpPreloadEntityAudioClusters(preview, entity);
            DumpPreloadEntityInputStreamInfo(preview, entity);
            DumpPreloadEntityOutputStreamInfo(preview, entity);

            foreach (var (connectionIndex, talkerStream) in preview.Connections)
            {
                // BoundConnections is keyed by the listener connection index and set through the
                // indexer, so a repeated index keeps the last talker.
                entity.BoundConnections[connectionIndex] = new DumpConnection
                {
                    TalkerEntityId = talkerStream.EntityId,
                    TalkerStreamIndex = talkerStream.StreamIndex
                };
            }

            response.Entites.Add(entity);
        }

        return response;
    }

    /// <summary>
    /// Copies the input and output cluster index lists in their enumeration order.
    /// </summary>
    private static void DumpPreloadEntityAudioClusters(IPreloadEntityPreview entity, DumpNetworkEntity dumpEntity)
    {
        foreach (var audioCluster in entity.InputClusterIndexes)
            dumpEntity.InputAudioClustersIndexes.Add(audioCluster);

        foreach (var audioCluster in entity.OutputClusterIndexes)
            dumpEntity.OutputAudioClustersIndexes.Add(audioCluster);
    }

    /// <summary>
    /// Fills StreamOutputInfos keyed by stream index, copying format, AVB interface index and any
    /// redundant stream indexes.
    /// </summary>
    private static void DumpPreloadEntityOutputStreamInfo(IPreloadEntityPreview entity, DumpNetworkEntity dumpEntity)
    {
        foreach (var (i, info) in entity.OutputStreamInfos)
        {
            var streamInfo = new DumpStreamOutputInfo
            {
                CurrentFormat = info.CurrentFormat,
                AvbInterfaceIndex = info.AvbInterfaceIndex
            };

            foreach (var index in info.RedundantStreamIndexes)
                streamInfo.RedundantIndexes.Add(index);

            // Assigning through the indexer means a repeated stream index overwrites the earlier
            // entry instead of failing.
            dumpEntity.StreamOutputInfos[i] = streamInfo;
        }
    }

    /// <summary>
    /// Mirror of the output helper for input streams, filling StreamInputInfos.
    /// </summary>
    private static void DumpPreloadEntityInputStreamInfo(IPreloadEntityPreview entity, DumpNetworkEntity dumpEntity)
    {
        foreach (var (i, info) in entity.InputStreamInfos)
        {
            var streamInfo = new DumpStreamInputInfo
            {
                CurrentFormat = info.CurrentFormat,
                AvbInterfaceIndex = info.AvbInterfaceIndex
            };

            foreach (var redundantIndex in info.RedundantStreamIndexes)
                streamInfo.RedundantIndexes.Add(redundantIndex);

            dumpEntity.StreamInputInfos[i] = streamInfo;
        }
    }

    /// <summary>
    /// Writes the uploaded state to a temporary file and submits it with the
    /// entity-to-configuration map. The empty response is returned once the submission call
    /// returns, and the finally block removes the file.
    /// </summary>
    public override Task<ApplyNetworkConfigurationsResponse> ApplyNetworkConfigurations(ApplyNetworkConfigurationsRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(async () =>
        {
            var tmpFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                await File.WriteAllBytesAsync(tmpFilePath, request.Content.ToByteArray());
                _controllerManager.RedundantAvdeccEntitiesController.SubmitLoadNetworkState(0, tmpFilePath,
                    request.EntityIdToConfigurationEntityId.ToDictionary(kvp => kvp.Key, kvp => kvp.Value));
                return new ApplyNetworkConfigurationsResponse();
            }
            finally
            {
                File.Delete(tmpFilePath);
            }
        });
    }

    /// <summary>
    /// Loads virtual entities from the uploaded file, reporting the outcome through ErrorType
    /// rather than an exception.
    /// </summary>
    public override Task<LoadVirtualEntitiesResponse> LoadVirtualEntities(LoadVirtualEntitiesRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(async () =>
        {
            var tmpFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            await File.WriteAllBytesAsync(tmpFilePath, request.Content.ToByteArray());
            var preloadResult = _controllerManager.RedundantAvdeccEntitiesController.LoadVirtualEntities(0, tmpFilePath, true);
            // A ParseError from the first attempt, made with the flag true, triggers a second
            // attempt on the same file with the flag false; the second result alone decides the
            // response. Any other outcome of the first attempt is returned as is.
            if (preloadResult.ErrorType == AnsFileReadError.ParseError)
            {
                preloadResult = _controllerManager.RedundantAvdeccEntitiesController.LoadVirtualEntities(0, tmpFilePath, false);
            }
            File.Delete(tmpFilePath);
            return new LoadVirtualEntitiesResponse()
            {
                ErrorType = MapErrorType(preloadResult.ErrorType)
            };
        });
    }

    public override Task<LoadVirtualEntityModelResponse> LoadVirtualEntityModel(LoadVirtualEntityModelRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(async () =>
        {
            var tmpFilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            await File.WriteAllBytesAsync(tmpFilePath, request.Content.ToByteArray());
            // Optional fields fall back here: NumberOfEntities becomes 1 when absent, and
            // EntityName and StartIndex become null. ConfigurationIndex is passed as received.
            _controllerManager.RedundantAvdeccEntitiesController.LoadEntityFromEntityModelFile(
                tmpFilePath,
                (ushort)(request.HasNumberOfEntities ? request.NumberOfEntities : 1),
                request.HasEntityName ? request.EntityName : null,
                request.ConfigurationIndex,
                request.HasStartIndex ? request.StartIndex : null);
            File.Delete(tmpFilePath);
            return new LoadVirtualEntityModelResponse();
        });
    }

    public override Task<UnloadVirtualEntitiesResponse> UnloadVirtualEntities(UnloadVirtualEntitiesRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            _controllerManager.RedundantAvdeccEntitiesController.UnloadVirtualEntities(0, request.EntityIdList.ToList(), request.UnbindAllStreams);
            return Task.FromResult(new UnloadVirtualEntitiesResponse());
        });
    }

    /// <summary>
    /// Server streaming call: the upgrade task reports progress, and each report is written to the
    /// client as a FirmwareUpgradeResponse. The call ends when the task returned by
    /// PerformFirmwareUpgrade completes.
    /// </summary>
    public override Task UploadFirmwareUpgrade(FirmwareUpgradeRequest request, IServerStreamWriter<FirmwareUpgradeResponse> responseStream, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // Progress<T> runs its handler asynchronously, and this handler is async, so reports
            // can overlap. The semaphore keeps one WriteAsync in flight at a time, as a gRPC
            // response stream requires.
            var writeLock = new SemaphoreSlim(1, 1);
            return _controllerManager.RedundantAvdeccEntitiesController.PerformFirmwareUpgrade(
                request.EntityId,
                request.Content.ToByteArray(),
                new Progress<FirmwareUpgradeProgressData>(async (progressData) =>
                {
                    if (!context.CancellationToken.IsCancellationRequested)
                    {
                        // Ignore this write if the client hang up
                        await writeLock.WaitAsync();
                        try
                        {
                            // MapProgressState runs inside this try block, so an unmapped state is
                            // caught below like a failed write.
                            await responseStream.WriteAsync(new FirmwareUpgradeResponse
                            {
                                EntityId = request.EntityId,
                                Progress = progressData.Progress,
                                State = MapProgressState(progressData.State)
                            });
                        }
                        catch (Exception)
                        {
                            // A failed write only drops that one report; the upgrade keeps
                            // running, and the finally block still releases the lock.
                            return;
                        }
                        finally
                        {
                            writeLock.Release();
                        }
                    }
                }),
                context.CancellationToken);
        });
    }

    public override Task<ResetEntityStateResponse> ResetEntityState(ResetEntityStateRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // Only the entity name reset is taken from the request; other
            // ResetPreloadEntityDataOptions settings keep their defaults.
            _controllerManager.RedundantAvdeccEntitiesController.ResetCalvetroConfiguration(request.EntityIdList.ToList(), new ResetPreloadEntityDataOptions
            {
                ResetEntityName = request.ResetEntityName
            });
            return Task.FromResult(new ResetEntityStateResponse());
        });
    }

    /// <summary>
    /// Streams the set of entities with pending operations: first the current set to this observer
    /// alone, then every change broadcast by OnPendingOperationStateChanged.
    /// </summary>
    public override async Task ObservePendingOperations(PendingOperationsSubscription request, IServerStreamWriter<PendingOperationStateEvent> responseStream, ServerCallContext context)
    {
        var observer = new ObserverContext<PendingOperationStateEvent>(responseStream, context);
        var task = _pendingOperationStatePublisher.AddObserver(observer);

        // Send all pending operations
        PostInitialPendingOperationsEvents(observer);

        await task;
    }

    /// <summary>
    /// Has an effect only when the store also implements IManualPendigOperationDataStore; otherwise
    /// nothing changes, yet a normal response is still returned. It is not wrapped in
    /// HandleRequestSafe.
    /// </summary>
    public override Task<SimulatePendingOperationsResponse> SimulatePendingOperations(SimulatePendingOperationsRequest request, ServerCallContext context)
    {
        var datastore = _controllerManager.PendingOperationsDataStore as IManualPendigOperationDataStore;
        if (datastore != null)
            datastore.IsPending = request.IsPending;

        return Task.FromResult(new SimulatePendingOperationsResponse());
    }

    private void PostInitialPendingOperationsEvents(ObserverContext<PendingOperationStateEvent> ctx)
    {
        // Publish addresses only the new observer, so existing observers do not receive a repeat
        // of the snapshot.
        _pendingOperationStatePublisher.Publish(
            new PublishEvent<PendingOperationStateEvent>(ctx, GetPendingOperationStateEvent(PendingOperationDataStore.GetPendingOperationStates().Keys)));
    }

    private void OnPendingOperationStateChanged(object? sender, PendingOperationStateChangeEvent e)
    {
        // Each change event lists the keys of CurrentState, the same shape as the initial
        // snapshot, and goes to all observers.
        _pendingOperationStatePublisher.NotifyObservers(GetPendingOperationStateEvent(e.CurrentState.Keys));
    }

    /// <summary>
    /// Only the map keys carry information; each value is an empty PendingOperationEntityState. An
    /// empty input yields an empty map, meaning nothing is pending.
    /// </summary>
    private PendingOperationStateEvent GetPendingOperationStateEvent(IEnumerable<ulong> entityList)
    {
        var ev = new PendingOperationStateEvent();

        foreach (var id in entityList)
            ev.PendingOperationsMap.Add(id, new PendingOperationEntityState { });

        return ev;
    }

    /// <summary>
    /// One-to-one translation of the backend progress states; any other value throws
    /// NotImplementedException.
    /// </summary>
    private FirmwareUpgradeState MapProgressState(FirmwareUpgradeProgressState state)
    {
        return state switch
        {
            FirmwareUpgradeProgressState.Starting => FirmwareUpgradeState.Starting,
            FirmwareUpgradeProgressState.StartError => FirmwareUpgradeState.StartError,
            FirmwareUpgradeProgressState.Uploading => FirmwareUpgradeState.Uploading,
            FirmwareUpgradeProgressState.UploadError => FirmwareUpgradeState.UploadError,
            FirmwareUpgradeProgressState.Storing => FirmwareUpgradeState.Storing,
            FirmwareUpgradeProgressState.StoreError => FirmwareUpgradeState.StoreError,
            FirmwareUpgradeProgressState.Complete => FirmwareUpgradeState.Complete,
            _ => throw new NotImplementedException()
        };
    }

    public override Task<ElleLio.GRPC.GetProgIdResponse> GetControllerProgId(GetProgIdRequest request, ServerCallContext context)
    {
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // The requested index is echoed back next to its prog id.
            return Task.FromResult(new ElleLio.GRPC.GetProgIdResponse
            {
                Index = request.Index,
                ProgId = _controllerManager.GetProgId(request.Index)
            });
        });
    }

    /// <summary>
    /// Each entity is published in its own try block, so an entity whose event cannot be built or
    /// sent is skipped silently and the rest of the snapshot still goes out.
    /// </summary>
    private void PostInitialObserveEntityDiscoveryEvents(ObserverContext<EntityDiscoverEvent> observer)
    {
        foreach (var entity in EntitiesController.GetDiscoveredAvdeccEntities())
        {
            try
            {
                _entityDiscoverPublisher.Publish(new PublishEvent<EntityDiscoverEvent>(observer, CreateEntityOnlineEvent(entity)));
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Public handler for the backend event; it broadcasts to every discovery observer, unlike the
    /// snapshot, which targets one.
    /// </summary>
    public void OnEntityDiscovered(object? sender, IAvdeccEntity entity)
    {
        _entityDiscoverPublisher.NotifyObservers(CreateEntityOnlineEvent(entity));
    }

    public void OnEntityUpdated(object? sender, EntityUpdatedEventArgs eventArgs)
    {
        // An update to a listed property is dropped; any other update re-sends the entity's full
        // details.
        if (!_ignoredUpdateProperties.Contains(eventArgs.PropertyName))
            _entityDiscoverPublisher.NotifyObservers(CreateEntityUpdatedEvent(eventArgs.Entity));
    }

    public void OnEntityOffline(object? sender, EntityOfflineEventArgs eventArgs)
    {
        _entityDiscoverPublisher.NotifyObservers(CreateEntityOfflineEvent(eventArgs.EntityId));
    }

    /// <summary>
    /// Discovery events share one message type: Type says which event is packed in Any, and clients
    /// unpack by it.
    /// </summary>
    private EntityDiscoverEvent CreateEntityOnlineEvent(IAvdeccEntity entity)
    {
        var onlineEvent = new EntityOnlineEvent
        {
            EntityId = entity.EntityId,
            Details = BuildEntityDetails(entity),
        };

        return new EntityDiscoverEvent
        {
            Type = EntityDiscoverEventType.EntityOnline,
            Event = Any.Pack(onlineEvent)
        };
    }

    /// <summary>
    /// An update carries the complete EntityDetails, not just the changed property, so clients can
    /// replace their copy.
    /// </summary>
    private EntityDiscoverEvent CreateEntityUpdatedEvent(IAvdeccEntity entity)
    {
        var onlineEvent = new EntityUpdatedEvent
        {
            EntityId = entity.EntityId,
            Details = BuildEntityDetails(entity)
        };

        return new EntityDiscoverEvent
        {
            Type = EntityDiscoverEventType.EntityUpdated,
            Event = Any.Pack(onlineEvent)
        };
    }

    /// <summary>
    /// An offline event carries only the entity id, since no details are needed to drop an entity.
    /// </summary>
    private EntityDiscoverEvent CreateEntityOfflineEvent(ulong entityId)
    {
        var offlineEvent = new EntityOfflineEvent
        {
            EntityId = entityId
        };

        return new EntityDiscoverEvent
        {
            Type = EntityDiscoverEventType.EntityOffline,
            Event = Any.Pack(offlineEvent)
        };
    }

    /// <summary>
    /// Builds the full protobuf view of an entity. Nullable strings become empty strings because
    /// protobuf string setters reject null, and FirmwareUpgradeMaxLength is 0 when the entity has
    /// no firmware upgrade data. IsSubscribedToUnsolicited is true only in the Registered state.
    /// </summary>
    private EntityDetails BuildEntityDetails(IAvdeccEntity entity)
    {
        var details = new EntityDetails
        {
            // Informations
            Name = entity.Name ?? "",
            ModelType = entity.ModelType,
            Vendor = entity.Vendor,
            Firmware = entity.Firmware,
            InputClusterCount = (uint)entity.InputAudioClusters.Count,
            OutputClusterCount = (uint)entity.OutputAudioClusters.Count,
            DynamicInputMappingSupported = entity.DynamicInputMappingSupported,
            DynamicOutputMappingSupported = entity.DynamicOutputMappingSupported,
            CalvetroCompliance = MapCalvetroCompliance(entity.Calvetro),
            SupportedCalvetroVersion = entity.SupportedCalvetroVersion ?? string.Empty,
            AdvertisedCalvetroVersion = entity.AdvertisedCalvetroVersion ?? string.Empty,
            LockingControllerEntityId = entity.LockingControllerEntityId,
            IsIdentifying = entity.IsIdentifying,
            IsVirtual = entity.IsVirtual,
            FirmwareUpgradeMaxLength = entity.FirmwareUpgrade?.MaxLength ?? 0,
            EntityModelId = entity.EntityModelId,
            IsSubscribedToUnsolicited = entity.UnsolicitedRegisterState == ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState.Registered,
            UnsolicitedRegisterState = MapUnsolicitedRegisterState(entity.UnsolicitedRegisterState),
            SystemId = BuildSystemId(entity.SystemId),
            ClockDomainState = BuildClockDomainState(entity.ClockDomainState)
        };

        // Streams are split by the two predicates. A stream matching neither is left out, and a
        // stream matching both would appear in both lists.
        details.AudioInputStreams.AddRange(entity.InputStreams.Where(Utils.IsAudioStream).Select(BuildGrpcStream));
        details.AudioOutputStreams.AddRange(entity.OutputStreams.Where(Utils.IsAudioStream).Select(BuildGrpcStream));
        details.ClockInputStreams.AddRange(entity.InputStreams.Where(Utils.IsCRFStream).Select(BuildGrpcStream));
        details.ClockOutputStreams.AddRange(entity.OutputStreams.Where(Utils.IsCRFStream).Select(BuildGrpcStream));
        details.ClockDomains.AddRange(entity.ClockDomains.Select(BuildGrpcClockDomain));
        details.InputAudioClusters.AddRange(entity.InputAudioClusters.Select(BuildGrpcAudioCluster));
        details.OutputAudioClusters.AddRange(entity.OutputAudioClusters.Select(BuildGrpcAudioCluster));

        // These maps use Add, which for a protobuf map rejects a key already present, unlike the
        // indexer assignments in the dump helpers.
        foreach (var (i, avbInterface) in entity.AvbInterfaces)
            details.AvbInterfaces.Add(i, BuildGrpcAvbInterface(avbInterface));

        foreach (var (i, configuration) in entity.Configurations)
            details.Configurations.Add(i, BuildGrpcConfiguration(configuration));

        foreach (var (i, audioUnit) in entity.AudioUnits)
            details.AudioUnits.Add(i, BuildGrpcAudioUnit(audioUnit));

        // Incompatibility reasons are sent only for non Calvetro entities; other entities always get
        // an empty list.
        if (entity.Calvetro == CalvetroConformance.NotCalvetro)
            details.IncompatibilityReasons.AddRange(entity.CapabilityChangedEvents.Select(e => new IncompatibilityReason
            {
                Message = e.Message
            }));

        return details;
    }

    /// <summary>
    /// Maps each known backend state to its gRPC twin; an unknown value throws, which the entity
    /// snapshot loop catches per entity.
    /// </summary>
    private static UnsolicitedRegisterState MapUnsolicitedRegisterState(ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState unsolicitedRegisterState)
    {
        return unsolicitedRegisterState switch
        {
            ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState.NeverRegistered => UnsolicitedRegisterState.NeverRegistered,
            ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState.Registered => UnsolicitedRegisterState.Registered,
            ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState.UnregisteredByController => UnsolicitedRegisterState.UnregisteredByController,
            ControllerServiceModel.Datastore.Model.UnsolicitedRegisterState.UnregisteredByEntity => UnsolicitedRegisterState.UnregisteredByEntity,
            _ => throw new NotImplementedException(),
        };
    }

    /// <summary>
    /// Unlike the other mappers, an unknown leader state maps to UnknownLeaderState instead of
    /// throwing.
    /// </summary>
    private ClockDomainState BuildClockDomainState(ControllerServiceModel.Datastore.Model.ClockDomainState state)
    {
        return new ClockDomainState()
        {
            Name = state.Name,
            LeaderState = (state.LeaderState) switch
            {
                ControllerServiceModel.Datastore.Model.ClockDomainLeaderState.Leader => ClockDomainLeaderState.IsGlobalLeader,
                ControllerServiceModel.Datastore.Model.ClockDomainLeaderState.IndependantLeader => ClockDomainLeaderState.IsOneOfAleader,
                ControllerServiceModel.Datastore.Model.ClockDomainLeaderState.CanBeLeader => ClockDomainLeaderState.CanBeAleader,
                ControllerServiceModel.Datastore.Model.ClockDomainLeaderState.CannotBeLeader => ClockDomainLeaderState.CannotBeAleader,
                _ => ClockDomainLeaderState.UnknownLeaderState,
            },
            IsLockedToMediaStream = state.IsLockedToMediaStream,
        };
    }

    /// <summary>
    /// Id and Name are optional: each is set only when the backend has a value, since a protobuf
    /// setter rejects null and an unset field lets clients tell "absent" from a default.
    /// </summary>
    private DeviceSystemID BuildSystemId(IDeviceSystemId systemId)
    {
        var v = new DeviceSystemID
        {
            IsSupported = systemId.IsSupported
        };

        if (systemId.SystemId != null)
            v.Id = systemId.SystemId.Value;

        if (systemId.Name != null)
            v.Name = systemId.Name;

        return v;
    }

    /// <summary>
    /// The in-development state maps to NotCertified and the approved state to Certified; an
    /// unknown value throws ArgumentOutOfRangeException.
    /// </summary>
    private static CalvetroCompliance MapCalvetroCompliance(CalvetroConformance calvetro)
    {
        return calvetro switch
        {
            CalvetroConformance.NotCalvetro => CalvetroCompliance.NotCalvetro,
            CalvetroConformance.CalvetroInDevelopment => CalvetroCompliance.NotCertified,
            CalvetroConformance.CalvetroApproved => CalvetroCompliance.Certified,
            _ => throw new ArgumentOutOfRangeException(nameof(calvetro), $"Unknown type {calvetro} to map")
        };
    }

    private AudioUnit BuildGrpcAudioUnit(IAudioUnit audioUnit)
    {
        var obj = new AudioUnit
        {
            CurrentSamplingRate = audioUnit.CurrentFrequency,
            SupportsSamplingRateConverterForOutput = audioUnit.SupportsSamplingRateConverterForOutput,
            SupportsSamplingRateConverterForInput = audioUnit.SupportsSamplingRateConverterForInput
        };

        // Supported rates are copied in the backend's order.
        foreach (var sampleRate in audioUnit.SampleRates)
            obj.SupportedSamplingRates.Add(sampleRate);

        return obj;
    }

    private Configuration BuildGrpcConfiguration(IConfiguration configuration)
    {
        return new Configuration
        {
            Name = configuration.Name,
            IsSelected = configuration.IsSelected
        };
    }

    /// <summary>
    /// AsPath is copied as received, keeping its order.
    /// </summary>
    private static AvbInterface BuildGrpcAvbInterface(IAvbInterface avbInterface)
    {
        var v = new AvbInterface
        {
            MacAddress = avbInterface.MacAddress,
            PropagationDelay = avbInterface.PropagationDelay,
            ClockIdentity = avbInterface.ClockIdentity,
        };
        v.AsPath.AddRange(avbInterface.AsPath);
        return v;
    }

    private Stream BuildGrpcStream(IAvdeccStream stream)
    {
        var r = new Stream
        {
            Index = stream.Index,
            AvbInterface = stream.AvbInterfaceIndex,
            DefaultName = stream.DefaultName,
            SignalingSupported = stream.SignalingSupported
        };
        // Redundant stream indexes are widened to uint to match the protobuf field.
        r.RedundantStreams.AddRange(stream.RedundantStreamIndexes.Select(i => (uint)i).ToList());
        r.StreamFormats.AddRange(stream.Formats);
        return r;
    }

    /// <summary>
    /// The cluster's global index becomes Index, and its AVB index is carried separately as
    /// AvbDescriptorIndex.
    /// </summary>
    private AudioCluster BuildGrpcAudioCluster(AudioClusterStatic audioCluster)
    {
        return new AudioCluster
        {
            Index = audioCluster.GlobalIndex,
            DefaultName = audioCluster.DefaultName,
            AvbDescriptorIndex = audioCluster.AvbIndex
        };
    }

    private ElleLio.GRPC.ClockDomain BuildGrpcClockDomain(ControllerServiceModel.Datastore.Model.ClockDomain cd)
    {
        var obj = new ElleLio.GRPC.ClockDomain
        {
            Index = cd.Index,
            MediaClockReference = cd.MediaClockReference,
            SelectedClockSourceIndex = cd.SelectedClockSource.Index
        };

        foreach (var clockSource in cd.ClockSources)
            obj.ClockSources.Add(BuildGrpcClockSource(clockSource));

        return obj;
    }

    /// <summary>
    /// The clock source type is chosen by runtime class. StreamIndex is set only for the two
    /// stream-based kinds, and any other class throws NotImplementedException.
    /// </summary>
    private ElleLio.GRPC.ClockSource BuildGrpcClockSource(IClockSource cs)
    {
        var v = new ElleLio.GRPC.ClockSource
        {
            Index = cs.Index,
            Name = cs.Name
        };

        switch (cs)
        {
            case InternalClockSource:
                v.Type = ClockSourceType.Internal;
                break;
            case ExternalClockSource:
                v.Type = ClockSourceType.External;
                break;
            case StreamClockSource clockInput:
                v.Type = ClockSourceType.ClockInputStream;
                v.StreamIndex = clockInput.StreamIndex;
                break;
            case StreamAudioSource streamAudioSource:
                v.Type = ClockSourceType.AudioInputStream;
                v.StreamIndex = streamAudioSource.StreamIndex;
                break;
            default:
                throw new NotImplementedException();
        };

        return v;
    }

    /// <summary>
    /// Unlike the entity snapshot, there is no per-item try block here, so an exception stops the
    /// remaining remote controllers from being sent.
    /// </summary>
    private void PostInitialObserveRemoteControllersEvents(ObserverContext<RemoteControllerDiscoverEvent> ctx)
    {
        foreach (var avdeccController in EntitiesController.GetRemoteControllers().Values)
        {
            _remoteControllerDiscoverPublisher.Publish(new PublishEvent<RemoteControllerDiscoverEvent>(ctx, CreateRemoteControllerDiscoverOnlineEvent(avdeccController)));
        }
    }

    private void OnRemoteControllerOnline(object? sender, AvdeccController ctrl)
    {
        _remoteControllerDiscoverPublisher.NotifyObservers(CreateRemoteControllerDiscoverOnlineEvent(ctrl));
    }

    private void OnRemoteControllerOffline(object? sender, ulong controllerId)
    {
        _remoteControllerDiscoverPublisher.NotifyObservers(CreateRemoteControllerDiscoverOfflineEvent(controllerId));
    }

    /// <summary>
    /// An online event carries the controller's name; the offline event below carries only the id
    /// with IsOnline false.
    /// </summary>
    private RemoteControllerDiscoverEvent CreateRemoteControllerDiscoverOnlineEvent(AvdeccController ctrl)
    {
        return new RemoteControllerDiscoverEvent
        {
            EntityId = ctrl.EntityId,
            IsOnline = true,
            Name = ctrl.Name,
        };
    }

    private RemoteControllerDiscoverEvent CreateRemoteControllerDiscoverOfflineEvent(ulong ctrlId)
    {
        return new RemoteControllerDiscoverEvent
        {
            EntityId = ctrlId,
            IsOnline = false
        };
    }

    /// <summary>
    /// Each group detaches its backend handlers before stopping its publisher, so no further events
    /// reach a publisher once it has been stopped.
    /// </summary>
    public void Stop()
    {
        EntitiesController.EntityDiscovered -=  OnEntityDiscovered;
        EntitiesController.EntityUpdated -= OnEntityUpdated;
        EntitiesController.EntityOffline -= OnEntityOffline;
        _entityDiscoverPublisher.Stop();

        PendingOperationDataStore.PendingOperationStateChanged -= OnPendingOperationStateChanged;
        _pendingOperationStatePublisher.Stop();

        EntitiesController.RemoteControllerOnline -= OnRemoteControllerOnline;
        EntitiesController.RemoteControllerOffline -= OnRemoteControllerOffline;
        _remoteControllerDiscoverPublisher.Stop();
    }

    /// <summary>
    /// True while any of the three publishers still has at least one observer.
    /// </summary>
    public bool HasAnyObserver()
    {
        return _entityDiscoverPublisher.NumberOfObservers > 0
            || _pendingOperationStatePublisher.NumberOfObservers > 0
            || _remoteControllerDiscoverPublisher.NumberOfObservers > 0;
    }

    /// <summary>
    /// Translates backend file read errors to the gRPC enum. Most names match, but
    /// OperationNotSupported becomes NotSupported and AtdecServerNotOnline becomes
    /// ControllerNotOnline. Any other value throws NotImplementedException.
    /// </summary>
    private static EntityLoadErrorType MapErrorType(AnsFileReadError error)
    {
        return error switch
        {
            AnsFileReadError.__NoError => EntityLoadErrorType.NoError,
            AnsFileReadError.AccessDenied => EntityLoadErrorType.AccessDenied,
            AnsFileReadError.FileRead => EntityLoadErrorType.FileReadError,
            AnsFileReadError.IncompatibleDumpVersion => EntityLoadErrorType.IncompatibleDumpVersion,
            AnsFileReadError.ParseError => EntityLoadErrorType.ParseError,
            AnsFileReadError.MissingKey => EntityLoadErrorType.MissingKey,
            AnsFileReadError.InvalidKey => EntityLoadErrorType.InvalidKey,
            AnsFileReadError.InvalidValue => EntityLoadErrorType.InvalidValue,
            AnsFileReadError.OtherError => EntityLoadErrorType.OtherError,
            AnsFileReadError.DuplicateEntityId => EntityLoadErrorType.DuplicateEntityId,
            AnsFileReadError.NotCompliant => EntityLoadErrorType.NotCompliant,
            AnsFileReadError.Incomplete => EntityLoadErrorType.Incomplete,
            AnsFileReadError.MissingInformation => EntityLoadErrorType.MissingInformation,
            AnsFileReadError.IncompatibleEntityModelVersion => EntityLoadErrorType.IncompatibleEntityModelVersion,
            AnsFileReadError.OperationNotSupported => EntityLoadErrorType.NotSupported,
            AnsFileReadError.AtdecServerNotOnline => EntityLoadErrorType.ControllerNotOnline,
            AnsFileReadError.__InternalError => EntityLoadErrorType.InternalError,
            _ => throw new NotImplementedException(),
        };
    }
}
