/*
 * Observes message center notifications over the message center gRPC client, turns each into
 * NotificationReceivedEventArgs for the UI, and can switch the forwarding of debug logs. Each
 * notification's type is mapped first, and the notification is dropped when no UI type fits. The
 * level, timestamp and optional fields are then converted, with fields the service did not send
 * left null. SetChannel swaps the client while the adapter is stopped.
 */
using Communication.Dto.StreamConnection;
using Communication.Interfaces;
using Communication.Interfaces.MessageCenter;
using Communication.Interfaces.SystemId;
using Grpc.Core;
using Grpc.Net.Client;
using CoreProtos = ElleLio.GRPC;

namespace GrpcAdapters
{
    /// <summary>
    /// gRPC adapter for the message center notifications of the service.
    /// </summary>
    public class GrpcMessageCenterAdapter :
        GrpcBaseAdapter<CoreProtos.MessageCenterNotification,
            NotificationReceivedEventArgs>, IMessageCenterAdapter, IChannelChangableAdapter
    {
        private CoreProtos.MessageCenter.MessageCenterClient _client;

        public GrpcMessageCenterAdapter(GrpcChannel channel)
        {
            _client = new CoreProtos.MessageCenter.MessageCenterClient(channel);
        }

        public void SetChannel(GrpcChannel channel)
        {
            // Checked before the client is replaced, so the swap is meant for a stopped adapter.
            AssertNotRunning();
            _client = new CoreProtos.MessageCenter.MessageCenterClient(channel);
        }

        /// <summary>
        /// Turns the forwarding of the service's debug logs on or off.
        /// </summary>
        public Task SetupDebugLogs(bool enabled)
        {
            return SafeClientCall(() => _client.SetupDebugLogsAsync(new CoreProtos.SetupDebugLogsRequest
            {
                Enabled = enabled
            }).ResponseAsync);
        }

        protected override AsyncServerStreamingCall<CoreProtos.MessageCenterNotification> CreateEventStream(CancellationToken token)
        {
            return _client.ObserveNotifications(new CoreProtos.MessageCenterSubscription(), cancellationToken: token);
        }

        /// <summary>
        /// A notification of a type the UI has no counterpart for is dropped. Optional fields that
        /// were not sent stay null.
        /// </summary>
        protected override void HandleEvent(CoreProtos.MessageCenterNotification currentEvent)
        {
            // MapType returns null for unlisted service types, so the pattern fails and nothing is
            // raised for them.
            if (MapType(currentEvent.Type) is not NotificationType type)
                return;

            // Read once so the null check and the field reads below use the same message; a
            // connection that was not sent is null.
            var connection = currentEvent.Connection;
            // A missing timestamp falls back to DateTimeOffset.Now, the local time the
            // notification is handled rather than when it happened, and an unknown level becomes
            // Trace through MapLevel. The Has checks read field presence, so a zero entity id or
            // empty text that was sent is kept, while a field not sent stays null. An empty stream
            // index list becomes null rather than an empty list. The connection's stream indexes
            // are narrowed to ushort unchecked, and its type is UNKNOWN because the notification
            // carries none. SystemName is taken only when a system id is present.
            OnEventReceived(new NotificationReceivedEventArgs(currentEvent.Timestamp?.ToDateTimeOffset() ?? DateTimeOffset.Now, type, MapLevel(currentEvent.Level))
            {
                EntityId = currentEvent.HasEntityId ? currentEvent.EntityId : null,
                StreamIndexes = currentEvent.StreamIndexes.Count > 0 ? currentEvent.StreamIndexes.ToList() : null,
                Connection = connection != null
                    ? new StreamConnectionDto(connection.ListenerEntityId, (ushort)connection.ListenerStreamIndex,
                        connection.TalkerEntityId, (ushort)connection.TalkerStreamIndex, StreamConnectionTypeDto.UNKNOWN)
                    : null,
                AvbInterfaceIndex = currentEvent.HasAvbInterfaceIndex ? currentEvent.AvbInterfaceIndex : null,
                Text = currentEvent.HasText ? currentEvent.Text : null,
                SystemId = currentEvent.HasSystemId ? new AvailableSystemIdDto(currentEvent.SystemId, currentEvent.SystemName) : null,
            });
        }

        /// <summary>
        /// Error, Warning, Info and Debug map by name; every other level, including unlisted
        /// values, falls to Trace.
        /// </summary>
        private static NotificationLogLevel MapLevel(CoreProtos.MessageCenterNotificationLogLevel level)
        {
            return level switch
            {
                CoreProtos.MessageCenterNotificationLogLevel.Error => NotificationLogLevel.Error,
                CoreProtos.MessageCenterNotificationLogLevel.Warning => NotificationLogLevel.Warning,
                CoreProtos.MessageCenterNotificationLogLevel.Info => NotificationLogLevel.Info,
                CoreProtos.MessageCenterNotificationLogLevel.Debug => NotificationLogLevel.Debug,
                _ => NotificationLogLevel.Trace,
            };
        }

        /// <summary>
        /// The UI groups its notification types by what they show: an entity, one input stream, a
        /// connection, a text or a system. Each service notification goes to a type of its group.
        /// </summary>
        private static NotificationType? MapType(CoreProtos.MessageCenterNotificationType type)
        {
            // The mapping is many-to-one in one place: CaptureLibraryVersion and
            // NetworkInterfaceDiscovered both become DataConnectionEventOccurred, so handlers
            // cannot tell them apart by type. Set and Cleared service pairs map to paired UI
            // types, such as StreamInputMsrperrorSet and StreamInputMsrperrorCleared to
            // FieldBusFailure and FieldBusSuccess. Any service type not listed yields null, which
            // HandleEvent drops.
            return type switch
            {
                CoreProtos.MessageCenterNotificationType.EntityDiscovered => NotificationType.DeviceAdded,
                CoreProtos.MessageCenterNotificationType.EntityOffline => NotificationType.DeviceWentOffline,
                CoreProtos.MessageCenterNotificationType.EntityWithActiveAudioListenersOffline => NotificationType.InterstackControllerOffline,
                CoreProtos.MessageCenterNotificationType.EntityWithActiveCrflistenersOffline => NotificationType.InterstackControllersDoNotMatch,
                CoreProtos.MessageCenterNotificationType.RedundancySameGptpGrandleader => NotificationType.RedAvbStateDifferent,
                CoreProtos.MessageCenterNotificationType.RedundancySameGptpGrandleaderCleared => NotificationType.AvbStateDifferent,
                CoreProtos.MessageCenterNotificationType.StreamInputMsrperrorSet => NotificationType.FieldBusFailure,
                CoreProtos.MessageCenterNotificationType.StreamInputMsrperrorCleared => NotificationType.FieldBusSuccess,
                CoreProtos.MessageCenterNotificationType.StreamInputNotLockedSet => NotificationType.OneCallFailure,
                CoreProtos.MessageCenterNotificationType.StreamInputNotLockedCleared => NotificationType.OneCallSuccess,
                CoreProtos.MessageCenterNotificationType.ListenerConnectionTalkerOfflineSet => NotificationType.AvdeccListenerConnectionLostTalker,
                CoreProtos.MessageCenterNotificationType.ListenerConnectionTalkerOfflineCleared => NotificationType.AvdeccListenerConnectionLostTalkerClear,
                CoreProtos.MessageCenterNotificationType.CaptureLibraryVersion => NotificationType.DataConnectionEventOccurred,
                CoreProtos.MessageCenterNotificationType.NetworkInterfaceDiscovered => NotificationType.DataConnectionEventOccurred,
                CoreProtos.MessageCenterNotificationType.DebugSystemLog => NotificationType.DebugMessage,
                CoreProtos.MessageCenterNotificationType.MultipleClockDomainsErrorSet => NotificationType.ComputerWentOffline,
                CoreProtos.MessageCenterNotificationType.MultipleClockDomainsErrorCleared => NotificationType.ComputerOnline,
                CoreProtos.MessageCenterNotificationType.EntityConfigurationNonCalvetroCompilant => NotificationType.EntityDeviceCompatibilityChanged,
                _ => null,
            };
        }
    }
}
