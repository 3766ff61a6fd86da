/*
 * Wraps another controller observer and forwards each callback to it, adding timing and error
 * logging around the forwarded call. Every override except the controller-offline one hands a
 * lambda and a fixed label to the two-argument SafeCall. That helper times the inner callback and
 * logs a warning when it runs too long. It logs and swallows ControlledEntityException, and logs
 * and rethrows any other exception. Logging uses the inner observer's Logger. Equality and hashing
 * are taken from the inner observer, so two wrappers around the same observer count as the same.
 */
using System;
using la.avdecc.controller;
using la.avdecc.controller.model;
using la.avdecc.entity;
using la.avdecc.entity.model;
using la.avdecc;
using std.chrono;
using System.Diagnostics;
using NLog;
using Sentry;

namespace DrasaZa
{
    /// <summary>
    /// Derives from ControllerObserver and overrides the callbacks listed below, so an instance can
    /// stand in wherever the base type is expected. Every call is routed to the inner instance
    /// rather than handled here.
    /// </summary>
    public class SafeControllerObserver : ControllerObserver
    {
        /// <summary>
        /// The one inner observer that receives every forwarded callback. It is assigned once in
        /// the constructor and never replaced, and it drives forwarding, logging and equality.
        /// </summary>
        private readonly ControllerObserver _wrapped;
        
        /// <summary>
        /// Borrows the inner observer's logger instead of keeping its own, so slow-call warnings
        /// and errors go to the same log target as the inner observer. It is read from the inner
        /// instance on every access; no copy is cached.
        /// </summary>
        public override Logger Logger => _wrapped.Logger;

        /// <summary>
        /// Stores the argument without a null check. With a null argument, the first forward or the
        /// first read of Logger throws NullReferenceException. Inside SafeCall that read happens in
        /// the catch block itself, so the exception escapes the helper.
        /// </summary>
        public SafeControllerObserver(ControllerObserver wrapped)
        {
            _wrapped = wrapped;
        }

        /// <summary>
        /// Finds a label for the log from the stack. Frame 0 is this method and frame 1 is whoever
        /// called it, so the caller's method name is used. The overrides in this class all pass
        /// their label explicitly through the other overload instead.
        /// </summary>
        private void SafeCall(Action call)
        {
            // GetFrame returns null when the index is past the stack depth. The null-conditional
            // chain then falls back to the literal "unknown method" rather than throwing.
            var methodName = new System.Diagnostics.StackTrace().GetFrame(1)?.GetMethod()?.Name ?? "unknown method";
            SafeCall(call, methodName);
        }

        /// <summary>
        /// Runs one forwarded callback and applies the class's shared policy. It times the call,
        /// warns if the call is slow, swallows ControlledEntityException after logging it, and logs
        /// and rethrows everything else. methodName is used only as log text.
        /// </summary>
        private void SafeCall(Action call, string methodName)
        {
            try
            {
                // The stopwatch wraps only the inner call, so the figure excludes the cost of
                // building the closure and of logging.
                var sw = Stopwatch.StartNew();
                call();
                sw.Stop();
                
                // The comparison is strictly greater than, on whole milliseconds.
                // ElapsedMilliseconds truncates, so a 100.9 ms call reads 100 and is not reported,
                // while a 101 ms call is. The check is skipped entirely when the call throws,
                // because control jumps to a catch first.
                if (sw.ElapsedMilliseconds > 100)
                {
                    // For example, a 250 ms onEntityOnline handler produces the warning
                    // "onEntityOnline - processed 250ms".
                    Logger.Warn($"{methodName} - processed {sw.ElapsedMilliseconds}ms");
                }
            }
            catch (ControlledEntityException ex)
            {
                // This exception type is logged with the label and then dropped. The caller of the
                // observer sees a normal return, and whatever the inner handler had left to do
                // after the throw point does not run.
                Logger.Error(ex, methodName);
            }
            catch (Exception ex)
            {
                // Any other exception is recorded before it leaves this helper, so a log entry
                // exists even if something further up the stack catches it silently.
                Logger.Error(ex, methodName);
                // A bare throw rethrows the same exception object and keeps its original stack
                // trace. Writing throw ex would reset the trace to this line.
                throw;
            }
        }

        /// <summary>
        /// Forwards without going through SafeCall. Nothing is timed, and any exception from the
        /// inner observer reaches the caller without being logged here.
        /// </summary>
        public override void OnControllerOffline()
        {
            _wrapped.OnControllerOffline();
        }

        /// <summary>
        /// Shows the pattern every following override uses. The arguments are captured by a lambda
        /// and passed unchanged and in the same order. nameof yields the bare member name at
        /// compile time, so renaming the method keeps the log label in step.
        /// </summary>
        public override void onAcquireStateChanged(Controller controller, ControlledEntity entity, AcquireState acquireState, UniqueIdentifier owningEntity)
        {
            SafeCall(() => { _wrapped.onAcquireStateChanged(controller, entity, acquireState, owningEntity);}, nameof(onAcquireStateChanged));
        }

        /// <summary>
        /// The duration value is handed over as the same chrono type, so no unit conversion or
        /// rounding happens in this layer.
        /// </summary>
        public override void onAecpResponseAverageTimeChanged(Controller controller, ControlledEntity entity, milliseconds value)
        {
            SafeCall(() => { _wrapped.onAecpResponseAverageTimeChanged(controller, entity, value); }, nameof(onAecpResponseAverageTimeChanged));
        }

        public override void onAecpRetryCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            // Counter values go through unfiltered. This layer does not compare them with earlier
            // values or drop repeats, so each notification reaches the inner observer.
            SafeCall(() => { _wrapped.onAecpRetryCounterChanged(controller, entity, value); }, nameof(onAecpRetryCounterChanged));
        }

        public override void onAecpTimeoutCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeCall(() => { _wrapped.onAecpTimeoutCounterChanged(controller, entity, value); }, nameof(onAecpTimeoutCounterChanged));
        }

        public override void onAecpUnexpectedResponseCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeCall(() => { _wrapped.onAecpUnexpectedResponseCounterChanged(controller, entity, value); }, nameof(onAecpUnexpectedResponseCounterChanged));
        }

        public override void onGalrilorAecpUnsolicitedCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeCall(() => { _wrapped.onGalrilorAecpUnsolicitedCounterChanged(controller, entity, value); }, nameof(onGalrilorAecpUnsolicitedCounterChanged));
        }

        public override void onGalrilorAecpUnsolicitedLossCounterChanged(Controller controller, ControlledEntity entity, ulong value)
        {
            SafeCall(() => { _wrapped.onGalrilorAecpUnsolicitedLossCounterChanged(controller, entity, value); }, nameof(onGalrilorAecpUnsolicitedLossCounterChanged));
        }

        public override void onAsPathChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AsPath asPath)
        {
            // Interface indexes are not range-checked here. Any index the caller supplies reaches
            // the inner observer as is.
            SafeCall(() => { _wrapped.onAsPathChanged(controller, entity, avbInterfaceIndex, asPath); }, nameof(onAsPathChanged));
        }

        public override void onAssociationIDChanged(Controller controller, ControlledEntity entity, UniqueIdentifier associationID)
        {
            SafeCall(() => { _wrapped.onAssociationIDChanged(controller, entity, associationID); }, nameof(onAssociationIDChanged));
        }

        public override void onAudioClusterNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioClusterIndex, AvdeccFixedString audioClusterName)
        {
            SafeCall(() => { _wrapped.onAudioClusterNameChanged(controller, entity, configurationIndex, audioClusterIndex, audioClusterName); }, nameof(onAudioClusterNameChanged));
        }

        public override void onAudioUnitNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort audioUnitIndex, AvdeccFixedString audioUnitName)
        {
            SafeCall(() => { _wrapped.onAudioUnitNameChanged(controller, entity, configurationIndex, audioUnitIndex, audioUnitName); }, nameof(onAudioUnitNameChanged));
        }

        public override void onAudioUnitSamplingRateChanged(Controller controller, ControlledEntity entity, ushort audioUnitIndex, SamplingRate samplingRate)
        {
            SafeCall(() => { _wrapped.onAudioUnitSamplingRateChanged(controller, entity, audioUnitIndex, samplingRate); }, nameof(onAudioUnitSamplingRateChanged));
        }

        public override void onAvbInterfaceCountersChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceCounters counters)
        {
            SafeCall(() => { _wrapped.onAvbInterfaceCountersChanged(controller, entity, avbInterfaceIndex, counters); }, nameof(onAvbInterfaceCountersChanged));
        }

        public override void onAvbInterfaceInfoChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, AvbInterfaceInfo info)
        {
            SafeCall(() => { _wrapped.onAvbInterfaceInfoChanged(controller, entity, avbInterfaceIndex, info); }, nameof(onAvbInterfaceInfoChanged));
        }

        public override void onAvbInterfaceLinkStatusChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, ControlledEntity.InterfaceLinkStatus linkStatus)
        {
            SafeCall(() => { _wrapped.onAvbInterfaceLinkStatusChanged(controller, entity, avbInterfaceIndex, linkStatus); }, nameof(onAvbInterfaceLinkStatusChanged));
        }

        public override void onAvbInterfaceNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort avbInterfaceIndex, AvdeccFixedString avbInterfaceName)
        {
            SafeCall(() => { _wrapped.onAvbInterfaceNameChanged(controller, entity, configurationIndex, avbInterfaceIndex, avbInterfaceName); }, nameof(onAvbInterfaceNameChanged));
        }

        public override void onClockDomainCountersChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, ClockDomainCounters counters)
        {
            SafeCall(() => { _wrapped.onClockDomainCountersChanged(controller, entity, clockDomainIndex, counters); }, nameof(onClockDomainCountersChanged));
        }

        public override void onClockDomainNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort clockDomainIndex, AvdeccFixedString clockDomainName)
        {
            SafeCall(() => { _wrapped.onClockDomainNameChanged(controller, entity, configurationIndex, clockDomainIndex, clockDomainName); }, nameof(onClockDomainNameChanged));
        }

        public override void onClockSourceChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, ushort clockSourceIndex)
        {
            SafeCall(() => { _wrapped.onClockSourceChanged(controller, entity, clockDomainIndex, clockSourceIndex); }, nameof(onClockSourceChanged));
        }

        public override void onClockSourceNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort clockSourceIndex, AvdeccFixedString clockSourceName)
        {
            SafeCall(() => { _wrapped.onClockSourceNameChanged(controller, entity, configurationIndex, clockSourceIndex, clockSourceName); }, nameof(onClockSourceNameChanged));
        }

        public override void onCompatibilityChanged(Controller controller, ControlledEntity entity, CompatibilityFlags compatibilityFlags, CalvetroVersion calvetroVersion)
        {
            // Unlike its neighbours, this override passes a fixed string literal instead of
            // nameof. Its log entries therefore carry the label "onCompatibilityFlagsChanged", and
            // renaming the method does not change that label.
            SafeCall(() => { _wrapped.onCompatibilityChanged(controller, entity, compatibilityFlags, calvetroVersion); }, "onCompatibilityFlagsChanged");
        }

        public override void onConfigurationNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, AvdeccFixedString configurationName)
        {
            SafeCall(() => { _wrapped.onConfigurationNameChanged(controller, entity, configurationIndex, configurationName); }, nameof(onConfigurationNameChanged));
        }

        public override void onControlNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort controlIndex, AvdeccFixedString controlName)
        {
            SafeCall(() => { _wrapped.onControlNameChanged(controller, entity, configurationIndex, controlIndex, controlName); }, nameof(onControlNameChanged));
        }

        public override void onControlValuesChanged(Controller controller, ControlledEntity entity, ushort controlIndex, ControlValues controlValues)
        {
            // The control values object is passed by reference to the inner handler. This wrapper
            // neither reads nor modifies it.
            SafeCall(() => { _wrapped.onControlValuesChanged(controller, entity, controlIndex, controlValues); }, nameof(onControlValuesChanged));
        }

        public override void onDiagnosticsChanged(Controller controller, ControlledEntity entity, ControlledEntity.Diagnostics diags)
        {
            SafeCall(() => { _wrapped.onDiagnosticsChanged(controller, entity, diags); }, nameof(onDiagnosticsChanged));
        }

        public override void onEntityAssociationIDChanged(Controller controller, ControlledEntity entity)
        {
            SafeCall(() => { _wrapped.onEntityAssociationIDChanged(controller, entity); }, nameof(onEntityAssociationIDChanged));
        }

        public override void onEntityCapabilitiesChanged(Controller controller, ControlledEntity entity)
        {
            SafeCall(() => { _wrapped.onEntityCapabilitiesChanged(controller, entity); }, nameof(onEntityCapabilitiesChanged));
        }

        public override void onEntityCountersChanged(Controller controller, ControlledEntity entity, EntityCounters counters)
        {
            SafeCall(() => { _wrapped.onEntityCountersChanged(controller, entity, counters); }, nameof(onEntityCountersChanged));
        }

        public override void onEntityGroupNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityGroupName)
        {
            SafeCall(() => { _wrapped.onEntityGroupNameChanged(controller, entity, entityGroupName); }, nameof(onEntityGroupNameChanged));
        }

        public override void onEntityNameChanged(Controller controller, ControlledEntity entity, AvdeccFixedString entityName)
        {
            SafeCall(() => { _wrapped.onEntityNameChanged(controller, entity, entityName); }, nameof(onEntityNameChanged));
        }

        public override void onEntityOffline(Controller controller, ControlledEntity entity)
        {
            // Offline and online notifications are each guarded separately. A
            // ControlledEntityException swallowed in one does not stop later calls to the other
            // from being forwarded.
            SafeCall(() => { _wrapped.onEntityOffline(controller, entity); }, nameof(onEntityOffline));
        }

        public override void onEntityOnline(Controller controller, ControlledEntity entity)
        {
            SafeCall(() => { _wrapped.onEntityOnline(controller, entity); }, nameof(onEntityOnline));
        }

        public override void onEntityQueryError(Controller controller, ControlledEntity entity, Controller.QueryCommandError error)
        {
            // A ControlledEntityException raised while the inner observer handles a query error is
            // itself only logged and dropped, like in any other callback.
            SafeCall(() => { _wrapped.onEntityQueryError(controller, entity, error); }, nameof(onEntityQueryError));
        }

        public override void onEntityRedundantInterfaceOffline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex)
        {
            SafeCall(() => { _wrapped.onEntityRedundantInterfaceOffline(controller, entity, avbInterfaceIndex); }, nameof(onEntityRedundantInterfaceOffline));
        }

        public override void onEntityRedundantInterfaceOnline(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, Entity.InterfaceInformation interfaceInfo)
        {
            // The interface information object is forwarded untouched, together with the index it
            // belongs to.
            SafeCall(() => { _wrapped.onEntityRedundantInterfaceOnline(controller, entity, avbInterfaceIndex, interfaceInfo); }, nameof(onEntityRedundantInterfaceOnline));
        }

        public override void onGptpChanged(Controller controller, ControlledEntity entity, ushort avbInterfaceIndex, UniqueIdentifier grandMasterID, byte grandMasterDomain)
        {
            SafeCall(() => { _wrapped.onGptpChanged(controller, entity, avbInterfaceIndex, grandMasterID, grandMasterDomain); }, nameof(onGptpChanged));
        }

        public override void onIdentificationStarted(Controller controller, ControlledEntity entity)
        {
            SafeCall(() => { _wrapped.onIdentificationStarted(controller, entity); }, nameof(onIdentificationStarted));
        }

        public override void onIdentificationStopped(Controller controller, ControlledEntity entity)
        {
            SafeCall(() => { _wrapped.onIdentificationStopped(controller, entity); }, nameof(onIdentificationStopped));
        }

        public override void onJackInputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, AvdeccFixedString jackName)
        {
            SafeCall(() => { _wrapped.onJackInputNameChanged(controller, entity, configurationIndex, jackIndex, jackName); }, nameof(onJackInputNameChanged));
        }

        public override void onJackOutputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort jackIndex, AvdeccFixedString jackName)
        {
            SafeCall(() => { _wrapped.onJackOutputNameChanged(controller, entity, configurationIndex, jackIndex, jackName); }, nameof(onJackOutputNameChanged));
        }

        public override void onLockStateChanged(Controller controller, ControlledEntity entity, LockState lockState, UniqueIdentifier lockingEntity)
        {
            // The lock state and the identifier of the locking entity are forwarded as a pair in
            // the same order. No consistency between the two is checked here.
            SafeCall(() => { _wrapped.onLockStateChanged(controller, entity, lockState, lockingEntity); }, nameof(onLockStateChanged));
        }

        public override void onMediaClockChainChanged(Controller controller, ControlledEntity entity, ushort clockDomainIndex, MediaClockChainDeque mcChain)
        {
            SafeCall(() => { _wrapped.onMediaClockChainChanged(controller, entity, clockDomainIndex, mcChain); }, nameof(onMediaClockChainChanged));
        }

        public override void onMemoryObjectLengthChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length)
        {
            SafeCall(() => { _wrapped.onMemoryObjectLengthChanged(controller, entity, configurationIndex, memoryObjectIndex, length); }, nameof(onMemoryObjectLengthChanged));
        }

        public override void onMemoryObjectNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort memoryObjectIndex, AvdeccFixedString memoryObjectName)
        {
            SafeCall(() => { _wrapped.onMemoryObjectNameChanged(controller, entity, configurationIndex, memoryObjectIndex, memoryObjectName); }, nameof(onMemoryObjectNameChanged));
        }

        public override void onOperationCompleted(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, bool failed)
        {
            // The failed flag is passed straight through. This wrapper logs nothing extra for a
            // failed operation; it logs only if the inner handler throws or runs too long.
            SafeCall(() => { _wrapped.onOperationCompleted(controller, entity, descriptorType, descriptorIndex, operationID, failed); }, nameof(onOperationCompleted));
        }

        public override void onOperationProgress(Controller controller, ControlledEntity entity, DescriptorType descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete)
        {
            // percentComplete is forwarded without clamping or validation. Progress reporting is
            // only as accurate as the value the caller sends.
            SafeCall(() => { _wrapped.onOperationProgress(controller, entity, descriptorType, descriptorIndex, operationID, percentComplete); }, nameof(onOperationProgress));
        }

        public override void onStreamInputConnectionChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputConnectionInfo info, bool changedByOther)
        {
            // changedByOther reaches the inner observer unchanged. Any distinction between
            // connections changed by this controller and by others is left to the inner handler.
            SafeCall(() => { _wrapped.onStreamInputConnectionChanged(controller, entity, streamIndex, info, changedByOther); }, nameof(onStreamInputConnectionChanged));
        }

        public override void onStreamInputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamInputCounters counters)
        {
            SafeCall(() => { _wrapped.onStreamInputCountersChanged(controller, entity, streamIndex, counters); }, nameof(onStreamInputCountersChanged));
        }

        public override void onStreamInputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamDynamicInfo info)
        {
            SafeCall(() => { _wrapped.onStreamInputDynamicInfoChanged(controller, entity, streamIndex, info); }, nameof(onStreamInputDynamicInfoChanged));
        }

        public override void onStreamInputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamFormat streamFormat)
        {
            SafeCall(() => { _wrapped.onStreamInputFormatChanged(controller, entity, streamIndex, streamFormat); }, nameof(onStreamInputFormatChanged));
        }

        public override void onStreamInputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, AvdeccFixedString streamName)
        {
            SafeCall(() => { _wrapped.onStreamInputNameChanged(controller, entity, configurationIndex, streamIndex, streamName); }, nameof(onStreamInputNameChanged));
        }

        public override void onStreamInputStarted(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeCall(() => { _wrapped.onStreamInputStarted(controller, entity, streamIndex); }, nameof(onStreamInputStarted));
        }

        public override void onStreamInputStopped(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeCall(() => { _wrapped.onStreamInputStopped(controller, entity, streamIndex); }, nameof(onStreamInputStopped));
        }

        public override void onStreamOutputConnectionsChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamIdentificationSet connections)
        {
            SafeCall(() => { _wrapped.onStreamOutputConnectionsChanged(controller, entity, streamIndex, connections); }, nameof(onStreamOutputConnectionsChanged));
        }

        public override void onStreamOutputCountersChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamOutputCounters counters)
        {
            SafeCall(() => { _wrapped.onStreamOutputCountersChanged(controller, entity, streamIndex, counters); }, nameof(onStreamOutputCountersChanged));
        }

        public override void onStreamOutputDynamicInfoChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamDynamicInfo info)
        {
            SafeCall(() => { _wrapped.onStreamOutputDynamicInfoChanged(controller, entity, streamIndex, info); }, nameof(onStreamOutputDynamicInfoChanged));
        }

        public override void onStreamOutputFormatChanged(Controller controller, ControlledEntity entity, ushort streamIndex, StreamFormat streamFormat)
        {
            SafeCall(() => { _wrapped.onStreamOutputFormatChanged(controller, entity, streamIndex, streamFormat); }, nameof(onStreamOutputFormatChanged));
        }

        public override void onStreamOutputNameChanged(Controller controller, ControlledEntity entity, ushort configurationIndex, ushort streamIndex, AvdeccFixedString streamName)
        {
            SafeCall(() => { _wrapped.onStreamOutputNameChanged(controller, entity, configurationIndex, streamIndex, streamName); }, nameof(onStreamOutputNameChanged));
        }

        public override void onStreamOutputStarted(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeCall(() => { _wrapped.onStreamOutputStarted(controller, entity, streamIndex); }, nameof(onStreamOutputStarted));
        }

        public override void onStreamOutputStopped(Controller controller, ControlledEntity entity, ushort streamIndex)
        {
            SafeCall(() => { _wrapped.onStreamOutputStopped(controller, entity, streamIndex); }, nameof(onStreamOutputStopped));
        }

        public override void onStreamPortInputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            SafeCall(() => { _wrapped.onStreamPortInputAudioMappingsChanged(controller, entity, streamPortIndex); }, nameof(onStreamPortInputAudioMappingsChanged));
        }

        public override void onStreamPortOutputAudioMappingsChanged(Controller controller, ControlledEntity entity, ushort streamPortIndex)
        {
            SafeCall(() => { _wrapped.onStreamPortOutputAudioMappingsChanged(controller, entity, streamPortIndex); }, nameof(onStreamPortOutputAudioMappingsChanged));
        }

        public override void onTransportError(Controller controller)
        {
            // This callback carries only the controller, with no entity. The same timing and
            // exception policy still applies to it.
            SafeCall(() => { _wrapped.onTransportError(controller); }, nameof(onTransportError));
        }

        public override void onUnsolicitedRegistrationChanged(Controller controller, ControlledEntity entity, bool isSubscribed, bool triggeredByEntity)
        {
            SafeCall(() => { _wrapped.onUnsolicitedRegistrationChanged(controller, entity, isSubscribed, triggeredByEntity); }, nameof(onUnsolicitedRegistrationChanged));
        }
        
        public override void onMaxTransitTimeChanged(Controller controller, ControlledEntity entity, ushort arg2, nanoseconds arg3)
        {
            // The positional parameters are forwarded in order. The duration stays a nanoseconds
            // value with no conversion.
            SafeCall(() => { _wrapped.onMaxTransitTimeChanged(controller, entity, arg2, arg3); }, nameof(onMaxTransitTimeChanged));
        }

        public override void onMediaClockReferenceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, MediaClockReferenceInfo arg3)
        {
            // The parameter names differ from the earlier overrides, but the forwarding is the
            // same: each argument is passed in its original position.
            SafeCall(() => { _wrapped.onMediaClockReferenceInfoChanged(arg0, arg1, arg2, arg3); }, nameof(onMediaClockReferenceInfoChanged));
        }

        public override void onMvuAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2)
        {
            SafeCall(() => { _wrapped.onMvuAecpUnsolicitedCounterChanged(arg0, arg1, arg2); }, nameof(onMvuAecpUnsolicitedCounterChanged));
        }

        public override void onMvuAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2)
        {
            SafeCall(() => { _wrapped.onMvuAecpUnsolicitedLossCounterChanged(arg0, arg1, arg2); }, nameof(onMvuAecpUnsolicitedLossCounterChanged));
        }

        public override void onPtpInstanceNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, AvdeccFixedString arg4)
        {
            SafeCall(() => { _wrapped.onPtpInstanceNameChanged(arg0, arg1, arg2, arg3, arg4); }, nameof(onPtpInstanceNameChanged));
        }

        public override void onPtpPortNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, AvdeccFixedString arg4)
        {
            SafeCall(() => { _wrapped.onPtpPortNameChanged(arg0, arg1, arg2, arg3, arg4); }, nameof(onPtpPortNameChanged));
        }
        
        public override void onSystemUniqueIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2, AvdeccFixedString arg3)
        {
            // Both the identifier and the fixed string are forwarded as received.
            SafeCall(() => { _wrapped.onSystemUniqueIDChanged(arg0, arg1, arg2, arg3); }, nameof(onSystemUniqueIDChanged));
        }

        public override void onTimingNameChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, AvdeccFixedString arg4)
        {
            // Like the other name-change callbacks, this one forwards both indexes and the new
            // name. The label comes from nameof, so log entries read "onTimingNameChanged".
            SafeCall(() => { _wrapped.onTimingNameChanged(arg0, arg1, arg2, arg3, arg4); }, nameof(onTimingNameChanged));
        }

        public override bool Equals(object? obj)
        {
            // Two wrappers are equal when their inner observers are equal by the inner observer's
            // own Equals. A null argument, any non-wrapper object, and even the inner observer
            // itself all compare as not equal here.
            return obj is SafeControllerObserver observer && _wrapped.Equals(observer._wrapped);
        }

        public override int GetHashCode()
        {
            // Combines only the inner observer's hash, so wrappers that compare equal also hash
            // equally. This holds as long as the inner type's Equals and GetHashCode agree.
            // HashCode.Combine uses a per-process random seed, so the result differs between runs
            // and should not be stored.
            return HashCode.Combine(_wrapped.GetHashCode());
        }
    }
}
