/*
 * Sends feature flag changes and observes flag states over the feature flags gRPC client. A pair
 * of MapFlag overloads translates between the UI's FeatureFlag values and the service's
 * FeatureFlagKind. Outgoing, an unlisted flag throws; incoming, an unlisted kind is dropped, so a
 * new flag must be added to both switches to travel either way.
 */
using Communication.Dto.FeatureFlags;
using Communication.Interfaces;
using Communication.Interfaces.FeatureFlags;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the service's feature flags: the first event holds every flag, later ones
    /// the changed flags.
    /// </summary>
    public class GrpcFeatureFlagsAdapter :
        GrpcBaseAdapter<CoreProtos.ObserveFeatureFlagsEvent,
            FeatureFlagsChangedEventArgs>, IFeatureFlagsAdapter, IChannelChangableAdapter
    {
        private CoreProtos.FeatureFlagsGrpcService.FeatureFlagsGrpcServiceClient _client;

        public GrpcFeatureFlagsAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.FeatureFlagsGrpcService.FeatureFlagsGrpcServiceClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // Checked before the client is replaced, so the swap is only for a stopped adapter.
            AssertNotRunning();
            _client = new CoreProtos.FeatureFlagsGrpcService.FeatureFlagsGrpcServiceClient(channel);
        }

        public Task ChangeFeatureFlags(Dictionary<FeatureFlag, bool> flags)
        {
            return SafeClientCall(() =>
            {
                var request = new CoreProtos.SetFeatureFlagsRequest();
                // The dictionary is projected while the request is built, so an unmapped
                // FeatureFlag throws ArgumentOutOfRangeException inside the lambda given to
                // SafeClientCall, before any request is sent.
                request.FlagStates.AddRange(flags.Select(kvp => new CoreProtos.FeatureFlagStateEntry
                {
                    Flag = MapFlag(kvp.Key),
                    State = kvp.Value
                }));
                return _client.SetFeatureFlagsAsync(request).ResponseAsync;
            });
        }

        protected override AsyncServerStreamingCall<CoreProtos.ObserveFeatureFlagsEvent> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveFeatureFlags(new CoreProtos.ObserveFeatureFlagsRequest(), cancellationToken: token);
        }

        protected override void HandleEvent(CoreProtos.ObserveFeatureFlagsEvent currentEvent)
        {
            var flags = new Dictionary<FeatureFlag, bool>();
            foreach (var entry in currentEvent.FlagStates)
            {
                // Kinds the UI does not know map to null and are left out. Example: SystemId true
                // plus an unlisted kind gives {IsSystemIdeFeatureEnabled: true}.
                if (MapFlag(entry.Flag) is FeatureFlag flag)
                    flags[flag] = entry.State;
            }
            OnEventReceived(new FeatureFlagsChangedEventArgs(flags));
        }

        /// <summary>
        /// Outgoing direction: throws for any FeatureFlag not listed, rather than sending a guessed
        /// kind.
        /// </summary>
        private static CoreProtos.FeatureFlagKind MapFlag(FeatureFlag flag)
        {
            return flag switch
            {
                FeatureFlag.IsSystemIdeFeatureEnabled => CoreProtos.FeatureFlagKind.SystemId,
                FeatureFlag.IsSignalingFeatureEnabled => CoreProtos.FeatureFlagKind.Signaling,
                FeatureFlag.IsFastEnumerationFeatureEnabled => CoreProtos.FeatureFlagKind.FastEnumeration,
                FeatureFlag.IsGalrilorCacheFeatureEnabled => CoreProtos.FeatureFlagKind.GalrilorCache,
                _ => throw new ArgumentOutOfRangeException(nameof(flag), flag, "Unknown feature flag"),
            };
        }

        /// <summary>
        /// Incoming direction: returns null for any kind not listed, which HandleEvent treats as a
        /// skip.
        /// </summary>
        private static FeatureFlag? MapFlag(CoreProtos.FeatureFlagKind flagKind)
        {
            return flagKind switch
            {
                CoreProtos.FeatureFlagKind.SystemId => FeatureFlag.IsSystemIdeFeatureEnabled,
                CoreProtos.FeatureFlagKind.Signaling => FeatureFlag.IsSignalingFeatureEnabled,
                CoreProtos.FeatureFlagKind.FastEnumeration => FeatureFlag.IsFastEnumerationFeatureEnabled,
                CoreProtos.FeatureFlagKind.GalrilorCache => FeatureFlag.IsGalrilorCacheFeatureEnabled,
                _ => null,
            };
        }
    }
}
