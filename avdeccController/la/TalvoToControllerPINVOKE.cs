/*
 * Wraps a native controller observer so that C# code can receive controller notifications and fall
 * back to a native default body. Every handler follows the same path. It asks
 * SwigDerivedClassHasMethod whether the runtime subclass overrides that handler with the signature
 * held in its swigMethodTypes entry, then calls either the SwigExplicit native entry or the plain
 * native entry with identical arguments. The controller, the entity and any further class-typed
 * argument become native pointers through getCPtr, enums become ints, and numbers pass unchanged.
 * Handlers that pass a further class-typed argument then rethrow any exception the native side
 * left pending. The constructor builds the native object, takes ownership of it and connects the
 * director callbacks.
 */
namespace la {
namespace avdecc {
namespace controller {
public partial class Controller : global::ControllerSubject, VirtualControlledEntityInterface {
  /** Observer interface for the Controller class generating a version of every notification with null default implementations
	@see la::avdecc::controller::Controller::Observer */
public partial class DefaultedObserver : Controller.Observer {

  /// <summary>
  /// Default handler for a stopped input stream. arg2 is the stream index. The same dispatch
  /// pattern repeats in every handler below.
  /// </summary>
  public override void onStreamInputStopped(Controller arg0, ControlledEntity arg1, ushort arg2) {
    // SWIG director dispatch: the check asks whether a C# subclass overrides this method with
    // exactly the parameter types in swigMethodTypes45. If it does, the SwigExplicit entry runs
    // the native base body without virtual dispatch. A virtual call there would route back into
    // the C# override and recurse. Each swigMethodTypes index must stay paired with its method, or
    // the override test compares the wrong signature.
    if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes45))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputStoppedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputStopped(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Mirrors the input-stream handler, using its own signature index.
  /// </summary>
  public override void onStreamOutputStopped(Controller arg0, ControlledEntity arg1, ushort arg2) {
    // Suppose a subclass overrides onStreamOutputStopped and calls the base method. Control
    // arrives here, swigMethodTypes46 matches that override, and the SwigExplicit entry runs the
    // native default once. An instance with no such override takes the plain entry instead.
    if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes46))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputStoppedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputStopped(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// arg3 crosses to native code as a pointer from getCPtr, not as a copy made here.
  /// </summary>
  public override void onAvbInterfaceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AvbInterfaceInfo arg3) {
    // Only one of the two native entries runs per call. Both receive the same five arguments in
    // the same order, so a change to one call has to be mirrored in the other.
    if (SwigDerivedClassHasMethod("onAvbInterfaceInfoChanged", swigMethodTypes47))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInterfaceInfo.getCPtr(arg3));
      // Class-typed arguments are passed to native code as pointers, so the native side can record
      // an error rather than throw across the boundary. Rethrowing here, after the call returns,
      // surfaces that error in C#. This check appears only in handlers with such arguments.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as onAvbInterfaceInfoChanged. The path object goes by pointer and the index arg2
  /// goes as a plain ushort.
  /// </summary>
  public override void onAsPathChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.AsPath arg3) {
    // The string here names the method that the override test looks for, next to
    // swigMethodTypes48. Renaming the handler without updating the string would stop the test from
    // finding a real override.
    if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes48))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAsPathChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAsPathChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3));
      // This statement is indented under else, but it follows the whole if/else, so it runs after
      // either native entry. Pending is read first, so Retrieve is called only when an error was
      // stored.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The link status enum crosses the boundary as its int value and is cast back on the native
  /// side. Its C# and native values must stay the same.
  /// </summary>
  public override void onAvbInterfaceLinkStatusChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ControlledEntity.InterfaceLinkStatus arg3) {
    // No pending-error check follows. Apart from the controller and entity pointers, only the
    // ushort index and the enum's int value cross the boundary.
    if (SwigDerivedClassHasMethod("onAvbInterfaceLinkStatusChanged", swigMethodTypes49))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, (int)arg3); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceLinkStatusChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, (int)arg3);
  }

  /// <summary>
  /// Entity counters arrive without a descriptor index, unlike the per-interface and per-stream
  /// counter handlers.
  /// </summary>
  public override void onEntityCountersChanged(Controller arg0, ControlledEntity arg1, global::EntityCounters arg2) {
    // The counters object is the third argument here, so both native entries take it straight
    // after the entity pointer, with no index in between.
    if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes50))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), global::EntityCounters.getCPtr(arg2)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), global::EntityCounters.getCPtr(arg2));
      // Runs after whichever branch was taken. A stored native error surfaces here as a C#
      // exception before the handler returns to its caller.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg2 is a plain 16-bit index. Only arg3 is converted, through AvbInterfaceCounters.getCPtr,
  /// before both native entries.
  /// </summary>
  public override void onAvbInterfaceCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, global::AvbInterfaceCounters arg3) {
    // The global:: qualifier places AvbInterfaceCounters in the global namespace, unlike the
    // la.avdecc.entity.model types used by several other handlers.
    if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes51))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, global::AvbInterfaceCounters.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, global::AvbInterfaceCounters.getCPtr(arg3));
      // Any native error stored during either call is raised here, after the native entry has
      // returned.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as the interface counters handler, with ClockDomainCounters converted through its
  /// own getCPtr.
  /// </summary>
  public override void onClockDomainCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, global::ClockDomainCounters arg3) {
    // swigMethodTypes indexes run in step with the order of handlers in this class. They start at
    // 45 for onStreamInputStopped and end at 73 for onDiagnosticsChanged, which covers 29
    // handlers, so this one is 52.
    if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes52))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockDomainCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, global::ClockDomainCounters.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockDomainCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, global::ClockDomainCounters.getCPtr(arg3));
      // Same post-call rethrow as the other counter handlers with an object payload.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Input stream counters use a global:: type, while the output handler below uses
  /// la.avdecc.entity.model.StreamOutputCounters. The two argument types are distinct and cannot be
  /// swapped.
  /// </summary>
  public override void onStreamInputCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, global::StreamInputCounters arg3) {
    // Checks swigMethodTypes53. The output counters handler uses the next index, 54.
    if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes53))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, global::StreamInputCounters.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, global::StreamInputCounters.getCPtr(arg3));
      // Rethrows only when the native call recorded an error. Otherwise the handler returns
      // normally.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only arg3's type differs from the input counters handler. The call sequence is otherwise the
  /// same.
  /// </summary>
  public override void onStreamOutputCountersChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.StreamOutputCounters arg3) {
    // Both branches pass the identical pointer for arg3, so the choice of entry never changes what
    // native code receives.
    if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes54))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputCountersChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamOutputCounters.getCPtr(arg3));  else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputCountersChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamOutputCounters.getCPtr(arg3));
      // Reached after either entry, as with every pending check in this class.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg3 is a 64-bit value passed through unchanged.
  /// </summary>
  public override void onStreamOutputSignalPresenceChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ulong arg3) {
    // With no class-typed payload, this handler skips the pending-error check, as the other
    // value-only handlers do.
    if (SwigDerivedClassHasMethod("onStreamOutputSignalPresenceChanged", swigMethodTypes55))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputSignalPresenceChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
  }

  /// <summary>
  /// Two 16-bit indexes and a 64-bit length pass straight through.
  /// </summary>
  public override void onMemoryObjectLengthChanged(Controller arg0, ControlledEntity arg1, ushort arg2, ushort arg3, ulong arg4) {
    // arg2 and arg3 keep their order into both native entries. Swapping them would pass each index
    // in the other's place, since both are ushort and the compiler would not object.
    if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes56))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, arg4); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMemoryObjectLengthChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, arg4);
  }

  /// <summary>
  /// Only the stream port index is passed. Receivers must read the new mappings from the entity.
  /// </summary>
  public override void onStreamPortInputAudioMappingsChanged(Controller arg0, ControlledEntity arg1, ushort arg2) {
    // Both stream port mapping handlers carry only the index, so neither has a pending-error
    // check.
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes57))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamPortInputAudioMappingsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Output counterpart of the input mappings handler, keyed by swigMethodTypes58 instead of 57.
  /// </summary>
  public override void onStreamPortOutputAudioMappingsChanged(Controller arg0, ControlledEntity arg1, ushort arg2) {
    // A subclass override that calls base lands on the SwigExplicit entry, so the native default
    // runs once and control does not re-enter that override.
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes58))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamPortOutputAudioMappingsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// arg2 is sent as an int. arg5 is the progress value and is passed through unchanged.
  /// </summary>
  public override void onOperationProgress(Controller arg0, ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, float arg5) {
    // The (int) cast is applied in both branches. arg3 and arg4 follow as two ushort values, and
    // the float goes unchanged, so a progress of 0.5 reaches native code as 0.5.
    if (SwigDerivedClassHasMethod("onOperationProgress", swigMethodTypes59))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onOperationProgressSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onOperationProgress(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
  }

  /// <summary>
  /// arg5 reports completion. Like the other handlers, the default body adds nothing of its own
  /// here.
  /// </summary>
  public override void onOperationCompleted(Controller arg0, ControlledEntity arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, bool arg5) {
    // Same argument layout as onOperationProgress, with a bool in place of the float.
    // swigMethodTypes60 is the index after that handler's 59.
    if (SwigDerivedClassHasMethod("onOperationCompleted", swigMethodTypes60))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onOperationCompletedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onOperationCompleted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
  }

  /// <summary>
  /// The deque crosses to native code by pointer. Any pending native error is rethrown after the
  /// call.
  /// </summary>
  public override void onMediaClockChainChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.controller.model.MediaClockChainDeque arg3) {
    // The index arg2 travels as a plain ushort ahead of the deque pointer in both entries.
    if (SwigDerivedClassHasMethod("onMediaClockChainChanged", swigMethodTypes61))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMediaClockChainChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.controller.model.MediaClockChainDeque.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMediaClockChainChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.controller.model.MediaClockChainDeque.getCPtr(arg3));
      // The deque argument is what brings this handler under the pending-error rule.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The duration wrapper crosses to native code by pointer.
  /// </summary>
  public override void onMaxTransitTimeChanged(Controller arg0, ControlledEntity arg1, ushort arg2, std.chrono.nanoseconds arg3) {
    // This handler carries an index in arg2 ahead of the nanoseconds pointer, unlike
    // onAecpResponseAverageTimeChanged, which passes its milliseconds wrapper with no index.
    if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMaxTransitTimeChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMaxTransitTimeChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
      // Raised after either branch, so a native error is never silently dropped by the default
      // body.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the identifier and the fixed string cross to native code as pointers.
  /// </summary>
  public override void onSystemUniqueIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2, la.avdecc.entity.model.AvdeccFixedString arg3) {
    // No ushort index is passed here. arg2 is itself class-typed and is converted through
    // UniqueIdentifier.getCPtr, so two pointers follow the entity pointer.
    if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onSystemUniqueIDChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onSystemUniqueIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
      // Both converted arguments fall under the rule that places this check after the call.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index arg2 plus a reference-info object by pointer, the same layout as
  /// onAvbInterfaceInfoChanged.
  /// </summary>
  public override void onMediaClockReferenceInfoChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.MediaClockReferenceInfo arg3) {
    // swigMethodTypes64 belongs to this handler. Reordering handlers without renumbering the
    // entries would pair the wrong signature with it.
    if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg3)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMediaClockReferenceInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg3));
      // Pending error from either native entry is rethrown here.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counter handlers with a ulong argument pass plain values, so they have no pending-error check.
  /// </summary>
  public override void onAecpRetryCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    // arg2 passes as a 64-bit value into both entries without conversion. swigMethodTypes65 starts
    // a run of three counter handlers, 65 to 67, with this same layout.
    if (SwigDerivedClassHasMethod("onAecpRetryCounterChanged", swigMethodTypes65))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpRetryCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpRetryCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Same three-argument layout as the retry counter handler, keyed by swigMethodTypes66.
  /// </summary>
  public override void onAecpTimeoutCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    if (SwigDerivedClassHasMethod("onAecpTimeoutCounterChanged", swigMethodTypes66))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpTimeoutCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Last of the three Aecp counter handlers in that run. The next handler breaks the run by
  /// passing a milliseconds wrapper.
  /// </summary>
  public override void onAecpUnexpectedResponseCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    if (SwigDerivedClassHasMethod("onAecpUnexpectedResponseCounterChanged", swigMethodTypes67))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpUnexpectedResponseCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// The averaged time crosses to native code as a milliseconds wrapper pointer.
  /// </summary>
  public override void onAecpResponseAverageTimeChanged(Controller arg0, ControlledEntity arg1, std.chrono.milliseconds arg2) {
    // No index is passed. The wrapper pointer follows the entity pointer directly, which is why
    // this handler has a pending check and its neighbours do not.
    if (SwigDerivedClassHasMethod("onAecpResponseAverageTimeChanged", swigMethodTypes68))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAecpResponseAverageTimeChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2));
      // Rethrows a native error recorded while the milliseconds wrapper was handled.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Galrilor and Mvu handlers form four value-only counter handlers, indexes 69 to 72. Each
  /// makes the same three-argument call with no pending check.
  /// </summary>
  public override void onGalrilorAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedCounterChanged", swigMethodTypes69))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Same layout as the handler above, keyed by swigMethodTypes70.
  /// </summary>
  public override void onGalrilorAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedLossCounterChanged", swigMethodTypes70))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGalrilorAecpUnsolicitedLossCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Same layout again, keyed by swigMethodTypes71. The name strings differ only in the prefix, so
  /// each must match its own method exactly.
  /// </summary>
  public override void onMvuAecpUnsolicitedCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedCounterChanged", swigMethodTypes71))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Last value-only counter handler, keyed by swigMethodTypes72.
  /// </summary>
  public override void onMvuAecpUnsolicitedLossCounterChanged(Controller arg0, ControlledEntity arg1, ulong arg2) {
    if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedLossCounterChanged", swigMethodTypes72))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMvuAecpUnsolicitedLossCounterChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
  }

  /// <summary>
  /// Diagnostics is a type nested in ControlledEntity and is converted through its own getCPtr.
  /// That puts this handler under the pending-error rule.
  /// </summary>
  public override void onDiagnosticsChanged(Controller arg0, ControlledEntity arg1, ControlledEntity.Diagnostics arg2) {
    if (SwigDerivedClassHasMethod("onDiagnosticsChanged", swigMethodTypes73))
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onDiagnosticsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2)); else
      global::avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onDiagnosticsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), ControlledEntity.Diagnostics.getCPtr(arg2));
      // Last pending check in the class. Thirteen handlers end with this check and the other
      // sixteen pass only values beyond the controller and entity.
      if (global::avdeccControllerPINVOKE.SWIGPendingException.Pending) throw global::avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native observer and passes true so this wrapper owns it and releases it on
  /// dispose. SwigDirectorConnect must run after the native object exists, since it registers this
  /// instance's callbacks on it. Without it, native notifications would never reach C# overrides.
  /// </summary>
  public DefaultedObserver() : this(global::avdeccControllerPINVOKE.new_talvoto_controller_Controller_DefaultedObserver(), true) {
    // The chained constructor has finished before this body runs, so the connect call sees the
    // native object and the owning flag already set.
    SwigDirectorConnect();
  }
}
}
}
}
}
