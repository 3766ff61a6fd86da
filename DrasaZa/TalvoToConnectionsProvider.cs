/*
 * Turns avdecc stream input connection notices for entities passing IsCalvetro into connected and
 * disconnected events, and counts online remote controllers for diagnostics. When a listener comes
 * online, each input that is not NotConnected is replayed through the same change handler, so
 * initial and later connections raise the same events. A connected event carries the talker's
 * entity ID and stream index and a stream type judged from the input's advertised formats. A
 * connected notice for an input missing from the current configuration is logged and sent to
 * Sentry as a warning. Output connection changes are only traced.
 */
using System.Text;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity.model;
using NLog;
using Sentry;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace DrasaZa;

/// <summary>
/// Pairs an online flag with a ulong grandmaster value for an AVB interface.
/// </summary>
internal class AvbIntefaceInfo
{
    public bool IsOnline { get; set; }
    public ulong GPTPGrandmaster { get; set; }
}

internal class TalvoToConnectionsProvider : ControllerObserver, IAvdeccConnectionsProvider
{
    /// <summary>
    /// IDs of online entities that are controllers but neither talker nor listener; only its count
    /// is read, as a Sentry extra.
    /// </summary>
    private readonly HashSet<ulong> _remoteControllersOnline = new();

    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public event EventHandler<ConnectedEvent>? InputStreamConnected;

    public event EventHandler<DisconnectedEvent>? InputStreamDisconnected;

    public override Logger Logger => _logger;

    public override void onEntityOnline(Controller controller, ControlledEntity entity)
    {
        // Only Calvetro listeners report initial connections. Pure controllers, with no talker or
        // listener role, are counted for the Sentry diagnostics.
        if (IsCalvetro(entity) && IsListener(entity))
        {
            // Populate with initially connected streams
            foreach (var (streamIndex, streamInput) in entity.getCurrentConfigurationNode().streamInputs)
            {
                // FastConnecting inputs are replayed too, but the handler only logs them.
                if (streamInput.dynamicModel.connectionInfo.state != StreamInputConnectionInfo.State.NotConnected)
                {
                    // Passed as changed by another controller, since these connections already
                    // existed when the entity was seen.
                    onStreamInputConnectionChanged(controller, entity, streamIndex, streamInput.dynamicModel.connectionInfo,
                        true);
                }
            }
        }
        else if (IsController(entity) && !IsListener(entity) && !IsTalker(entity))
        {
            _remoteControllersOnline.Add(GetEntityId(entity));
        }
    }

    /// <summary>
    /// HashSet.Remove does nothing for IDs never added, so other entities going offline leave the
    /// set unchanged.
    /// </summary>
    public override void onEntityOffline(Controller controller, ControlledEntity entity)
    {
        // Only called for remote controllers
        _remoteControllersOnline.Remove(GetEntityId(entity));
    }

    /// <summary>
    /// Crf only if every advertised format is CRF, Audio only if every one is audio; a mix gives
    /// Unknown. An empty format list passes the first check, so it yields Crf.
    /// </summary>
    private AvdeccConnectionType GetStreamType(StreamInputNode? node)
    {
        if (node == null)
        {
            return AvdeccConnectionType.Unknown;
        }

        var formats = node.staticModel.formats.ToList();
        // Check if all formats are CRF
        if (formats.TrueForAll(f => Utils.IsCRFFormat(f.getValue())))
        {
            return AvdeccConnectionType.Crf;
        }

        // Check if all formats are Audio
        if (formats.TrueForAll(f => Utils.IsAudioFormat(f.getValue())))
        {
            return AvdeccConnectionType.Audio;
        }

        // Not a good sign when Talker can't provide its formats
        return AvdeccConnectionType.Unknown;
    }

    public override void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity,
        ushort streamIndex, StreamInputConnectionInfo info, bool changedByOther)
    {
        if (IsCalvetro(entity))
        {
            var entityId = GetEntityId(entity);
            _logger.Debug(
                $"{GetControllerEntityId(controller)}: onStreamInputConnectionChanged {Utils.EntityIdToHex(entityId)} {streamIndex} {info.state}");
            // Disconnected events need no node lookup and are raised for any stream index.
            if (info.state == StreamInputConnectionInfo.State.NotConnected)
            {
                InputStreamDisconnected?.Invoke(this, new DisconnectedEvent(GetEntityId(entity), streamIndex));
            }
            else if (info.state == StreamInputConnectionInfo.State.Connected)
            {
                // If state is connected, TalkerStream will be defined
                if (entity.getCurrentConfigurationNode().streamInputs.TryGetValue(streamIndex, out var streamInputNode))
                {
                    // The type comes from the listener's own input node formats, not from the
                    // talker.
                    InputStreamConnected?.Invoke(this,
                        new ConnectedEvent(GetEntityId(entity), streamIndex, info.talkerStream.entityID.getValue(),
                            info.talkerStream.streamIndex, GetStreamType(streamInputNode)));
                }
                else
                {
                    // The anonymised ID is used in both the log and Sentry instead of the raw
                    // entity ID.
                    var anonEntityId = Utils.EntityIdToAnonHex(entityId);
                    // Sanity check: Notification received from StreamInput for which we don't have knowledge
                    var isFatalEnumerationError = entity.gotFatalEnumerationError();
                    // Enumeration error state and input count are captured to show whether the
                    // configuration was only partly read.
                    var streamInputCount = entity.getCurrentConfigurationNode().streamInputs.Count;
                    // Create warning event for dashboard metrics
                    var msg = $"Received onStreamInputConnectionChanged but Entity does not have such stream ({anonEntityId})";
                    _logger.Error(msg);
                    // Sent as a warning; no connected event is raised for this stream.
                    SentrySdk.CaptureMessage(msg, scope =>
                    {
                        scope.SetTag("EntityId", anonEntityId);
                        scope.SetExtra("EntityId", anonEntityId);
                        scope.SetExtra("isFatalEnumerationError", isFatalEnumerationError);
                        scope.SetExtra("streamIndex", streamIndex);
                        scope.SetExtra("streamInput count", streamInputCount);
                        scope.SetExtra("other controllers in the network", _remoteControllersOnline.Count);
                    }, SentryLevel.Warning);
                }
            }
            else if (info.state == StreamInputConnectionInfo.State.FastConnecting)
            {
                // Raises no event; the stream keeps whatever state subscribers last saw.
                _logger.Debug("onStreamInputConnectionChanged with status TryingPrevious. - not handled");
            }
        }
    }

    public override void onStreamOutputConnectionsChanged(Controller controller, ControlledEntity entity,
        ushort streamIndex, StreamIdentificationSet connections)
    {
        if (IsCalvetro(entity))
        {
            var sb = new StringBuilder();
            // An empty connection set is logged as "None".
            if (connections.Count == 0)
            {
                sb.Append("None");
            }
            else
            {
                foreach (var id in connections)
                {
                    sb.Append($"\n     {Utils.EntityIdToHex(id.entityID.getValue())} {id.streamIndex}");
                }
            }

            // Logged at trace level only; output changes raise no event.
            _logger.Trace(
                $"{GetControllerEntityId(controller)}: onStreamOutputConnectionsChanged {Utils.EntityIdToHex(GetEntityId(entity))} index={streamIndex}: {sb}");
        }
    }
}
