/*
 * Wraps a native VirtualEntityBuilder object so .NET code can call it and override its callbacks.
 * Each public build overload turns its arguments into native handles, calls the matching
 * avdeccControllerPINVOKE entry point, and then rethrows any exception left pending by that call.
 * For the opposite direction, both public constructors call SwigDirectorConnect. It uses
 * reflection to find which build overloads a subclass overrides and hands the native object one
 * delegate slot per overload. Native calls through those delegates land in the private
 * SwigDirectorMethodbuild__SWIG_n methods, which wrap the raw pointers and dispatch to the virtual
 * build. Whether Dispose or the finalizer deletes the native object depends on swigCMemOwn.
 */
namespace la.avdecc.controller.model
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// To receive callbacks, subclass this type and override any of the 25 build overloads with the
/// exact parameter types. An override is hooked only when the instance is made through the
/// parameterless or the copy constructor, because only those run SwigDirectorConnect.
/// </summary>
public class VirtualEntityBuilder : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
  /// each P/Invoke call that passes it. Once disposed it holds a zero pointer, and every later
  /// build call sends that zero pointer to the native side.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Both swigRelease and
  /// Dispose clear it before any delete can happen, so the delete call runs at most once per
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Each delegate field holds the callback handed to the native side for one build overload, and
  /// keeping it in a field stops the garbage collector from reclaiming a delegate the native code
  /// still points at. A field stays null unless the runtime type overrides the matching overload.
  /// </summary>
  private SwigDelegateVirtualEntityBuilder_0 swigDelegate0;
  private SwigDelegateVirtualEntityBuilder_1 swigDelegate1;
  private SwigDelegateVirtualEntityBuilder_2 swigDelegate2;
  private SwigDelegateVirtualEntityBuilder_3 swigDelegate3;
  private SwigDelegateVirtualEntityBuilder_4 swigDelegate4;
  private SwigDelegateVirtualEntityBuilder_5 swigDelegate5;
  private SwigDelegateVirtualEntityBuilder_6 swigDelegate6;
  private SwigDelegateVirtualEntityBuilder_7 swigDelegate7;
  private SwigDelegateVirtualEntityBuilder_8 swigDelegate8;
  private SwigDelegateVirtualEntityBuilder_9 swigDelegate9;
  private SwigDelegateVirtualEntityBuilder_10 swigDelegate10;
  private SwigDelegateVirtualEntityBuilder_11 swigDelegate11;
  private SwigDelegateVirtualEntityBuilder_12 swigDelegate12;
  private SwigDelegateVirtualEntityBuilder_13 swigDelegate13;
  private SwigDelegateVirtualEntityBuilder_14 swigDelegate14;
  private SwigDelegateVirtualEntityBuilder_15 swigDelegate15;
  private SwigDelegateVirtualEntityBuilder_16 swigDelegate16;
  private SwigDelegateVirtualEntityBuilder_17 swigDelegate17;
  private SwigDelegateVirtualEntityBuilder_18 swigDelegate18;
  private SwigDelegateVirtualEntityBuilder_19 swigDelegate19;
  private SwigDelegateVirtualEntityBuilder_20 swigDelegate20;
  private SwigDelegateVirtualEntityBuilder_21 swigDelegate21;
  private SwigDelegateVirtualEntityBuilder_22 swigDelegate22;
  private SwigDelegateVirtualEntityBuilder_23 swigDelegate23;
  /// <summary>
  /// Index n ties together this field, delegate type SwigDelegateVirtualEntityBuilder_n, the type
  /// list swigMethodTypesN, the callback SwigDirectorMethodbuild__SWIG_n and the n-th delegate
  /// argument of the director_connect call. All five must change together, or a callback will reach
  /// the wrong overload.
  /// </summary>
  private SwigDelegateVirtualEntityBuilder_24 swigDelegate24;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, Dispose or the finalizer deletes it;
  /// with false, this wrapper only refers to it. This constructor does not connect the director, so
  /// a subclass instance built through it receives no callbacks in its overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public VirtualEntityBuilder(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper itself becomes the HandleRef wrapper object, which keeps this instance alive
    // during calls that take the handle.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without touching ownership. A null wrapper maps to a zero pointer, so
  /// passing a null argument to any build overload sends a null pointer to the native side rather
  /// than throwing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(VirtualEntityBuilder obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and retires this wrapper. If the wrapper
  /// does not own its object, it throws ApplicationException and leaves the wrapper unchanged. A
  /// null argument yields a zero handle and no exception.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(VirtualEntityBuilder obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose replaces swigCPtr with a zero handle and the
      // pointer would otherwise be lost.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means the following Dispose only zeroes the handle and never
      // calls the native delete. The returned pointer therefore still refers to a live object.
      obj.swigCMemOwn = false;
      // After this call the wrapper holds a zero pointer, so further build calls on it pass null
      // to the native side.
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose() suppresses finalization. It goes
  /// through the same release path, so an owned native object is still deleted when the wrapper is
  /// collected.
  /// </summary>
  ~VirtualEntityBuilder() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed only after the release has finished, so if the release throws,
    // the finalizer still gets another attempt.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose() and the finalizer, and both callers get the same steps. The lock on this
  /// serializes an explicit Dispose against swigRelease and other threads. Because the handle is
  /// zeroed at the end, a second call finds a zero pointer and does nothing. Example: Dispose()
  /// twice on an owned instance deletes once, then returns immediately.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the delete call, so even if the delete raises, a later Dispose
          // cannot issue a second delete for the same pointer.
          swigCMemOwn = false;
          global::avdeccControllerPINVOKE.delete_talvoto_controller_model_VirtualEntityBuilder(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to the native object after Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes an entity tree, common information and an interface information map to the native
  /// build. Each argument is sent as its handle, so a null argument reaches native code as a zero
  /// pointer. The pending-exception check then rethrows, in the caller's thread, any exception
  /// recorded during the native call. Without it, a failure would pass silently and the method
  /// would return as if it had succeeded.
  /// </summary>
  public virtual void build(la.avdecc.entity.model.EntityTree entityTree, la.avdecc.entity.Entity.CommonInformation commonInformation, InterfaceInformationMap intfcInformation) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_0(swigCPtr, la.avdecc.entity.model.EntityTree.getCPtr(entityTree), la.avdecc.entity.Entity.CommonInformation.getCPtr(commonInformation), InterfaceInformationMap.getCPtr(intfcInformation));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native build for an acquire state and the identifier of the owning controller. The state
  /// travels as an opaque pointer type that has no members on this side, so it can only be obtained
  /// from and passed back to native code.
  /// </summary>
  public virtual void build(SWIGTYPE_p_la__avdecc__controller__model__AcquireState acquireState, UniqueIdentifier owningController) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_1(swigCPtr, SWIGTYPE_p_la__avdecc__controller__model__AcquireState.getCPtr(acquireState), UniqueIdentifier.getCPtr(owningController));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native build for a lock state and the identifier of the locking controller. It mirrors the
  /// acquire-state overload, and the first parameter's opaque pointer type is what tells the two
  /// apart in overload resolution.
  /// </summary>
  public virtual void build(SWIGTYPE_p_la__avdecc__controller__model__LockState lockState, UniqueIdentifier lockingController) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_2(swigCPtr, SWIGTYPE_p_la__avdecc__controller__model__LockState.getCPtr(lockState), UniqueIdentifier.getCPtr(lockingController));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native build taking two opaque pointers to native bools, for notification support and
  /// subscription. C# bool values cannot be passed here; the arguments have to be SWIGTYPE_p_bool
  /// handles that come from native code.
  /// </summary>
  public virtual void build(SWIGTYPE_p_bool unsolicitedNotificationsSupported, SWIGTYPE_p_bool subscribedToUnsolicitedNotifications) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_3(swigCPtr, SWIGTYPE_p_bool.getCPtr(unsolicitedNotificationsSupported), SWIGTYPE_p_bool.getCPtr(subscribedToUnsolicitedNotifications));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native build taking five opaque pointers to native unsigned 64-bit counters and two
  /// millisecond durations, in the fixed order shown. Because the five counters share one type,
  /// swapping two of them still compiles, so argument order must be checked by hand.
  /// </summary>
  public virtual void build(SWIGTYPE_p_unsigned_long_long aecpRetryCounter, SWIGTYPE_p_unsigned_long_long aecpTimeoutCounter, SWIGTYPE_p_unsigned_long_long aecpUnexpectedResponseCounter, std.chrono.milliseconds aecpResponseAverageTime, SWIGTYPE_p_unsigned_long_long galrilorAecpUnsolicitedCounter, SWIGTYPE_p_unsigned_long_long galrilorAecpUnsolicitedLossCounter, std.chrono.milliseconds enumerationTime) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_4(swigCPtr, SWIGTYPE_p_unsigned_long_long.getCPtr(aecpRetryCounter), SWIGTYPE_p_unsigned_long_long.getCPtr(aecpTimeoutCounter), SWIGTYPE_p_unsigned_long_long.getCPtr(aecpUnexpectedResponseCounter), std.chrono.milliseconds.getCPtr(aecpResponseAverageTime), SWIGTYPE_p_unsigned_long_long.getCPtr(galrilorAecpUnsolicitedCounter), SWIGTYPE_p_unsigned_long_long.getCPtr(galrilorAecpUnsolicitedLossCounter), std.chrono.milliseconds.getCPtr(enumerationTime));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native build for a CalvetroInfo value and its CalvetroDynamicState, both forwarded as handles
  /// with no conversion on this side.
  /// </summary>
  public virtual void build(la.avdecc.entity.model.CalvetroInfo calvetroInfo, la.avdecc.entity.model.CalvetroDynamicState calvetroDynamicState) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_5(swigCPtr, la.avdecc.entity.model.CalvetroInfo.getCPtr(calvetroInfo), la.avdecc.entity.model.CalvetroDynamicState.getCPtr(calvetroDynamicState));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native build for compatibility flags and a CalvetroVersion. Like the other overloads, it does
  /// nothing on the C# side beyond marshalling the handles and checking for a pending exception.
  /// </summary>
  public virtual void build(CompatibilityFlags compatibilityFlags, la.avdecc.entity.model.CalvetroVersion calvetroCompatibilityVersion) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_6(swigCPtr, CompatibilityFlags.getCPtr(compatibilityFlags), la.avdecc.entity.model.CalvetroVersion.getCPtr(calvetroCompatibilityVersion));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Entity-level node build, and the only node overload without a descriptor index. The
  /// ControlledEntity may be null, in which case a zero pointer is sent.
  /// </summary>
  public virtual void build(ControlledEntity entity, la.avdecc.entity.model.EntityNodeStaticModel staticModel, la.avdecc.entity.model.EntityNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_7(swigCPtr, ControlledEntity.getCPtr(entity), la.avdecc.entity.model.EntityNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.EntityNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on, the node overloads take a ControlledEntity, a ushort descriptor index and a
  /// static/dynamic model pair. The model pair's types decide which native entry point is reached;
  /// this one handles configuration nodes.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ConfigurationNodeStaticModel staticModel, la.avdecc.entity.model.ConfigurationNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_8(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.ConfigurationNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ConfigurationNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DescriptorType enum is sent as its underlying int, because the native entry point takes an
  /// int. SwigDirectorMethodbuild__SWIG_9 casts it back on the return path.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType attachedTo, la.avdecc.entity.model.ControlNodeStaticModel staticModel, la.avdecc.entity.model.ControlNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_9(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, (int)attachedTo, la.avdecc.entity.model.ControlNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ControlNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio unit node build. It has the same shape as the configuration overload, and only the model
  /// types differ.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioUnitNodeStaticModel staticModel, la.avdecc.entity.model.AudioUnitNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_10(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.AudioUnitNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.AudioUnitNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads 11 and 12 share StreamNodeStaticModel and differ only in the dynamic model type. A
  /// call that passes a literal null for the dynamic model is therefore ambiguous and will not
  /// compile unless the null is cast.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_11(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stream output counterpart of the stream input overload above, reaching native entry point 12
  /// instead of 11.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_12(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Jack node build. The descriptor index is passed through as a plain ushort, with no range check
  /// on this side.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.JackNodeStaticModel staticModel, la.avdecc.entity.model.JackNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_13(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.JackNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.JackNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AVB interface node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AvbInterfaceNodeStaticModel staticModel, la.avdecc.entity.model.AvbInterfaceNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_14(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.AvbInterfaceNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.AvbInterfaceNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockSourceNodeStaticModel staticModel, la.avdecc.entity.model.ClockSourceNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_15(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.ClockSourceNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ClockSourceNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Memory object node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.MemoryObjectNodeStaticModel staticModel, la.avdecc.entity.model.MemoryObjectNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_16(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.MemoryObjectNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.MemoryObjectNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the control overload, this overload carries a DescriptorType, here the port type, and
  /// sends it as an int. The callback in SwigDirectorMethodbuild__SWIG_17 casts it back.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.DescriptorType portType, la.avdecc.entity.model.StreamPortNodeStaticModel staticModel, la.avdecc.entity.model.StreamPortNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_17(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, (int)portType, la.avdecc.entity.model.StreamPortNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamPortNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Audio cluster node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.AudioClusterNodeStaticModel staticModel, la.avdecc.entity.model.AudioClusterNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_18(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.AudioClusterNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.AudioClusterNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock domain node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.ClockDomainNodeStaticModel staticModel, la.avdecc.entity.model.ClockDomainNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_19(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.ClockDomainNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.ClockDomainNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Timing node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.TimingNodeStaticModel staticModel, la.avdecc.entity.model.TimingNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_20(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.TimingNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.TimingNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance node build, forwarded in the same way as the other node overloads.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpInstanceNodeStaticModel staticModel, la.avdecc.entity.model.PtpInstanceNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_21(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.PtpInstanceNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.PtpInstanceNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port node build, the last node overload without a redundant index.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, la.avdecc.entity.model.PtpPortNodeStaticModel staticModel, la.avdecc.entity.model.PtpPortNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_22(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, la.avdecc.entity.model.PtpPortNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.PtpPortNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The extra uint redundantIndex is what separates this overload from overload 11, which has the
  /// same model types. Dropping the uint argument from a call silently selects overload 11 instead.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamInputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_23(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamInputNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Redundant-index counterpart of the stream output overload, reaching native entry point 24.
  /// </summary>
  public virtual void build(ControlledEntity entity, ushort descriptorIndex, uint redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel staticModel, la.avdecc.entity.model.StreamOutputNodeDynamicModel dynamicModel) {
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_build__SWIG_24(swigCPtr, ControlledEntity.getCPtr(entity), descriptorIndex, redundantIndex, la.avdecc.entity.model.StreamNodeStaticModel.getCPtr(staticModel), la.avdecc.entity.model.StreamOutputNodeDynamicModel.getCPtr(dynamicModel));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object. Constructor chaining sets swigCPtr before the body runs,
  /// and SwigDirectorConnect needs that pointer to register the callbacks.
  /// </summary>
  public VirtualEntityBuilder() : this(avdeccControllerPINVOKE.new_talvoto_controller_model_VirtualEntityBuilder__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Asks the native side to copy arg0's object; a null arg0 is sent as a zero pointer through
  /// getCPtr. The new object is owned by this wrapper. If the copy left a pending exception, it is
  /// thrown before any callbacks are registered.
  /// </summary>
  public VirtualEntityBuilder(VirtualEntityBuilder arg0) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_VirtualEntityBuilder__SWIG_1(VirtualEntityBuilder.getCPtr(arg0)), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates a delegate for each build overload the runtime type overrides and leaves every other
  /// slot null. It then hands all 25 slots to the native object. For a plain VirtualEntityBuilder,
  /// every check fails, so every slot passed is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("build", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateVirtualEntityBuilder_0(SwigDirectorMethodbuild__SWIG_0);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateVirtualEntityBuilder_1(SwigDirectorMethodbuild__SWIG_1);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateVirtualEntityBuilder_2(SwigDirectorMethodbuild__SWIG_2);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateVirtualEntityBuilder_3(SwigDirectorMethodbuild__SWIG_3);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateVirtualEntityBuilder_4(SwigDirectorMethodbuild__SWIG_4);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateVirtualEntityBuilder_5(SwigDirectorMethodbuild__SWIG_5);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateVirtualEntityBuilder_6(SwigDirectorMethodbuild__SWIG_6);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateVirtualEntityBuilder_7(SwigDirectorMethodbuild__SWIG_7);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateVirtualEntityBuilder_8(SwigDirectorMethodbuild__SWIG_8);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateVirtualEntityBuilder_9(SwigDirectorMethodbuild__SWIG_9);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateVirtualEntityBuilder_10(SwigDirectorMethodbuild__SWIG_10);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateVirtualEntityBuilder_11(SwigDirectorMethodbuild__SWIG_11);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateVirtualEntityBuilder_12(SwigDirectorMethodbuild__SWIG_12);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateVirtualEntityBuilder_13(SwigDirectorMethodbuild__SWIG_13);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateVirtualEntityBuilder_14(SwigDirectorMethodbuild__SWIG_14);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateVirtualEntityBuilder_15(SwigDirectorMethodbuild__SWIG_15);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateVirtualEntityBuilder_16(SwigDirectorMethodbuild__SWIG_16);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateVirtualEntityBuilder_17(SwigDirectorMethodbuild__SWIG_17);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateVirtualEntityBuilder_18(SwigDirectorMethodbuild__SWIG_18);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateVirtualEntityBuilder_19(SwigDirectorMethodbuild__SWIG_19);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateVirtualEntityBuilder_20(SwigDirectorMethodbuild__SWIG_20);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateVirtualEntityBuilder_21(SwigDirectorMethodbuild__SWIG_21);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateVirtualEntityBuilder_22(SwigDirectorMethodbuild__SWIG_22);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateVirtualEntityBuilder_23(SwigDirectorMethodbuild__SWIG_23);
    if (SwigDerivedClassHasMethod("build", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateVirtualEntityBuilder_24(SwigDirectorMethodbuild__SWIG_24);
    // Delegates are passed by position, so their order here must match the native director_connect
    // signature exactly. The delegate fields must also outlive this call, which is why they are
    // fields and not locals.
    avdeccControllerPINVOKE.talvoto_controller_model_VirtualEntityBuilder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Returns true only when the runtime type has an instance method with this name and exactly
  /// these parameter types, and that method overrides a virtual declared higher up. Public and
  /// non-public methods are both searched, so an override declared protected still counts. Example:
  /// a subclass overriding build(ControlledEntity, ushort, JackNodeStaticModel,
  /// JackNodeDynamicModel) matches swigMethodTypes13, and only delegate13 is created.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Entries with no declaring type are skipped, because the final test dereferences
      // DeclaringType.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A count mismatch rules a method out before any per-parameter comparison. For example, the
      // 2-parameter lock-state overload is never compared against the 7-type list of overload 4.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types are compared by exact equality. A parameter of a derived type or a by-reference
        // parameter has a different Type, so a method declared that way does not count as
        // overriding this slot.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Three conditions must all hold. The method is virtual. Its declaring type is a proper
      // subclass; the base class itself fails IsSubclassOf. Its base definition lives in a
      // different type. A subclass method marked new virtual with the same signature is its own
      // base definition, so it fails the last test and gets no delegate.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(VirtualEntityBuilder)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // Returning false leaves the delegate null, which is also the result for every overload not
    // overridden by a subclass.
    return false;
  }

  /// <summary>
  /// Invoked by the native object through delegate0. It wraps each raw pointer in a non-owning
  /// wrapper, so disposing or finalizing these wrappers never deletes native data, and then calls
  /// the virtual build. Dispatch reaches the subclass override, since this method only runs when
  /// that override was detected.
  /// </summary>
  private void SwigDirectorMethodbuild__SWIG_0(global::System.IntPtr entityTree, global::System.IntPtr commonInformation, global::System.IntPtr intfcInformation) {
    build(new la.avdecc.entity.model.EntityTree(entityTree, false), new la.avdecc.entity.Entity.CommonInformation(commonInformation, false), new InterfaceInformationMap(intfcInformation, false));
  }

  private void SwigDirectorMethodbuild__SWIG_1(global::System.IntPtr acquireState, global::System.IntPtr owningController) {
    // Both pointers are wrapped even when zero; only the ControlledEntity callbacks below turn a
    // zero pointer into null.
    build(new SWIGTYPE_p_la__avdecc__controller__model__AcquireState(acquireState, false), new UniqueIdentifier(owningController, false));
  }

  private void SwigDirectorMethodbuild__SWIG_2(global::System.IntPtr lockState, global::System.IntPtr lockingController) {
    // Same non-owning wrapping as the acquire-state callback, with a lock state in place of the
    // acquire state.
    build(new SWIGTYPE_p_la__avdecc__controller__model__LockState(lockState, false), new UniqueIdentifier(lockingController, false));
  }

  private void SwigDirectorMethodbuild__SWIG_3(global::System.IntPtr unsolicitedNotificationsSupported, global::System.IntPtr subscribedToUnsolicitedNotifications) {
    // The bools arrive as pointers and are wrapped as opaque pointer types, not read into C# bool
    // values.
    build(new SWIGTYPE_p_bool(unsolicitedNotificationsSupported, false), new SWIGTYPE_p_bool(subscribedToUnsolicitedNotifications, false));
  }

  private void SwigDirectorMethodbuild__SWIG_4(global::System.IntPtr aecpRetryCounter, global::System.IntPtr aecpTimeoutCounter, global::System.IntPtr aecpUnexpectedResponseCounter, global::System.IntPtr aecpResponseAverageTime, global::System.IntPtr galrilorAecpUnsolicitedCounter, global::System.IntPtr galrilorAecpUnsolicitedLossCounter, global::System.IntPtr enumerationTime) {
    // Rebuilds the seven counter and duration arguments in the same order as the delegate
    // signature. Each one is non-owning, so the override sees the native storage rather than
    // copies.
    build(new SWIGTYPE_p_unsigned_long_long(aecpRetryCounter, false), new SWIGTYPE_p_unsigned_long_long(aecpTimeoutCounter, false), new SWIGTYPE_p_unsigned_long_long(aecpUnexpectedResponseCounter, false), new std.chrono.milliseconds(aecpResponseAverageTime, false), new SWIGTYPE_p_unsigned_long_long(galrilorAecpUnsolicitedCounter, false), new SWIGTYPE_p_unsigned_long_long(galrilorAecpUnsolicitedLossCounter, false), new std.chrono.milliseconds(enumerationTime, false));
  }

  private void SwigDirectorMethodbuild__SWIG_5(global::System.IntPtr calvetroInfo, global::System.IntPtr calvetroDynamicState) {
    // Wraps the info and dynamic state without taking ownership before dispatching.
    build(new la.avdecc.entity.model.CalvetroInfo(calvetroInfo, false), new la.avdecc.entity.model.CalvetroDynamicState(calvetroDynamicState, false));
  }

  private void SwigDirectorMethodbuild__SWIG_6(global::System.IntPtr compatibilityFlags, global::System.IntPtr calvetroCompatibilityVersion) {
    // Wraps the flags and version without taking ownership before dispatching.
    build(new CompatibilityFlags(compatibilityFlags, false), new la.avdecc.entity.model.CalvetroVersion(calvetroCompatibilityVersion, false));
  }

  private void SwigDirectorMethodbuild__SWIG_7(global::System.IntPtr entity, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // A zero entity pointer becomes a null ControlledEntity, so overrides of the node overloads
    // must accept a null entity. The model pointers are always wrapped, even if zero.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), new la.avdecc.entity.model.EntityNodeStaticModel(staticModel, false), new la.avdecc.entity.model.EntityNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_8(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Descriptor index is passed through unchanged as a ushort; the entity follows the same
    // zero-to-null rule.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.ConfigurationNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ConfigurationNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_9(global::System.IntPtr entity, ushort descriptorIndex, int attachedTo, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // The int from native code is cast back to DescriptorType. C# enum casts do not validate, so a
    // value outside the named members reaches the override unchanged.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, (la.avdecc.entity.model.DescriptorType)attachedTo, new la.avdecc.entity.model.ControlNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ControlNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_10(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Audio unit callback, with the same entity null rule and non-owning model wrappers as the
    // other node callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.AudioUnitNodeStaticModel(staticModel, false), new la.avdecc.entity.model.AudioUnitNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_11(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Must construct StreamInputNodeDynamicModel so the call binds to overload 11; wrapping it as
    // the output type would silently route to overload 12.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamInputNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_12(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Output counterpart, binding to overload 12 through StreamOutputNodeDynamicModel.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamOutputNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_13(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Jack callback; the wrapper types chosen here fix which override receives the call.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.JackNodeStaticModel(staticModel, false), new la.avdecc.entity.model.JackNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_14(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // AVB interface callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.AvbInterfaceNodeStaticModel(staticModel, false), new la.avdecc.entity.model.AvbInterfaceNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_15(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Clock source callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.ClockSourceNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ClockSourceNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_16(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Memory object callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.MemoryObjectNodeStaticModel(staticModel, false), new la.avdecc.entity.model.MemoryObjectNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_17(global::System.IntPtr entity, ushort descriptorIndex, int portType, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Port type arrives as an int and is cast back to DescriptorType without validation, matching
    // the control callback.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, (la.avdecc.entity.model.DescriptorType)portType, new la.avdecc.entity.model.StreamPortNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamPortNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_18(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Audio cluster callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.AudioClusterNodeStaticModel(staticModel, false), new la.avdecc.entity.model.AudioClusterNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_19(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Clock domain callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.ClockDomainNodeStaticModel(staticModel, false), new la.avdecc.entity.model.ClockDomainNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_20(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Timing callback, with the same entity and model wrapping rules as the other node callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.TimingNodeStaticModel(staticModel, false), new la.avdecc.entity.model.TimingNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_21(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // PTP instance callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.PtpInstanceNodeStaticModel(staticModel, false), new la.avdecc.entity.model.PtpInstanceNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_22(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // PTP port callback, with the same entity and model wrapping rules as the other node
    // callbacks.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, new la.avdecc.entity.model.PtpPortNodeStaticModel(staticModel, false), new la.avdecc.entity.model.PtpPortNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_23(global::System.IntPtr entity, ushort descriptorIndex, uint redundantIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Passing redundantIndex as a uint binds this call to overload 23 rather than 11.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, redundantIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamInputNodeDynamicModel(dynamicModel, false));
  }

  private void SwigDirectorMethodbuild__SWIG_24(global::System.IntPtr entity, ushort descriptorIndex, uint redundantIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel) {
    // Last callback; redundantIndex plus the output dynamic model bind it to overload 24.
    build((entity == (new global::System.IntPtr(0))) ? null : new ControlledEntity(entity, false), descriptorIndex, redundantIndex, new la.avdecc.entity.model.StreamNodeStaticModel(staticModel, false), new la.avdecc.entity.model.StreamOutputNodeDynamicModel(dynamicModel, false));
  }

  /// <summary>
  /// Delegate signatures seen by native code. Object arguments are raw IntPtr values and enums are
  /// int, and each parameter list must equal the matching SwigDirectorMethodbuild__SWIG_n method,
  /// or the delegate construction in SwigDirectorConnect fails to compile.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_0(global::System.IntPtr entityTree, global::System.IntPtr commonInformation, global::System.IntPtr intfcInformation);
  public delegate void SwigDelegateVirtualEntityBuilder_1(global::System.IntPtr acquireState, global::System.IntPtr owningController);
  public delegate void SwigDelegateVirtualEntityBuilder_2(global::System.IntPtr lockState, global::System.IntPtr lockingController);
  public delegate void SwigDelegateVirtualEntityBuilder_3(global::System.IntPtr unsolicitedNotificationsSupported, global::System.IntPtr subscribedToUnsolicitedNotifications);
  public delegate void SwigDelegateVirtualEntityBuilder_4(global::System.IntPtr aecpRetryCounter, global::System.IntPtr aecpTimeoutCounter, global::System.IntPtr aecpUnexpectedResponseCounter, global::System.IntPtr aecpResponseAverageTime, global::System.IntPtr galrilorAecpUnsolicitedCounter, global::System.IntPtr galrilorAecpUnsolicitedLossCounter, global::System.IntPtr enumerationTime);
  public delegate void SwigDelegateVirtualEntityBuilder_5(global::System.IntPtr calvetroInfo, global::System.IntPtr calvetroDynamicState);
  public delegate void SwigDelegateVirtualEntityBuilder_6(global::System.IntPtr compatibilityFlags, global::System.IntPtr calvetroCompatibilityVersion);
  public delegate void SwigDelegateVirtualEntityBuilder_7(global::System.IntPtr entity, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_8(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  /// <summary>
  /// Here and in delegate 17, the descriptor type crosses as an int, which is why those two
  /// callbacks cast it.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_9(global::System.IntPtr entity, ushort descriptorIndex, int attachedTo, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_10(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_11(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_12(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_13(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_14(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_15(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_16(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_17(global::System.IntPtr entity, ushort descriptorIndex, int portType, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_18(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_19(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_20(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_21(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_22(global::System.IntPtr entity, ushort descriptorIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  /// <summary>
  /// The uint redundantIndex crosses as a plain value, not a pointer, in delegates 23 and 24.
  /// </summary>
  public delegate void SwigDelegateVirtualEntityBuilder_23(global::System.IntPtr entity, ushort descriptorIndex, uint redundantIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  public delegate void SwigDelegateVirtualEntityBuilder_24(global::System.IntPtr entity, ushort descriptorIndex, uint redundantIndex, global::System.IntPtr staticModel, global::System.IntPtr dynamicModel);
  /// <summary>
  /// Parameter type lists for override detection, one per build overload; entry n must equal the C#
  /// signature of build overload n. Static field initializers run before any instance is
  /// constructed, so these arrays are filled in by the time SwigDirectorConnect reads them.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(la.avdecc.entity.model.EntityTree), typeof(la.avdecc.entity.Entity.CommonInformation), typeof(InterfaceInformationMap) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(SWIGTYPE_p_la__avdecc__controller__model__AcquireState), typeof(UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(SWIGTYPE_p_la__avdecc__controller__model__LockState), typeof(UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(SWIGTYPE_p_bool), typeof(SWIGTYPE_p_bool) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(SWIGTYPE_p_unsigned_long_long), typeof(SWIGTYPE_p_unsigned_long_long), typeof(SWIGTYPE_p_unsigned_long_long), typeof(std.chrono.milliseconds), typeof(SWIGTYPE_p_unsigned_long_long), typeof(SWIGTYPE_p_unsigned_long_long), typeof(std.chrono.milliseconds) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(la.avdecc.entity.model.CalvetroInfo), typeof(la.avdecc.entity.model.CalvetroDynamicState) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(CompatibilityFlags), typeof(la.avdecc.entity.model.CalvetroVersion) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(ControlledEntity), typeof(la.avdecc.entity.model.EntityNodeStaticModel), typeof(la.avdecc.entity.model.EntityNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ConfigurationNodeStaticModel), typeof(la.avdecc.entity.model.ConfigurationNodeDynamicModel) };
  /// <summary>
  /// Uses the DescriptorType enum, not int, because this list is matched against the C# override's
  /// signature, not the native one.
  /// </summary>
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.DescriptorType), typeof(la.avdecc.entity.model.ControlNodeStaticModel), typeof(la.avdecc.entity.model.ControlNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AudioUnitNodeStaticModel), typeof(la.avdecc.entity.model.AudioUnitNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamInputNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamOutputNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.JackNodeStaticModel), typeof(la.avdecc.entity.model.JackNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AvbInterfaceNodeStaticModel), typeof(la.avdecc.entity.model.AvbInterfaceNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ClockSourceNodeStaticModel), typeof(la.avdecc.entity.model.ClockSourceNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.MemoryObjectNodeStaticModel), typeof(la.avdecc.entity.model.MemoryObjectNodeDynamicModel) };
  /// <summary>
  /// The port-type overload also lists DescriptorType, in third position, matching build overload
  /// 17.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.DescriptorType), typeof(la.avdecc.entity.model.StreamPortNodeStaticModel), typeof(la.avdecc.entity.model.StreamPortNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.AudioClusterNodeStaticModel), typeof(la.avdecc.entity.model.AudioClusterNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.ClockDomainNodeStaticModel), typeof(la.avdecc.entity.model.ClockDomainNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.TimingNodeStaticModel), typeof(la.avdecc.entity.model.TimingNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.PtpInstanceNodeStaticModel), typeof(la.avdecc.entity.model.PtpInstanceNodeDynamicModel) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(la.avdecc.entity.model.PtpPortNodeStaticModel), typeof(la.avdecc.entity.model.PtpPortNodeDynamicModel) };
  /// <summary>
  /// The uint at third position is all that separates this list from swigMethodTypes11.
  /// </summary>
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(uint), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamInputNodeDynamicModel) };
  /// <summary>
  /// Matches build overload 24 and pairs with delegate 24 as the final slot passed to
  /// director_connect.
  /// </summary>
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(ControlledEntity), typeof(ushort), typeof(uint), typeof(la.avdecc.entity.model.StreamNodeStaticModel), typeof(la.avdecc.entity.model.StreamOutputNodeDynamicModel) };
}
}
