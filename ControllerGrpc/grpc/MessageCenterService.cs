/*
 * Streams message center logs to gRPC clients as notifications. The constructor subscribes to the
 * message center's NewLogEntry event. Each ObserveNotifications call registers the caller with a
 * Publisher, queues the remembered errors to that caller alone, and returns the Publisher's write
 * loop, so the call stays open until it ends. Live entries go through CreateNotification and are
 * broadcast to every observer. A single debug flag, shared by all clients, filters debug entries.
 * Stop unsubscribes from the event and completes every observer's queue.
 */
using System.Linq;
using System.Threading.Tasks;
using ControllerServiceModel;
using ControllerServiceModel.MessageCenter;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Streams the message center's notifications: the remembered errors first, then every new log
    /// entry. Debug logs are forwarded only after a client turned them on with SetupDebugLogs.
    /// </summary>
    internal class MessageCenterService : MessageCenter.MessageCenterBase, IGrpcService
    {
        private readonly NLog.Logger _logger;
        private readonly IMessageCenter _messageCenter;
        private readonly Publisher<MessageCenterNotification> _publisher;
        /// <summary>
        /// SetupDebugLogs writes this flag and OnNewLogEntry reads it, possibly on another thread;
        /// volatile makes the read see the latest write without a lock.
        /// </summary>
        private volatile bool _debugLogsEnabled;

        /// <summary>
        /// BindService(this) builds a new definition on each read, and every definition routes to
        /// this same instance and its shared publisher.
        /// </summary>
        public ServerServiceDefinition ServerServiceDefinition => MessageCenter.BindService(this);

        public MessageCenterService(IMessageCenter messageCenter, string loggerSuffix = "")
        {
            // The suffix keeps the logger names and the publisher name of separate instances
            // apart.
            _logger = NLog.LogManager.GetLogger(GetType().FullName + loggerSuffix);
            _messageCenter = messageCenter;
            _publisher = new Publisher<MessageCenterNotification>($"MessageCenter{loggerSuffix}");
            // The message center keeps this handler until Stop removes it.
            _messageCenter.NewLogEntry += OnNewLogEntry;
        }

        public override Task ObserveNotifications(MessageCenterSubscription request, IServerStreamWriter<MessageCenterNotification> responseStream, ServerCallContext context)
        {
            var observer = new ObserverContext<MessageCenterNotification>(responseStream, context);
            // Registration must come before the snapshot below, because Publish only queues for
            // observers already in the publisher's dictionary. The returned task is the write
            // loop, which finishes when the client cancels, a write fails or Stop runs.
            var task = _publisher.AddObserver(observer);

            // Oldest first, so the client replays errors in time order; logs that
            // CreateNotification cannot map are skipped.
            foreach (var log in _messageCenter.GetExistingErrors().OrderBy(l => l.DateTimeOffset))
            {
                var notification = CreateNotification(log);
                if (notification != null)
                    _publisher.Publish(new PublishEvent<MessageCenterNotification>(observer, notification));
            }

            return task;
        }

        public override Task<SetupDebugLogsResponse> SetupDebugLogs(SetupDebugLogsRequest request, ServerCallContext context)
        {
            return RequestHandlerHelper.HandleRequestSafe(() =>
            {
                // The flag is per service, not per call, so one client's request changes what
                // every observer receives.
                _debugLogsEnabled = request.Enabled;
                return Task.FromResult(new SetupDebugLogsResponse());
            });
        }

        private void OnNewLogEntry(object? sender, MessageCenterLog log)
        {
            // Only live entries are filtered here; the snapshot in ObserveNotifications does not
            // check the flag.
            if (log is DebugSystemLog && !_debugLogsEnabled)
                return;

            var notification = CreateNotification(log);
            // Queues a copy for each currently registered observer; with no observers the
            // notification is dropped.
            if (notification != null)
                _publisher.NotifyObservers(notification);
        }

        /// <summary>
        /// Returns null for a log type the wire has no notification type for.
        /// </summary>
        private MessageCenterNotification? CreateNotification(MessageCenterLog log)
        {
            // The timestamp is set before the type is known, so every mapped notification carries
            // the log's time.
            var notification = new MessageCenterNotification { Timestamp = Timestamp.FromDateTimeOffset(log.DateTimeOffset) };

            // The first case whose type matches wins, so any subtype listed after its base type
            // would never be reached.
            switch (log)
            {
                case EntityDiscoveredLog l:
                    Set(notification, MessageCenterNotificationType.EntityDiscovered, MessageCenterNotificationLogLevel.Info, l.EntityId);
                    break;
                case EntityOfflineLog l:
                    // Audio takes precedence: a log with both WasStreamingAudio and
                    // WasStreamingCRF set maps to the audio type. Only a log with neither flag
                    // maps to plain EntityOffline.
                    var offlineType = l.WasStreamingAudio ? MessageCenterNotificationType.EntityWithActiveAudioListenersOffline
                        : l.WasStreamingCRF ? MessageCenterNotificationType.EntityWithActiveCrflistenersOffline
                        : MessageCenterNotificationType.EntityOffline;
                    // Plain offline is Info; either listener variant raises the level to Warning.
                    var offlineLevel = offlineType == MessageCenterNotificationType.EntityOffline ? MessageCenterNotificationLogLevel.Info : MessageCenterNotificationLogLevel.Warning;
                    Set(notification, offlineType, offlineLevel, l.EntityId);
                    break;
                case RedundancySameGptpGrandleaderLog l:
                    Set(notification, MessageCenterNotificationType.RedundancySameGptpGrandleader, MessageCenterNotificationLogLevel.Warning, l.EntityId);
                    break;
                case RedundancySameGptpGrandleaderClearedLog l:
                    Set(notification, MessageCenterNotificationType.RedundancySameGptpGrandleaderCleared, MessageCenterNotificationLogLevel.Info, l.EntityId);
                    break;
                case StreamInputMsrpErrorSetLog l:
                    SetConnection(notification, MessageCenterNotificationType.StreamInputMsrperrorSet, MessageCenterNotificationLogLevel.Error, l);
                    break;
                case StreamInputMsrpErrorClearedLog l:
                    SetConnection(notification, MessageCenterNotificationType.StreamInputMsrperrorCleared, MessageCenterNotificationLogLevel.Info, l);
                    break;
                case StreamInputNotLockedSetLog l:
                    Set(notification, MessageCenterNotificationType.StreamInputNotLockedSet, MessageCenterNotificationLogLevel.Warning, l.EntityId);
                    // StreamIndexes is a repeated field; these cases add exactly one index.
                    notification.StreamIndexes.Add(l.StreamIndex);
                    break;
                case StreamInputNotLockedClearedLog l:
                    Set(notification, MessageCenterNotificationType.StreamInputNotLockedCleared, MessageCenterNotificationLogLevel.Info, l.EntityId);
                    notification.StreamIndexes.Add(l.StreamIndex);
                    break;
                case ListenerConnectionLostTalkerSetLog l:
                    SetConnection(notification, MessageCenterNotificationType.ListenerConnectionTalkerOfflineSet, MessageCenterNotificationLogLevel.Warning, l);
                    break;
                case ListenerConnectionLostTalkerClearLog l:
                    SetConnection(notification, MessageCenterNotificationType.ListenerConnectionTalkerOfflineCleared, MessageCenterNotificationLogLevel.Info, l);
                    break;
                case CaptureLibraryVersionLog l:
                    // A null entity id leaves EntityId at its protobuf default.
                    Set(notification, MessageCenterNotificationType.CaptureLibraryVersion, MessageCenterNotificationLogLevel.Info, null);
                    // Protobuf string setters throw on null, hence the fallback to an empty
                    // string.
                    notification.Text = l.Text ?? "";
                    break;
                case NetworkInterfaceLog l:
                    Set(notification, MessageCenterNotificationType.NetworkInterfaceDiscovered, MessageCenterNotificationLogLevel.Info, null);
                    notification.Text = l.Text ?? "";
                    break;
                case DebugSystemLog l:
                    Set(notification, MessageCenterNotificationType.DebugSystemLog, MessageCenterNotificationLogLevel.Debug, l.EntityId);
                    notification.Text = l.Text ?? "";
                    break;
                case MultipleClockDomainsError l:
                    Set(notification, MessageCenterNotificationType.MultipleClockDomainsErrorSet, MessageCenterNotificationLogLevel.Error, null);
                    notification.SystemId = l.SystemId;
                    notification.SystemName = l.SystemName ?? "";
                    break;
                case MultipleClockDomainsErrorCleared l:
                    Set(notification, MessageCenterNotificationType.MultipleClockDomainsErrorCleared, MessageCenterNotificationLogLevel.Info, null);
                    notification.SystemId = l.SystemId;
                    notification.SystemName = l.SystemName ?? "";
                    break;
                case EntityDowngradedToNonCalvetroLog l:
                    Set(notification, MessageCenterNotificationType.EntityConfigurationNonCalvetroCompilant, MessageCenterNotificationLogLevel.Warning, l.EntityId);
                    break;
                default:
                    // Returning null makes both callers skip the log instead of sending an untyped
                    // notification.
                    _logger.Debug($"No notification type for {log.GetType().Name}");
                    return null;
            }

            return notification;
        }

        private static void Set(MessageCenterNotification notification, MessageCenterNotificationType type, MessageCenterNotificationLogLevel level, ulong? entityId)
        {
            notification.Type = type;
            notification.Level = level;
            // Without a value, EntityId is left untouched rather than cleared.
            if (entityId.HasValue)
                notification.EntityId = entityId.Value;
        }

        private static void SetConnection(MessageCenterNotification notification, MessageCenterNotificationType type, MessageCenterNotificationLogLevel level, MessageCenterLogWithConnection log)
        {
            // Connection notifications report the listener as their entity, and the talker appears
            // only inside Connection.
            Set(notification, type, level, log.ListenerEntityId);
            notification.Connection = new Connection
            {
                ListenerEntityId = log.ListenerEntityId,
                ListenerStreamIndex = log.ListenerStreamIndex,
                TalkerEntityId = log.TalkerEntityId,
                TalkerStreamIndex = log.TalkerStreamIndex,
            };
            // The AVB interface index is copied for connection logs only; other notifications
            // leave it at its default.
            notification.AvbInterfaceIndex = log.AvbInterfaceIndex;
        }

        public void Stop()
        {
            // Unsubscribing first stops new entries from arriving. The publisher then completes
            // each queue, and each write loop sends what is already queued before it ends.
            _messageCenter.NewLogEntry -= OnNewLogEntry;
            _publisher.Stop();
        }

        public bool HasAnyObserver()
        {
            // An observer counts until its write loop's finally block removes it, which can trail
            // a cancellation or a Stop slightly.
            return _publisher.NumberOfObservers > 0;
        }
    }
}
