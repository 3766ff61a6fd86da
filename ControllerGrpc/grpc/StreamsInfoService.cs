/*
 * Serves stream information for AVDECC entities over gRPC: names, formats, dynamic latency info
 * and output signaling, each through its own server-streaming subscription. Every Observe call
 * registers the caller with that kind's publisher, then queues a snapshot of the current
 * data-store values addressed only to that caller, and finally awaits the registration task.
 * Data-store change events, hooked in the constructor, are then turned into update messages
 * broadcast to all observers of the matching publisher. A per-stream cache suppresses repeated
 * input latency updates and is pruned when an entity goes offline. Set calls forward edits to the
 * entities controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc;

internal class StreamsInfoService : StreamsInfo.StreamsInfoBase, IGrpcService
{
    /// <summary>
    /// Source of snapshot data and of the change events this service relays; it is read on each
    /// subscription and on some change events.
    /// </summary>
    private readonly IAvdeccStreamInfoDataStore _dataStore;
    /// <summary>
    /// Receives write requests (names, presentation time); changes it makes are expected to come
    /// back through the data-store events rather than being published here.
    /// </summary>
    private readonly IRedundantAvdeccEntitiesController _entitiesController;

    /// <summary>
    /// One publisher per subscription kind, so each stream only carries messages of its own type
    /// and observers of one kind are counted separately in HasAnyObserver.
    /// </summary>
    private readonly Publisher<StreamNameUpdate> _inputStreamNamePublisher;
    private readonly Publisher<StreamNameUpdate> _outputStreamNamePublisher;
    private readonly Publisher<StreamFormatUpdate> _inputStreamFormatPublisher;
    private readonly Publisher<StreamFormatUpdate> _outputStreamFormatPublisher;
    private readonly Publisher<StreamInputDynamicInfoUpdate> _inputStreamDynamicInfoPublisher;
    private readonly Publisher<StreamOutputDynamicInfoUpdate> _outputStreamDynamicInfoPublisher;
    private readonly Publisher<StreamOutputSignalingInfoUpdate> _outputStreamSignalingInfoPublisher;
    /// <summary>
    /// Binds this instance as the handler for every RPC of the generated StreamsInfo service.
    /// </summary>
    public ServerServiceDefinition ServerServiceDefinition => ElleLio.GRPC.StreamsInfo.BindService(this);

    public StreamsInfoService(IAvdeccStreamInfoDataStore dataStore,
        IRedundantAvdeccEntitiesController entitiesController, string loggerSuffix = "")
    {
        // The loggerSuffix is appended to each publisher name so several service instances can be
        // told apart; with the default empty suffix the names are used as written.
        _inputStreamNamePublisher = new Publisher<StreamNameUpdate>("StreamsInfo inputNames" + loggerSuffix);
        _outputStreamNamePublisher = new Publisher<StreamNameUpdate>("StreamsInfo outputNames" + loggerSuffix);
        _inputStreamFormatPublisher = new Publisher<StreamFormatUpdate>("StreamsInfo inputFormat" + loggerSuffix);
        _outputStreamFormatPublisher = new Publisher<StreamFormatUpdate>("StreamsInfo outputFormat" + loggerSuffix);
        _inputStreamDynamicInfoPublisher = new Publisher<StreamInputDynamicInfoUpdate>("StreamsInfo inputDynamicInfo" + loggerSuffix);
        _outputStreamDynamicInfoPublisher = new Publisher<StreamOutputDynamicInfoUpdate>("StreamsInfo outputDynamicInfo" + loggerSuffix);
        _outputStreamSignalingInfoPublisher = new Publisher<StreamOutputSignalingInfoUpdate>("StreamsInfo signaling" + loggerSuffix);
        _entitiesController = entitiesController;

        _dataStore = dataStore;

        // When entity goes offline clear dynamic info cache to prevent 
        // accumulating outdated data
        _dataStore.EntityOffline += (s, entityId) =>
        {
            // Keys have the form "{entityId}_{streamIndex}", so the trailing underscore in the
            // prefix keeps entity 5 from matching entity 55: "55_2" does not start with "5_". The
            // keys are copied to a list first because removing entries while enumerating Keys
            // would throw.
            var keysToRemove = _inputStreamDynamicInfoCache.Keys
                .Where(k => k.StartsWith($"{entityId}_"))
                .ToList();

            foreach (var key in keysToRemove)
            {
                _inputStreamDynamicInfoCache.Remove(key);
            }
        };

        // Subscriptions are made once here; Stop detaches the name, format, dynamic-info and
        // signaling handlers.
        _dataStore.OutputStreamNameChanged += OnOutputStreamNameChanged;
        _dataStore.InputStreamNameChanged += OnInputStreamNameChanged;

        _dataStore.InputStreamFormatChanged += OnInputStreamFormatChanged;
        _dataStore.OutputStreamFormatChanged += OnOutputStreamFormatChanged;

        _dataStore.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
        _dataStore.OutputStreamDynamicInfoChanged += OnOutputStreamDynamicInfoChanged;

        _dataStore.StreamOutputSignalingInfoChanged += OnStreamOutputSignalingInfoChanged;
        _dataStore.InputStreamMSRPErrorChanged += OnInputStreamMsrpErrorChanged;
    }

    public override async Task ObserveOutputStreamsDynamicInfo(StreamOutputDynamicInfoSubscription request,
        IServerStreamWriter<ElleLio.GRPC.StreamOutputDynamicInfoUpdate> responseStream, ServerCallContext context)
    {
        // Wraps the response stream and call context so the publisher can write to this caller and
        // identify it.
        var ctx = new ObserverContext<StreamOutputDynamicInfoUpdate>(responseStream, context);

        // The observer is added before the snapshot is posted and the task is awaited only
        // afterwards, so the RPC stays open until that task completes while the initial events are
        // already queued.
        var addObserverTask = _outputStreamDynamicInfoPublisher.AddObserver(ctx);
        PostInitialOutputStreamDynamicInfoEvents(ctx);
        await addObserverTask;
    }
    /// <summary>
    /// Sends the current output dynamic info of every known entity and stream to the single new
    /// observer; entities without output dynamic info contribute nothing.
    /// </summary>
    private void PostInitialOutputStreamDynamicInfoEvents(ObserverContext<StreamOutputDynamicInfoUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            foreach (var (streamIndex, dynamicInfo) in _dataStore.GetOutputStreamDynamicInfo(entityId))
            {
                _outputStreamDynamicInfoPublisher.Publish(
                    new PublishEvent<StreamOutputDynamicInfoUpdate>(ctx,
                        new StreamOutputDynamicInfoUpdate
                        {
                            EntityId = entityId,
                            StreamIndex = streamIndex,
                            MsrpAccumulatedLatency = dynamicInfo.PresentationTimeOffset
                        }
                    ));
            }
        }
    }
    private void OnOutputStreamDynamicInfoChanged(object sender, StreamOutputDynamicInfoChangedEvent e)
    {
        // Unlike the input path there is no cache here, so every output dynamic-info event is
        // broadcast even if the offset is unchanged.
        _outputStreamDynamicInfoPublisher.NotifyObservers(new StreamOutputDynamicInfoUpdate
        {
            EntityId = e.EntityId,
            StreamIndex = e.StreamIndex,
            MsrpAccumulatedLatency = e.DynamicInfo.PresentationTimeOffset
        });
    }

    public override Task<SetPresentationTimeResponse> SetStreamPresentationTime(SetPresentationTimeRequest request, ServerCallContext context)
    {
        // Runs outside HandleRequestSafe, before the narrowing cast below; an unchecked (ushort)
        // cast would wrap 65536 to 0.
        request.StreamIndex.IsUshort("StreamIndex");

        // The controller call runs inside the helper, which receives the response task the lambda
        // builds.
        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            _entitiesController.SetOutputStreamPresentationTime(request.EntityId, (ushort)request.StreamIndex, request.PresentationTime);
            
            return Task.FromResult(new SetPresentationTimeResponse());   
        });
    }

    public override async Task ObserveInputStreamsDynamicInfo(StreamInputDynamicInfoSubscription request,
        IServerStreamWriter<ElleLio.GRPC.StreamInputDynamicInfoUpdate> responseStream, 
        ServerCallContext context)
    {
        var ctx = new ObserverContext<StreamInputDynamicInfoUpdate>(responseStream, context);

        var addObserverTask = _inputStreamDynamicInfoPublisher.AddObserver(ctx);
        PostInitialInputStreamDynamicInfoEvents(ctx);
        await addObserverTask;
    }
    /// <summary>
    /// Last published accumulated latency per input stream, keyed "{entityId}_{streamIndex}"
    /// (entity 5, stream 2 gives "5_2"); used only to drop unchanged updates, not to build
    /// snapshots.
    /// </summary>
    private readonly Dictionary<string, uint> _inputStreamDynamicInfoCache = [];
    /// <summary>
    /// Snapshot for a new input dynamic-info observer; reads the MSRP error map once per entity and
    /// combines it with each stream's latency.
    /// </summary>
    private void PostInitialInputStreamDynamicInfoEvents(ObserverContext<StreamInputDynamicInfoUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            var msrpErrors = _dataStore.GetInputStreamMSRPErrors(entityId);

            foreach (var (streamIndex, dynamicInfo) in _dataStore.GetInputStreamDynamicInfo(entityId))
            {
                _inputStreamDynamicInfoPublisher.Publish(
                    new PublishEvent<StreamInputDynamicInfoUpdate>(ctx,
                        new StreamInputDynamicInfoUpdate
                        {
                            EntityId = entityId,
                            StreamIndex = streamIndex,
                            MsrpAccumulatedLatency = dynamicInfo.AccumulatedLatency,
                            IsMsrpOverLatency = msrpErrors.TryGetValue(streamIndex, out var isOverLatency) && isOverLatency
                        }
                    ));
            }
        }
    }
    /// <summary>
    /// Deduplicates on accumulated latency only: if "5_2" holds 1000 and an event arrives with
    /// 1000, nothing is sent; an event with 1200 overwrites the cache and is broadcast. The first
    /// event for a stream always passes because there is no cache entry yet.
    /// </summary>
    private void OnInputStreamDynamicInfoChanged(object sender, StreamInputDynamicInfoChangedEvent e)
    {
        // Check if accumulated latency has changed
        if (_inputStreamDynamicInfoCache.TryGetValue($"{e.EntityId}_{e.StreamIndex}", out var currentLatency))
        {
            if (currentLatency == e.DynamicInfo.AccumulatedLatency)
            {
                // Latency unchanged, skip notification
                return;
            }
        }

        // Update cache
        _inputStreamDynamicInfoCache[$"{e.EntityId}_{e.StreamIndex}"] = e.DynamicInfo.AccumulatedLatency;

        // The MSRP flag is not part of the dynamic-info event, so it is looked up in the data
        // store at publish time.
        var msrpErrors = _dataStore.GetInputStreamMSRPErrors(e.EntityId);
        var isOverLatency = msrpErrors.TryGetValue(e.StreamIndex, out var msrpError) && msrpError;

        PublishStreamDynamicInfoChange(e.EntityId, e.StreamIndex, e.DynamicInfo, isOverLatency);
    }

    /// <summary>
    /// MSRP error changes bypass the latency cache and are always broadcast, paired with the
    /// stream's current dynamic info; if the store has no dynamic info for that stream, the change
    /// is not sent.
    /// </summary>
    private void OnInputStreamMsrpErrorChanged(object sender, StreamMsrpLatencyErrorChangedEvent e)
    {
        var dynamicInfo = _dataStore.GetInputStreamDynamicInfo(e.EntityId);
        if (dynamicInfo.TryGetValue(e.StreamIndex, out var streamDynamicInfo))
        {
            PublishStreamDynamicInfoChange(e.EntityId, e.StreamIndex, streamDynamicInfo, e.HasError);
        }
    }

    /// <summary>
    /// Shared by both input paths so latency-change and MSRP-error broadcasts have the same shape.
    /// </summary>
    private void PublishStreamDynamicInfoChange(ulong entityId, ushort streamIndex, StreamInputDynamicInfo dynamicInfo, bool msrpOverLatency)
    {
        _inputStreamDynamicInfoPublisher.NotifyObservers(new StreamInputDynamicInfoUpdate
        {
            EntityId = entityId,
            StreamIndex = streamIndex,
            MsrpAccumulatedLatency = dynamicInfo.AccumulatedLatency,
            IsMsrpOverLatency = msrpOverLatency
        });
    }

    /// <summary>
    /// Same register-then-snapshot-then-await pattern as the other Observe methods, for input
    /// stream names.
    /// </summary>
    public override async Task ObserveInputStreamsName(StreamInfoNameSubscription request,
        IServerStreamWriter<ElleLio.GRPC.StreamNameUpdate> responseStream, ServerCallContext context)
    {
        var ctx = new ObserverContext<StreamNameUpdate>(responseStream, context);

        var addObserverTask = _inputStreamNamePublisher.AddObserver(ctx);
        PostInitialInputStreamNameEvents(ctx);
        await addObserverTask;
    }

    /// <summary>
    /// Posts one name message per input stream of each known entity, addressed to the new observer
    /// only.
    /// </summary>
    private void PostInitialInputStreamNameEvents(ObserverContext<StreamNameUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            foreach (var (streamIndex, name) in _dataStore.GetInputStreamNames(entityId))
            {
                _inputStreamNamePublisher.Publish(
                    new PublishEvent<StreamNameUpdate>(ctx,
                    new StreamNameUpdate
                    {
                        EntityId = entityId,
                        StreamIndex = streamIndex,
                        Name = name
                    }));
            }
        }
    }

    /// <summary>
    /// Broadcasts the new input name to every current name observer.
    /// </summary>
    private void OnInputStreamNameChanged(object sender, StreamNameChangedEvent e)
    {
        _inputStreamNamePublisher.NotifyObservers(new StreamNameUpdate
        {
            EntityId = e.EntityId,
            StreamIndex = e.StreamIndex,
            Name = e.Name
        });
    }
    
    /// <summary>
    /// Output-name counterpart of ObserveInputStreamsName, using its own publisher so input and
    /// output subscribers stay separate.
    /// </summary>
    public override async Task ObserveOutputStreamsName(StreamInfoNameSubscription request,
        IServerStreamWriter<ElleLio.GRPC.StreamNameUpdate> responseStream, ServerCallContext context)
    {
        var ctx = new ObserverContext<StreamNameUpdate>(responseStream, context);

        var addObserverTask = _outputStreamNamePublisher.AddObserver(ctx);
        PostInitialOutputStreamNameEvents(ctx);
        await addObserverTask;
    }

    /// <summary>
    /// Posts one name message per output stream of each known entity to the new observer.
    /// </summary>
    private void PostInitialOutputStreamNameEvents(ObserverContext<StreamNameUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            foreach (var (streamIndex, name) in _dataStore.GetOutputStreamNames(entityId))
            {
                _outputStreamNamePublisher.Publish(
                    new PublishEvent<StreamNameUpdate>(ctx,
                        new StreamNameUpdate
                        {
                            EntityId = entityId,
                            StreamIndex = streamIndex,
                            Name = name
                        }));
            }
        }
    }
    /// <summary>
    /// Broadcasts output name changes; the message type is shared with inputs, and only the
    /// publisher tells them apart.
    /// </summary>
    private void OnOutputStreamNameChanged(object sender, StreamNameChangedEvent e)
    {
        _outputStreamNamePublisher.NotifyObservers(new StreamNameUpdate
        {
            EntityId = e.EntityId,
            StreamIndex = e.StreamIndex,
            Name = e.Name
        });
    }
    
    /// <summary>
    /// Subscription for input stream formats, following the same ordering as the other Observe
    /// methods.
    /// </summary>
    public override async Task ObserveInputStreamsFormat(StreamInfoFormatSubscription request,
        IServerStreamWriter<StreamFormatUpdate> responseStream, ServerCallContext context)
    {
        var ctx = new ObserverContext<StreamFormatUpdate>(responseStream, context);

        var addObserverTask = _inputStreamFormatPublisher.AddObserver(ctx);
        PostInitialInputStreamFormatEvents(ctx);
        await addObserverTask;
    }
    
    /// <summary>
    /// Sends the current format of each input stream to the new observer.
    /// </summary>
    private void PostInitialInputStreamFormatEvents(ObserverContext<StreamFormatUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            foreach (var (streamIndex, format) in _dataStore.GetInputStreamFormats(entityId))
            {
                _inputStreamFormatPublisher.Publish(
                    new PublishEvent<StreamFormatUpdate>(ctx,
                        new StreamFormatUpdate
                        {
                            EntityId = entityId,
                            StreamIndex = streamIndex,
                            Format = format
                        }));
            }
        }
    }
    
    
    /// <summary>
    /// The event's CurrentFormat is forwarded unchanged as the message format.
    /// </summary>
    private void OnInputStreamFormatChanged(object sender, StreamCurrentFormatChangedEvent e)
    {
        _inputStreamFormatPublisher.NotifyObservers(new StreamFormatUpdate
        {
            EntityId = e.EntityId,
            StreamIndex = e.StreamIndex,
            Format = e.CurrentFormat
        });
    }
    
    /// <summary>
    /// Subscription for output stream formats on a separate publisher.
    /// </summary>
    public override async Task ObserveOutputStreamsFormat(StreamInfoFormatSubscription request,
       IServerStreamWriter<StreamFormatUpdate> responseStream, ServerCallContext context)
    {
        var ctx = new ObserverContext<StreamFormatUpdate>(responseStream, context);

        var addObserverTask = _outputStreamFormatPublisher.AddObserver(ctx);
        PostInitialOutputStreamFormatEvents(ctx);
        await addObserverTask;
    }
    
    /// <summary>
    /// Sends the current format of each output stream to the new observer.
    /// </summary>
    private void PostInitialOutputStreamFormatEvents(ObserverContext<StreamFormatUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            foreach (var (streamIndex, format) in _dataStore.GetOutputStreamFormats(entityId))
            {
                _outputStreamFormatPublisher.Publish(
                    new PublishEvent<StreamFormatUpdate>(ctx,
                        new StreamFormatUpdate
                        {
                            EntityId = entityId,
                            StreamIndex = streamIndex,
                            Format = format
                        }));
            }
        }
    }
    
    /// <summary>
    /// Broadcasts output format changes to all output-format observers.
    /// </summary>
    private void OnOutputStreamFormatChanged(object sender, StreamCurrentFormatChangedEvent e)
    {
        _outputStreamFormatPublisher.NotifyObservers(new StreamFormatUpdate
        {
            EntityId = e.EntityId,
            StreamIndex = e.StreamIndex,
            Format = e.CurrentFormat
        });
    }

    /// <summary>
    /// Subscription for output signaling indicators.
    /// </summary>
    public override async Task ObserveOutputStreamsSignaling(StreamOutputSignalingSubscription request,
        IServerStreamWriter<StreamOutputSignalingInfoUpdate> responseStream, ServerCallContext context)
    {
        var ctx = new ObserverContext<StreamOutputSignalingInfoUpdate>(responseStream, context);

        var addObserverTask = _outputStreamSignalingInfoPublisher.AddObserver(ctx);
        PostInitialOutputStreamSignalingInfoEvents(ctx);
        await addObserverTask;
    }

    /// <summary>
    /// Each stream's indicator collection is copied entry by entry into the message map; a stream
    /// with no indicators is still sent, with an empty map.
    /// </summary>
    private void PostInitialOutputStreamSignalingInfoEvents(ObserverContext<StreamOutputSignalingInfoUpdate> ctx)
    {
        foreach (var entityId in _dataStore.GetEntityIds())
        {
            foreach (var (streamIndex, signaling) in _dataStore.GetOutputStreamSignaling(entityId))
            {
                var observerEvent = new StreamOutputSignalingInfoUpdate
                {
                    EntityId = entityId,
                    StreamIndex = streamIndex
                };

                foreach (var (index, value) in signaling)
                {
                    // The message map field has no setter, so entries are added one by one instead
                    // of assigning a collection.
                    observerEvent.SignalingIndicators.Add(index, value);
                }

                _outputStreamSignalingInfoPublisher.Publish(new PublishEvent<StreamOutputSignalingInfoUpdate>(ctx, observerEvent));
            }
        }
    }

    /// <summary>
    /// Builds a fresh message per event, so indicators absent from the event are not carried over
    /// from earlier updates.
    /// </summary>
    private void OnStreamOutputSignalingInfoChanged(object sender, StreamOutputSignalingInfoChangedEvent e)
    {
        var observerEvent = new StreamOutputSignalingInfoUpdate
        {
            EntityId = e.EntityId,
            StreamIndex = e.StreamIndex,
        };

        foreach (var (index, value) in e.SignalIndicators)
        {
            observerEvent.SignalingIndicators.Add(index, value);
        }

        _outputStreamSignalingInfoPublisher.NotifyObservers(observerEvent);
    }

    public override Task<SetStreamNameResponse> SetInputStreamName(SetStreamNameRequest request, ServerCallContext context)
    {
        // Checked before the cast and outside the safe-request wrapper, like
        // SetStreamPresentationTime.
        request.StreamIndex.IsUshort("StreamIndex");

        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // UpdateRedundant is optional in the request; when it is absent, HasUpdateRedundant is
            // false and the flag passed on is false.
            _entitiesController.SetInputStreamName(request.EntityId, (ushort)request.StreamIndex, request.Name, request.HasUpdateRedundant && request.UpdateRedundant);

            return Task.FromResult(new SetStreamNameResponse());
        });
    }

    public override Task<SetStreamNameResponse> SetOutputStreamName(SetStreamNameRequest request, ServerCallContext context)
    {
        request.StreamIndex.IsUshort("StreamIndex");

        return RequestHandlerHelper.HandleRequestSafe(() =>
        {
            // Same as SetInputStreamName but for an output stream.
            _entitiesController.SetOutputStreamName(request.EntityId, (ushort)request.StreamIndex, request.Name, request.HasUpdateRedundant && request.UpdateRedundant);

            return Task.FromResult(new SetStreamNameResponse());
        });
    }

    /// <summary>
    /// Detaches the listed data-store handlers so no new broadcasts start, then stops each
    /// publisher.
    /// </summary>
    public void Stop()
    {
        _dataStore.OutputStreamNameChanged -= OnOutputStreamNameChanged;
        _dataStore.InputStreamNameChanged -= OnInputStreamNameChanged;

        _dataStore.InputStreamFormatChanged -= OnInputStreamFormatChanged;
        _dataStore.OutputStreamFormatChanged -= OnOutputStreamFormatChanged;

        _dataStore.InputStreamDynamicInfoChanged -= OnInputStreamDynamicInfoChanged;
        _dataStore.OutputStreamDynamicInfoChanged -= OnOutputStreamDynamicInfoChanged;

        _dataStore.StreamOutputSignalingInfoChanged -= OnStreamOutputSignalingInfoChanged;
        
        _inputStreamNamePublisher.Stop();
        _outputStreamNamePublisher.Stop();
        _inputStreamFormatPublisher.Stop();
        _outputStreamFormatPublisher.Stop();
        _inputStreamDynamicInfoPublisher.Stop();
        _outputStreamDynamicInfoPublisher.Stop();
        _outputStreamSignalingInfoPublisher.Stop();
    }

    /// <summary>
    /// Sums the observer counts of all seven publishers, starting from 0, and returns true if the
    /// total is positive. For example, one format observer and nothing else gives 1, which returns
    /// true.
    /// </summary>
    public bool HasAnyObserver()
    {
        return
            0
            + _outputStreamNamePublisher.NumberOfObservers
            + _inputStreamNamePublisher.NumberOfObservers
            + _inputStreamFormatPublisher.NumberOfObservers
            + _outputStreamFormatPublisher.NumberOfObservers
            + _inputStreamDynamicInfoPublisher.NumberOfObservers
            + _outputStreamDynamicInfoPublisher.NumberOfObservers
            + _outputStreamSignalingInfoPublisher.NumberOfObservers
            > 0;
    }
}
