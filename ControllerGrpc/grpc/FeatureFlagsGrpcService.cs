/*
 * Streams feature flag states to gRPC clients and applies flag changes they send. A new observer
 * gets a snapshot of all flags, and later FeatureFlagChanged events from the service are pushed to
 * every observer as the changed flags only. Both directions convert between the service's
 * FeatureFlag and the wire's FeatureFlagKind through the two MapFlag overloads. Stop must be
 * called to detach from the service's event before the instance is dropped.
 */
using ControllerServiceModel;
using ElleLio.GRPC;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerGrpc.grpc
{
    public class FeatureFlagsGrpcService : global::ElleLio.GRPC.FeatureFlagsGrpcService.FeatureFlagsGrpcServiceBase, IGrpcService
    {
        #region internal

        /// <summary>
        /// Named "FeatureFlags" plus the suffix, so the offline servers' publishers are told apart
        /// by their prog id while the main server's has the bare name.
        /// </summary>
        private readonly Publisher<ObserveFeatureFlagsEvent> _featureFlagsPublisher;
        private readonly IFeatureFlagsService _featureFlagsService;

        public FeatureFlagsGrpcService(IFeatureFlagsService featureFlagsService, string loggerSuffix = "")
        {
            _featureFlagsPublisher = new Publisher<ObserveFeatureFlagsEvent>($"FeatureFlags{loggerSuffix}");
            _featureFlagsService = featureFlagsService;
            // The handler stays subscribed until Stop removes it, so the service keeps this
            // instance reachable meanwhile.
            _featureFlagsService.FeatureFlagChanged += FeatureFlagsChanged;
        }

        public global::Grpc.Core.ServerServiceDefinition ServerServiceDefinition => global::ElleLio.GRPC.FeatureFlagsGrpcService.BindService(this);

        /// <summary>
        /// gRPC keeps the stream open until the returned task completes, so the call lives as long
        /// as the task AddObserver returns.
        /// </summary>
        public override global::System.Threading.Tasks.Task ObserveFeatureFlags(ObserveFeatureFlagsRequest request, global::Grpc.Core.IServerStreamWriter<ObserveFeatureFlagsEvent> responseStream, global::Grpc.Core.ServerCallContext context)
        {
            var observerCtx = new ObserverContext<ObserveFeatureFlagsEvent>(responseStream, context);

            var publisherObserverTask = _featureFlagsPublisher.AddObserver(observerCtx); //without await on purpose

            // The snapshot is published only after the observer is added, and it is addressed to
            // this one observer, not to all of them.
            PostInitialObserveFeatureFlags(observerCtx);

            return publisherObserverTask;
        }

        private void PostInitialObserveFeatureFlags(ObserverContext<ObserveFeatureFlagsEvent> ctx)
        {
            _featureFlagsPublisher.Publish(new PublishEvent<ObserveFeatureFlagsEvent>(ctx, CreateFlagEvent(_featureFlagsService.GetFlags())));
        }

        /// <summary>
        /// A request naming the same kind twice makes ToDictionary throw ArgumentException, and a
        /// kind outside the four mapped ones makes MapFlag throw, both inside HandleRequestSafe.
        /// </summary>
        public override global::System.Threading.Tasks.Task<global::ElleLio.GRPC.SetFeatureFlagsResponse> SetFeatureFlags(global::ElleLio.GRPC.SetFeatureFlagsRequest request, global::Grpc.Core.ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                _featureFlagsService.UpdateFlags(request.FlagStates
                    .ToDictionary(fse => MapFlag(fse.Flag), fse => fse.State));
                return global::System.Threading.Tasks.Task.FromResult(
                    new SetFeatureFlagsResponse());
            });
        }

        #endregion

        /// <summary>
        /// GrpcOfflineServer and GrpcServer ask this, and OfflineServersManager stops an offline
        /// server only when none of its services has an observer.
        /// </summary>
        public bool HasAnyObserver()
        {
            return _featureFlagsPublisher.NumberOfObservers > 0;
        }

        public void Stop()
        {
            _featureFlagsService.FeatureFlagChanged -= FeatureFlagsChanged;
            _featureFlagsPublisher?.Stop();
        }

        private void FeatureFlagsChanged(object? sender, FeatureFlagChangedEventArgs e)
        {
            // Carries only e.ChangedFlags, so observers merge these entries into the snapshot they
            // got first.
            _featureFlagsPublisher.NotifyObservers(CreateFlagEvent(e.ChangedFlags));
        }

        private ObserveFeatureFlagsEvent CreateFlagEvent(IReadOnlyDictionary<FeatureFlag, bool> flags)
        {
            var res = new ObserveFeatureFlagsEvent();
            // Only the flags that a FeatureFlagKind maps to travel; the service's other flags stay inside it.
            res.FlagStates.AddRange(flags.Where(kvp => Enum.GetValues<FeatureFlagKind>().Any(kind => MapFlag(kind) == kvp.Key)).Select(kvp => new FeatureFlagStateEntry
            {
                Flag = MapFlag(kvp.Key),
                State = kvp.Value
            }));
            return res;
        }

        /// <summary>
        /// Maps one to one by name, e.g. FeatureFlag.Signaling to FeatureFlagKind.Signaling; any
        /// other flag throws NotImplementedException.
        /// </summary>
        private static FeatureFlagKind MapFlag(FeatureFlag flag)
        {
            return flag switch
            {
                FeatureFlag.SystemId => FeatureFlagKind.SystemId,
                FeatureFlag.Signaling => FeatureFlagKind.Signaling,
                FeatureFlag.FastEnumeration => FeatureFlagKind.FastEnumeration,
                FeatureFlag.GalrilorCache => FeatureFlagKind.GalrilorCache,
                _ => throw new NotImplementedException(),
            };
        }

        /// <summary>
        /// The inverse of the overload above, used both to read requests and to test which service
        /// flags may be sent.
        /// </summary>
        private static FeatureFlag MapFlag(FeatureFlagKind flagKind)
        {
            return flagKind switch
            {
                FeatureFlagKind.SystemId => FeatureFlag.SystemId,
                FeatureFlagKind.Signaling => FeatureFlag.Signaling,
                FeatureFlagKind.FastEnumeration => FeatureFlag.FastEnumeration,
                FeatureFlagKind.GalrilorCache => FeatureFlag.GalrilorCache,
                _ => throw new NotImplementedException(),
            };
        }
    }
}
