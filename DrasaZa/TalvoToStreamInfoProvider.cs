/*
 * Turns callbacks from an la.avdecc controller observer into .NET events for stream names,
 * formats, dynamic info, signal presence, MSRP latency errors and entity presence. Most stream
 * handlers first pass the entity through IsCalvetroTalkerOrListener, then raise one event keyed by
 * entity ID and stream index. onDiagnosticsChanged and onStreamOutputSignalPresenceChanged raise
 * their events without that check. onEntityOnline calls the same handlers itself, using values
 * read from the entity's current configuration, so subscribers get a starting state before any
 * later notification. The _knownEntityIds set is shared by the online, offline and
 * controller-offline paths, so a controller going offline can report each tracked entity as
 * offline.
 */
using ControllerServiceModel;
using ControllerServiceModel.Datastore;

namespace DrasaZa
{
    /// <summary>
    /// Overrides ControllerObserver callbacks and its Logger, and exposes the results through the
    /// IAvdeccStreamInfoProvider events; each event is invoked synchronously inside the callback
    /// that produced it.
    /// </summary>
    internal class TalvoToStreamInfoProvider : ControllerObserver, IAvdeccStreamInfoProvider
    {
        /// <summary>
        /// Static, so one logger serves every instance; the Logger override hands it to the base
        /// class.
        /// </summary>
        protected static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// IDs of entities that passed the check in onEntityOnline and have not gone offline since.
        /// Being a HashSet, an entity announced online twice is stored once and reported once by
        /// OnControllerOffline.
        /// </summary>
        readonly HashSet<ulong> _knownEntityIds = new();

        public TalvoToStreamInfoProvider()
        { }

        /// <summary>
        /// The events are nullable and raised with ?., so raising one with no subscribers does
        /// nothing; a handler that throws stops the rest of the callback that raised it, for
        /// example the remaining stream loop in onEntityOnline.
        /// </summary>
        public event EventHandler<StreamInputDynamicInfoChangedEvent>? InputStreamDynamicInfoChanged;
        public event EventHandler<StreamOutputDynamicInfoChangedEvent>? OutputStreamDynamicInfoChanged;
        public event EventHandler<StreamNameChangedEvent>? InputStreamNameChanged;
        public event EventHandler<StreamNameChangedEvent>? OutputStreamNameChanged;
        public event EventHandler<StreamCurrentFormatChangedEvent>? InputStreamFormatChanged;
        public event EventHandler<StreamCurrentFormatChangedEvent>? OutputStreamFormatChanged;
        public event EventHandler<StreamMsrpLatencyErrorChangedEvent>? InputStreamMSRPErrorChanged;
        public event EventHandler<StreamOutputSignalingInfoChangedEvent>? StreamOutputSignalingInfoChanged;
        /// <summary>
        /// Carries the bare entity ID, whereas EntityOffline wraps the ID together with a virtual
        /// flag.
        /// </summary>
        public event EventHandler<ulong>? EntityOnline;
        public event EventHandler<EntityOfflineEventArgs>? EntityOffline;

        public override NLog.Logger Logger => _logger;

        /// <summary>
        /// Only IDs are stored, so the virtual flag cannot be read here and is passed as false for
        /// every tracked entity.
        /// </summary>
        public override void OnControllerOffline()
        {
            foreach (var entityId in _knownEntityIds)
            {
                EntityOffline?.Invoke(this, new EntityOfflineEventArgs(entityId, false));
            }
            // Clearing after the loop rather than inside it avoids changing the HashSet while it
            // is enumerated, which would throw.
            _knownEntityIds.Clear();
        }

        #region IController.IObserver interface
        public override void onEntityOnline(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity)
        {
            // Entities that are neither Calvetro talkers nor listeners raise no events and are not
            // tracked.
            if (IsCalvetroTalkerOrListener(entity))
            {
                // The ID is recorded and EntityOnline raised before any stream events, so
                // subscribers learn of the entity before its streams.
                _knownEntityIds.Add(GetEntityId(entity));
                EntityOnline?.Invoke(this, GetEntityId(entity));
                // As we are only interested in streamOutput/streamInput related info, let's send aecp queries to get those infos at startup
                // We only receive "unsolicited" notifications for GET_PROPERTY commands triggered by other Controllers, we have to manually trigger them at startup to get current streams info
                if (IsTalker(entity))
                {
                    // Only the current configuration is walked; streams of other configurations
                    // produce no events here.
                    foreach (var streamOutput in entity.getCurrentConfigurationNode().streamOutputs)
                    {
                        var name = streamOutput.Value.dynamicModel.objectName;
                        // The current configuration index is passed so that the name handler can
                        // fall back to that configuration's localized description when the object
                        // name is empty.
                        onStreamOutputNameChanged(controller, entity, entity.getCurrentConfigurationIndex(), streamOutput.Key, name);
                        onStreamOutputFormatChanged(controller, entity, streamOutput.Key, streamOutput.Value.dynamicModel.streamFormat);
                        // The presentation time offset reaches subscribers through the
                        // max-transit-time handler, which raises OutputStreamDynamicInfoChanged.
                        onMaxTransitTimeChanged(controller, entity, streamOutput.Key, streamOutput.Value.dynamicModel.presentationTimeOffset);
                        //last as sending this request when signal is not present can lead to promt misbheviour
                        if (entity.getCalvetroInfo()?.featuresFlags.test(la.avdecc.entity.CalvetroInfoFeaturesFlag.ClockSyncSource) == true
                            && streamOutput.Value.dynamicModel.signalPresence.HasValue)
                        {
                            // Calling .Value here is reached only when the model already holds a
                            // signal presence value for this output.
                            onStreamOutputSignalPresenceChanged(controller, entity, streamOutput.Key, streamOutput.Value.dynamicModel.signalPresence.Value);
                        }
                    }
                }
                // Not an else branch: an entity that is both talker and listener replays both its
                // outputs and its inputs.
                if (IsListener(entity))
                {
                    foreach (var streamInput in entity.getCurrentConfigurationNode().streamInputs)
                    {
                        var name = streamInput.Value.dynamicModel.objectName;
                        onStreamInputNameChanged(controller, entity, entity.getCurrentConfigurationIndex(), streamInput.Key, name);
                        onStreamInputFormatChanged(controller, entity, streamInput.Key, streamInput.Value.dynamicModel.streamFormat);
                        // The handler ignores a null streamDynamicInfo, so an input without
                        // dynamic info yields only name and format events.
                        onStreamInputDynamicInfoChanged(controller, entity, streamInput.Key, streamInput.Value.dynamicModel.streamDynamicInfo);
                    }
                    //here to for results with GET request not solicited notifications
                    onDiagnosticsChanged(controller, entity, entity.getDiagnostics());
                }
            }
        }

        /// <summary>
        /// Raises one event per stream input in the current configuration, flagged true only when
        /// its index is in streamInputOverLatency. Example: inputs 0, 1 and 2 with over-latency set
        /// {1} give three events flagged false, true, false; an entity with no inputs raises
        /// nothing, and an over-latency index with no matching input is ignored.
        /// </summary>
        public override void onDiagnosticsChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, la.avdecc.controller.ControlledEntity.Diagnostics diags)
        {
            foreach (var streamIndex in entity.getCurrentConfigurationNode().streamInputs.Keys)
            {
                InputStreamMSRPErrorChanged?.Invoke(this, new StreamMsrpLatencyErrorChangedEvent(GetEntityId(entity), streamIndex, diags.streamInputOverLatency.Contains(streamIndex)));
            }
        }

        /// <summary>
        /// Splits the 64-bit mask into one flag per bit, where indicator i is bit i. Example:
        /// signalPresence 5 (binary 101) sets indicators 0 and 2 to true and the other 62 to false.
        /// </summary>
        public override void onStreamOutputSignalPresenceChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort streamIndex, ulong signalPresence)
        {
            Dictionary<ushort, bool> signalPresentDictionary = new();
            // The bound of 64 covers each bit of the ulong, so the event always carries exactly 64
            // entries.
            for (ushort indicatorIndex = 0; indicatorIndex < 64; indicatorIndex++)
            {
                signalPresentDictionary[indicatorIndex] = ((signalPresence >> indicatorIndex) & 1) == 1;
            }
            // A new dictionary is built on each call and wrapped with AsReadOnly, so subscribers
            // cannot change it and earlier events keep their own values.
            StreamOutputSignalingInfoChanged?.Invoke(this, new StreamOutputSignalingInfoChangedEvent()
            {
                EntityId = GetEntityId(entity),
                StreamIndex = streamIndex,
                SignalIndicators = signalPresentDictionary.AsReadOnly(),
            });
        }

        public override void onEntityOffline(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity)
        {
            // Removed before the Calvetro check so the set never keeps an entity that has gone, even
            // if its capabilities no longer classify it as talker or listener.
            _knownEntityIds.Remove(GetEntityId(entity));
            if (IsCalvetroTalkerOrListener(entity))
            {
                // Unlike OnControllerOffline, this path reads the virtual flag from the entity
                // itself.
                EntityOffline?.Invoke(this, new EntityOfflineEventArgs(GetEntityId(entity), entity.isVirtual()));
            }
        }

        /// <summary>
        /// Resolves the name in two steps. Example: an empty object name with a valid localized
        /// description yields the localized text; with an invalid description the event carries an
        /// empty string.
        /// </summary>
        public override void onStreamInputNameChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamName)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                var id = GetEntityId(entity);
                var name = streamName.toString();
                // If object name is empty, check if there is a localized string
                if (name.Length == 0)
                {
                    // The node is looked up with the configurationIndex argument, not necessarily
                    // the current configuration.
                    var locString = entity.getStreamInputNode(configurationIndex, streamIndex).staticModel.localizedDescription;
                    if (locString.isValid())
                    {
                        name = entity.getLocalizedString(locString).toString();
                    }
                }
                _logger.Debug($"{GetControllerEntityId(controller)}: onStreamInputNameChanged {Utils.EntityIdToHex(id)} {streamIndex} {name}");
                InputStreamNameChanged?.Invoke(this, new StreamNameChangedEvent(id, streamIndex, name));
            }
        }

        public override void onStreamInputFormatChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                var id = GetEntityId(entity);
                // The raw 64-bit format value is passed on unchanged; the log shows it as 16
                // zero-padded hex digits.
                var format = streamFormat.getValue();
                _logger.Debug($"{GetControllerEntityId(controller)}: onStreamInputFormatChanged {Utils.EntityIdToHex(id)} {streamIndex} 0x{format:X16}");
                InputStreamFormatChanged?.Invoke(this, new StreamCurrentFormatChangedEvent(id, streamIndex, format));
            }
        }

        public override void onStreamInputDynamicInfoChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamDynamicInfo info)
        {
            // A null info object produces neither a log line nor an event.
            if (IsCalvetroTalkerOrListener(entity) && info != null)
            {
                var id = GetEntityId(entity);
                // Empty when streamID is null or invalid; otherwise the value in hex without
                // padding.
                var streamId = info.streamID != null && info.streamID.isValid() ? $"{info.streamID.getValue():X}" : "";
                _logger.Debug($"{GetControllerEntityId(controller)}: onStreamInputDynamicInfoChanged {Utils.EntityIdToHex(id)} {streamIndex} " +
                    $"ACMPStatus={info.acmpStatus?.toString()} streamId={streamId} hasTalkerFailed={info.hasSrpRegistrationFailed} " +
                    $"ProbingStatus={info.probingStatus} MsrpFailureCode={info.msrpFailureCode}");
                // Each call builds a fresh event and info object, so subscribers never share
                // instances between notifications.
                InputStreamDynamicInfoChanged?.Invoke(this,
                                                      new StreamInputDynamicInfoChangedEvent()
                                                      {
                                                          EntityId = id,
                                                          StreamIndex = streamIndex,
                                                          DynamicInfo = new StreamInputDynamicInfo()
                                                          {
                                                              AccumulatedLatency = info.msrpAccumulatedLatency ?? 0,
                                                              HasSrpRegistrationFailed = info.hasSrpRegistrationFailed,
                                                              ProbingStatus = (ControllerServiceModel.Datastore.ProbingStatus)info.probingStatus.GetValueOrDefault(),
                                                              AcmpStatus = (ControllerServiceModel.Datastore.AcmpStatus)(info.acmpStatus?.getValue() ?? 0),
                                                              MsrpFailureCode = (ControllerServiceModel.Datastore.MsrpFailureCode)(info.msrpFailureCode ?? 0)
                                                          },
                                                      });
            }
        }

        /// <summary>
        /// Reports the presentation time offset as a nanosecond count taken from count() and cast
        /// to uint.
        /// </summary>
        public override void onMaxTransitTimeChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort streamIndex, std.chrono.nanoseconds presentationTimeOffset)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                var id = GetEntityId(entity);
                _logger.Debug($"{GetControllerEntityId(controller)}: onMaxTransitTimeChanged {Utils.EntityIdToHex(id)} {streamIndex} " +
                    $"presentationTimeOffset {presentationTimeOffset.count()}");
                OutputStreamDynamicInfoChanged?.Invoke(this,
                                                       new StreamOutputDynamicInfoChangedEvent()
                                                       {
                                                           EntityId = id,
                                                           StreamIndex = streamIndex,
                                                           DynamicInfo = new StreamOutputDynamicInfo()
                                                           {
                                                               PresentationTimeOffset = (uint)presentationTimeOffset.count(),
                                                           },
                                                       });
            }
        }

        /// <summary>
        /// Mirrors onStreamInputNameChanged for outputs, including the localized-description
        /// fallback when the object name is empty.
        /// </summary>
        public override void onStreamOutputNameChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort configurationIndex, ushort streamIndex, la.avdecc.entity.model.AvdeccFixedString streamName)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                var id = GetEntityId(entity);
                var name = streamName.toString();
                // If object name is empty, check if there is a localized string
                if (name.Length == 0)
                {
                    // Uses the output node of the given configuration; an invalid description
                    // leaves the name empty.
                    var locString = entity.getStreamOutputNode(configurationIndex, streamIndex).staticModel.localizedDescription;
                    if (locString.isValid())
                    {
                        name = entity.getLocalizedString(locString).toString();
                    }
                }
                _logger.Debug($"{GetControllerEntityId(controller)}: onStreamOutputNameChanged {Utils.EntityIdToHex(id)} {streamIndex} {name}");
                OutputStreamNameChanged?.Invoke(this, new StreamNameChangedEvent(id, streamIndex, name));
            }
        }

        /// <summary>
        /// Mirrors onStreamInputFormatChanged for outputs, passing the raw 64-bit format through
        /// unchanged.
        /// </summary>
        public override void onStreamOutputFormatChanged(la.avdecc.controller.Controller controller, la.avdecc.controller.ControlledEntity entity, ushort streamIndex, la.avdecc.entity.model.StreamFormat streamFormat)
        {
            if (IsCalvetroTalkerOrListener(entity))
            {
                var id = GetEntityId(entity);
                var format = streamFormat.getValue();
                _logger.Debug($"{GetControllerEntityId(controller)}: onStreamOutputFormatChanged {Utils.EntityIdToHex(id)} {streamIndex} 0x{format:X16}");
                OutputStreamFormatChanged?.Invoke(this, new StreamCurrentFormatChangedEvent(id, streamIndex, format));
            }
        }

        #endregion
    }
}
