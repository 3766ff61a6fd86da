/*
 * Each method of DefaultedObserver, a Controller.Observer subclass nested in Controller, passes
 * one entity-model notification on to the native controller library through
 * avdeccControllerPINVOKE. The notifications cover acquire and lock state, stream formats and
 * dynamic info, descriptor names, association ID, sampling rate, clock source, control values and
 * stream start. Every method takes the same path: wrapped arguments become native pointers via
 * getCPtr, enums are cast to int, and SwigDerivedClassHasMethod picks one of two native entry
 * points. Most methods then check SWIGPendingException and rethrow in C# any exception recorded
 * during the native call. All calls pass the object's own native handle, swigCPtr, so the wrapper
 * must still hold its native object whenever a notification runs.
 */
using System;
using la.avdecc;
using la.avdecc.controller;
using la.avdecc.entity.model;

namespace la.avdecc.controller {
public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {

  public partial class DefaultedObserver : Controller.Observer { 
    /// <summary>
    /// Passes an acquire-state change to native code. The AcquireState enum crosses as its
    /// underlying int, so a value whose underlying number is 2 reaches the native side as 2, and
    /// the order of enum members on both sides must match.
    /// </summary>
    public override void onAcquireStateChanged(Controller arg0, ControlledEntity arg1, la.avdecc.controller.model.AcquireState arg2, UniqueIdentifier arg3) {
      // SwigDerivedClassHasMethod gets the method name and the parameter-type array
      // swigMethodTypes16, and reports whether the runtime type overrides this method. If it does,
      // the SwigExplicitDefaultedObserver entry point runs the native default body directly. For
      // example, a subclass override that calls base.onAcquireStateChanged lands here; the virtual
      // native entry could dispatch straight back into that same override. Without an override,
      // the plain entry point is used and native dispatch picks the body.
      if (SwigDerivedClassHasMethod("onAcquireStateChanged", swigMethodTypes16))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAcquireStateChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAcquireStateChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3));
      // Native code cannot throw into managed frames, so a failure during the call is recorded as
      // pending. This line rethrows it in C# once the native call has returned, so the caller of
      // the handler sees the failure.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes a lock-state change. As in the acquire-state handler, LockState is cast to int and
    /// the UniqueIdentifier goes as its native pointer, not as a managed value.
    /// </summary>
    public override void onLockStateChanged(Controller arg0, ControlledEntity arg1, la.avdecc.controller.model.LockState arg2, UniqueIdentifier arg3) {
      // Uses swigMethodTypes17. Each handler has its own numbered signature array, running from 16
      // to 44 in file order. Pairing a handler with the wrong array would make the override test
      // look up a different signature, so a new handler needs its own matching array.
      if (SwigDerivedClassHasMethod("onLockStateChanged", swigMethodTypes17))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onLockStateChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onLockStateChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2, UniqueIdentifier.getCPtr(arg3));
      // Rethrows any exception recorded while the native handler ran, so native failures reach
      // managed callers.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reports a new input stream format. arg2 is a 16-bit value passed through unconverted, while
    /// StreamFormat is reduced to its native pointer.
    /// </summary>
    public override void onStreamInputFormatChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, StreamFormat arg3) {
      // The explicit entry point is taken only when the runtime type overrides this exact
      // signature, as described by swigMethodTypes18. A same-named method with other parameter
      // types does not match it.
      if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes18))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputFormatChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamFormat.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputFormatChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamFormat.getCPtr(arg3));
      // The check follows the whole if/else, so an exception surfaces whichever native entry point
      // ran.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Output-side counterpart of the input-format handler, with the same argument shape and the
    /// same dispatch.
    /// </summary>
    public override void onStreamOutputFormatChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, StreamFormat arg3) {
      // swigMethodTypes19 describes this method's parameter list for the override test.
      if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes19))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputFormatChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamFormat.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputFormatChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamFormat.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes refreshed dynamic information for an input stream. StreamDynamicInfo travels as a
    /// native pointer, so the native side reads the object this wrapper refers to, not a managed
    /// snapshot.
    /// </summary>
    public override void onStreamInputDynamicInfoChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, StreamDynamicInfo arg3) {
      // Same two-way choice; swigMethodTypes20 belongs to this input variant only.
      if (SwigDerivedClassHasMethod("onStreamInputDynamicInfoChanged", swigMethodTypes20))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamDynamicInfo.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputDynamicInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamDynamicInfo.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Output-stream counterpart of the dynamic-info handler. Its signature array is
    /// swigMethodTypes21.
    /// </summary>
    public override void onStreamOutputDynamicInfoChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, StreamDynamicInfo arg3) {
      if (SwigDerivedClassHasMethod("onStreamOutputDynamicInfoChanged", swigMethodTypes21))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputDynamicInfoChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamDynamicInfo.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputDynamicInfoChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamDynamicInfo.getCPtr(arg3));
      // Rethrows a pending native exception before returning to the caller.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Entity-level name handlers take no index, only the controller, the entity and the
    /// AvdeccFixedString, which goes as a native pointer like every other wrapped object here.
    /// </summary>
    public override void onEntityNameChanged(Controller arg0, ControlledEntity arg1, AvdeccFixedString arg2) {
      // Subclasses that override this and call the base version reach the explicit entry point, so
      // the call does not come back into the subclass.
      if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes22))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), AvdeccFixedString.getCPtr(arg2)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), AvdeccFixedString.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same shape as the entity-name handler, for the group name, matched against
    /// swigMethodTypes23.
    /// </summary>
    public override void onEntityGroupNameChanged(Controller arg0, ControlledEntity arg1, AvdeccFixedString arg2) {
      if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes23))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), AvdeccFixedString.getCPtr(arg2)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityGroupNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), AvdeccFixedString.getCPtr(arg2));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Configuration name changes carry one UInt16 before the name, unlike the two entity-level
    /// name handlers above.
    /// </summary>
    public override void onConfigurationNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, AvdeccFixedString arg3) {
      if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes24))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onConfigurationNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, AvdeccFixedString.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onConfigurationNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, AvdeccFixedString.getCPtr(arg3));
      // Rethrows any exception recorded by the native handler.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// From here to onPtpPortNameChanged, every name handler takes two UInt16 values and then the
    /// name. Both values pass through unchanged and in the order they arrive, so swapping arg2 and
    /// arg3 in a call would reach native code swapped.
    /// </summary>
    public override void onAudioUnitNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      // The override test uses swigMethodTypes25, which must list both UInt16 parameters and the
      // fixed string to match an override.
      if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes25))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioUnitNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Input-stream name change, with two 16-bit values and the new name.
    /// </summary>
    public override void onStreamInputNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes26))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Output-stream name change. It differs from the input handler only in its native entry points
    /// and in swigMethodTypes27.
    /// </summary>
    public override void onStreamOutputNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes27))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Jack input name change, with the same two-index shape as the stream name handlers.
    /// </summary>
    public override void onJackInputNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes28))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onJackInputNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onJackInputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Jack output name change; its override test uses swigMethodTypes29.
    /// </summary>
    public override void onJackOutputNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes29))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onJackOutputNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      // Keeps the same post-call exception check as the other name handlers.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// AVB interface name change, with two 16-bit values and the name.
    /// </summary>
    public override void onAvbInterfaceNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes30))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAvbInterfaceNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clock source name change. This is separate from onClockSourceChanged further down, which
    /// reports a selection and carries no name.
    /// </summary>
    public override void onClockSourceNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes31))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockSourceNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockSourceNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Memory object name change, dispatched through the same override test.
    /// </summary>
    public override void onMemoryObjectNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes32))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onMemoryObjectNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Audio cluster name change; swigMethodTypes33 holds its signature.
    /// </summary>
    public override void onAudioClusterNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes33))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioClusterNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Control name change. Control values have their own handler, onControlValuesChanged.
    /// </summary>
    public override void onControlNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes34))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onControlNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onControlNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clock domain name change, with two 16-bit values and the name.
    /// </summary>
    public override void onClockDomainNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes35))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockDomainNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockDomainNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Timing name change, matched against swigMethodTypes36.
    /// </summary>
    public override void onTimingNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes36))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onTimingNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onTimingNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// PTP instance name change, same argument order as the other two-index name handlers.
    /// </summary>
    public override void onPtpInstanceNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes37))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onPtpInstanceNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onPtpInstanceNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// PTP port name change, the last of the two-index name handlers.
    /// </summary>
    public override void onPtpPortNameChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3, AvdeccFixedString arg4) {
      if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes38))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onPtpPortNameChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onPtpPortNameChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3, AvdeccFixedString.getCPtr(arg4));
      // Rethrows a pending exception from the native port-name handler.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Association ID change. It carries only a UniqueIdentifier besides the controller and the
    /// entity, passed as its native pointer.
    /// </summary>
    public override void onAssociationIDChanged(Controller arg0, ControlledEntity arg1, UniqueIdentifier arg2) {
    // Makes the same choice between the explicit and the virtual native entry, written on one line
    // and using swigMethodTypes39.
    if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes39)) avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAssociationIDChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAssociationIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), UniqueIdentifier.getCPtr(arg2));
    }

    /// <summary>
    /// Sampling-rate change for an audio unit. The SamplingRate object goes as a native pointer and
    /// the 16-bit value passes unchanged.
    /// </summary>
    public override void onAudioUnitSamplingRateChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, SamplingRate arg3) {
      if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes40))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioUnitSamplingRateChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, SamplingRate.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onAudioUnitSamplingRateChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, SamplingRate.getCPtr(arg3));
      // Rethrows any exception the native sampling-rate handler recorded.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Clock source selection change. Both UInt16 values go straight to native code, and no wrapped
    /// objects are passed besides the controller and the entity.
    /// </summary>
    public override void onClockSourceChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, UInt16 arg3) {
    // Override test against swigMethodTypes41, then one of the two native entries, written on one
    // line.
    if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes41)) avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockSourceChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onClockSourceChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
    }

    /// <summary>
    /// New control values for one control. ControlValues is passed by native pointer, so the native
    /// side sees the same underlying values object.
    /// </summary>
    public override void onControlValuesChanged(Controller arg0, ControlledEntity arg1, UInt16 arg2, ControlValues arg3) {
      if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes42))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onControlValuesChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, ControlValues.getCPtr(arg3)); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onControlValuesChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, ControlValues.getCPtr(arg3));
      // Rethrows a pending exception from the native control-values handler.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Input stream start. Besides the controller and the entity it carries a single UInt16.
    /// </summary>
    public override void onStreamInputStarted(Controller arg0, ControlledEntity arg1, UInt16 arg2) {
    if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes43)) avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputStartedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputStarted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
    }

    /// <summary>
    /// Output stream start, the last handler, with signature array swigMethodTypes44, closing the
    /// run that began at 16.
    /// </summary>
    public override void onStreamOutputStarted(Controller arg0, ControlledEntity arg1, UInt16 arg2) {
    if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes44)) avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputStartedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2); else avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputStarted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
    }
  }
}

}
