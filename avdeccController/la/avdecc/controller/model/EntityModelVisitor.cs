/*
 * Wraps a native entity-model visitor object in a managed class and lets a managed subclass
 * receive that object's visit callbacks. Each public visit overload forwards its arguments, as raw
 * pointers, to the native overload with the same index and rethrows any exception the native call
 * left pending. The public constructors create the native object, which this wrapper owns. They
 * then call SwigDirectorConnect, which uses reflection to find the visit overloads the runtime
 * type overrides, builds a delegate for each, and hands all 33 slots (null where not overridden)
 * to the native side. Those delegates target the SwigDirectorMethodvisit handlers, which wrap
 * incoming pointers in non-owning node objects and dispatch to the virtual visit. Index N links
 * swigDelegateN, SwigDelegateEntityModelVisitor_N, SwigDirectorMethodvisit__SWIG_N,
 * swigMethodTypesN and the native entry points suffixed _SWIG_N, so a change to one of them must
 * be made in all of them.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller.model {

/// <summary>
/// Derive from this class and override the visit overloads you need with the override keyword,
/// keeping the declared parameter types exactly. SwigDerivedClassHasMethod compares types by
/// equality, so only a true override of one of the listed signatures gets a delegate; a method
/// hidden with new, or one with different parameter types, is not connected.
/// </summary>
public class EntityModelVisitor : IDisposable {
  /// <summary>
  /// Handle to the native visitor. Using HandleRef with this wrapper as the wrapper object keeps
  /// the managed object reachable while a native call that receives it runs. Dispose replaces it
  /// with a zero handle, and every later visit call or getCPtr then passes IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. The public constructors
  /// set it, swigRelease clears it to hand ownership to the caller, and Dispose clears it before
  /// deleting, so the native delete runs at most once for a given handle.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegates live in instance fields so they stay reachable as long as this wrapper does; a
  /// delegate marshaled to native code as a function pointer must not be collected while native
  /// code may still call it. A field stays null when SwigDirectorConnect finds no override for that
  /// overload, and null is what gets passed for that slot.
  /// </summary>
  private SwigDelegateEntityModelVisitor_0 swigDelegate0;
  private SwigDelegateEntityModelVisitor_1 swigDelegate1;
  private SwigDelegateEntityModelVisitor_2 swigDelegate2;
  private SwigDelegateEntityModelVisitor_3 swigDelegate3;
  private SwigDelegateEntityModelVisitor_4 swigDelegate4;
  private SwigDelegateEntityModelVisitor_5 swigDelegate5;
  private SwigDelegateEntityModelVisitor_6 swigDelegate6;
  private SwigDelegateEntityModelVisitor_7 swigDelegate7;
  private SwigDelegateEntityModelVisitor_8 swigDelegate8;
  private SwigDelegateEntityModelVisitor_9 swigDelegate9;
  private SwigDelegateEntityModelVisitor_10 swigDelegate10;
  private SwigDelegateEntityModelVisitor_11 swigDelegate11;
  private SwigDelegateEntityModelVisitor_12 swigDelegate12;
  private SwigDelegateEntityModelVisitor_13 swigDelegate13;
  private SwigDelegateEntityModelVisitor_14 swigDelegate14;
  private SwigDelegateEntityModelVisitor_15 swigDelegate15;
  private SwigDelegateEntityModelVisitor_16 swigDelegate16;
  private SwigDelegateEntityModelVisitor_17 swigDelegate17;
  private SwigDelegateEntityModelVisitor_18 swigDelegate18;
  private SwigDelegateEntityModelVisitor_19 swigDelegate19;
  private SwigDelegateEntityModelVisitor_20 swigDelegate20;
  private SwigDelegateEntityModelVisitor_21 swigDelegate21;
  private SwigDelegateEntityModelVisitor_22 swigDelegate22;
  private SwigDelegateEntityModelVisitor_23 swigDelegate23;
  private SwigDelegateEntityModelVisitor_24 swigDelegate24;
  private SwigDelegateEntityModelVisitor_25 swigDelegate25;
  private SwigDelegateEntityModelVisitor_26 swigDelegate26;
  private SwigDelegateEntityModelVisitor_27 swigDelegate27;
  private SwigDelegateEntityModelVisitor_28 swigDelegate28;
  private SwigDelegateEntityModelVisitor_29 swigDelegate29;
  private SwigDelegateEntityModelVisitor_30 swigDelegate30;
  private SwigDelegateEntityModelVisitor_31 swigDelegate31;
  /// <summary>
  /// swigDelegate32 is the last of 33 fields, indexed 0 to 32; the count and order must match the
  /// 33 delegate arguments of the director_connect call in SwigDirectorConnect.
  /// </summary>
  private SwigDelegateEntityModelVisitor_32 swigDelegate32;

  /// <summary>
  /// Adopts an existing native pointer rather than creating one, and never calls
  /// SwigDirectorConnect, so an instance built this way routes no callbacks into managed overrides.
  /// With cMemoryOwn false, Dispose only forgets the pointer; with true, Dispose deletes it. The
  /// callback handlers below use it with false to wrap nodes owned elsewhere.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityModelVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Made after the ownership flag so both fields are set before any other member can run; the
    // HandleRef pairs the pointer with this wrapper for lifetime tracking during native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper maps to a zero pointer, which is
  /// how each visit overload below sends a null argument; a disposed wrapper yields its zeroed
  /// handle. Ownership is neither checked nor changed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityModelVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object out of this wrapper and returns its handle, leaving
  /// the wrapper disposed; the caller then becomes responsible for the native object's lifetime.
  /// For a null wrapper it returns a zero handle instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(EntityModelVisitor obj) {
    if (obj != null) {
      // Refuses to release a pointer this wrapper does not own, for example one built with
      // cMemoryOwn false or already released; releasing it would let two parties believe they may
      // delete it.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose overwrites swigCPtr with a zero handle;
      // reading it afterwards would return IntPtr.Zero.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so that the Dispose call below takes the non-owning path: it zeroes the
      // handle without calling the native delete, leaving the native object alive for the new
      // owner.
      obj.swigCMemOwn = false;
      // Also suppresses the finalizer, so the wrapper will not touch the native object again;
      // using this instance after release passes zero handles to native calls.
      obj.Dispose();
      return ptr;
    } else {
      // Null input gives a zero handle, matching getCPtr(null), so callers can pass it straight to
      // native code.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same release path, deleting the native object when this wrapper still owns it.
  /// </summary>
  ~EntityModelVisitor() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release; calling it more than once is harmless because the second call finds a
  /// zero handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native object. The disposing flag does not change what happens: the finalizer
  /// path and the explicit path run identical steps. Subclasses overriding this should call the
  /// base version so the native object is still released.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper so the ownership check and the
    // delete cannot interleave and delete the native object twice.
    lock(this) {
      // A zero handle means already disposed or released, so repeat calls fall straight through.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that if the delete throws, the handle stays set
          // but ownership is gone, and a later Dispose only zeroes the handle instead of deleting
          // again.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_EntityModelVisitor(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a non-owning wrapper also stops
        // passing the pointer after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Forwards to native overload _SWIG_0 with this visitor's handle and one handle per argument; a
  /// null argument becomes IntPtr.Zero through getCPtr. The node arguments are not owned or
  /// disposed here.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, EntityNode arg1) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_0(swigCPtr, ControlledEntity.getCPtr(arg0), EntityNode.getCPtr(arg1));
    // The native call cannot throw across the boundary, so it records a pending exception instead;
    // checking right after the call rethrows it in this thread before anything else runs. Every
    // visit overload below ends with the same check.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_1: the entity, its entity node and one configuration node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, EntityNode arg1, ConfigurationNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_1(swigCPtr, ControlledEntity.getCPtr(arg0), EntityNode.getCPtr(arg1), ConfigurationNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_2. Because many overloads take three arguments, a call passing a bare null
  /// literal as the last argument does not compile; cast null to the node type to select an
  /// overload.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_2(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_3, the stream input overload; _SWIG_31 takes the same StreamInputNode type as its
  /// fourth argument under a redundant stream node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, StreamInputNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_3(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), StreamInputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_4, the stream output counterpart of _SWIG_3; _SWIG_32 reuses StreamOutputNode
  /// under a redundant stream node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, StreamOutputNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_4(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), StreamOutputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_5, jack input nodes under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, JackInputNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_5(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackInputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_6, jack output nodes under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, JackOutputNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_6(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackOutputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_7. The third parameter is declared JackNode, not JackInputNode or JackOutputNode,
  /// so an override that should receive this callback must declare JackNode exactly.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, JackNode arg2, ControlNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_7(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_8, AVB interface nodes under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AvbInterfaceNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_8(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AvbInterfaceNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_9. ClockSourceNode also appears as the last argument of _SWIG_21, where a clock
  /// domain node precedes it; the two are separate overloads and separate callbacks.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, ClockSourceNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_9(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockSourceNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_10, memory object nodes under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, MemoryObjectNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_10(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), MemoryObjectNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_11, a locale node alone; _SWIG_12 adds a strings node beneath the locale.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, LocaleNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_11(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), LocaleNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_12, with the locale node as the parent argument for the strings node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, LocaleNode arg2, StringsNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_12(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), LocaleNode.getCPtr(arg2), StringsNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_13, a stream port input node under an audio unit.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortInputNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_13(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortInputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_14, a stream port output node under an audio unit.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortOutputNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_14(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortOutputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_15. The stream port parameter is declared StreamPortNode, unlike _SWIG_13 and
  /// _SWIG_14, so an override must use that exact type to be connected.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortNode arg3, AudioClusterNode arg4) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_15(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), AudioClusterNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_16, same path as _SWIG_15 but ending in an audio map node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortNode arg3, AudioMapNode arg4) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_16(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), AudioMapNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_17, a control node under a stream port; _SWIG_18 and _SWIG_19 are the controls
  /// directly under an audio unit and a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortNode arg3, ControlNode arg4) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_17(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), ControlNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_18, a control node under an audio unit, with no stream port argument.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, ControlNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_18(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_19, a control node directly under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, ControlNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_19(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ControlNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_20, a clock domain node alone; _SWIG_21 pairs it with a clock source.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, ClockDomainNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_20(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockDomainNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_21, clock domain then clock source; argument order matters since
  /// swigMethodTypes21 lists them in this order.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, ClockDomainNode arg2, ClockSourceNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_21(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockDomainNode.getCPtr(arg2), ClockSourceNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_22, a timing node alone.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_22(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_23, a PTP instance node directly under a configuration; _SWIG_24 takes the same
  /// instance type under a timing node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, PtpInstanceNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_23(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_24, timing node followed by PTP instance node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2, PtpInstanceNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_24(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_25, a control node under a PTP instance with no timing argument; _SWIG_27 is the
  /// variant with a timing node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, PtpInstanceNode arg2, ControlNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_25(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_26, a PTP port node under a PTP instance with no timing argument; compare
  /// _SWIG_28.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, PtpInstanceNode arg2, PtpPortNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_26(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2), PtpPortNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_27, the five-argument chain configuration, timing, PTP instance, control.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2, PtpInstanceNode arg3, ControlNode arg4) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_27(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3), ControlNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_28, the five-argument chain ending in a PTP port node.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2, PtpInstanceNode arg3, PtpPortNode arg4) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_28(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3), PtpPortNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_29, redundant stream input nodes under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamInputNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_29(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamInputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_30, redundant stream output nodes under a configuration.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamOutputNode arg2) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_30(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamOutputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_31. The third parameter is RedundantStreamNode, not the input-specific type used
  /// by _SWIG_29, so an override must declare RedundantStreamNode.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamNode arg2, StreamInputNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_31(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamNode.getCPtr(arg2), StreamInputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native _SWIG_32, the output counterpart of _SWIG_31.
  /// </summary>
  public virtual void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamNode arg2, StreamOutputNode arg3) {
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_visit__SWIG_32(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamNode.getCPtr(arg2), StreamOutputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback signatures handed to native code. Each argument arrives as a raw native pointer, and
  /// each delegate's arity equals the argument count of the visit overload with the same index,
  /// here two for _SWIG_0.
  /// </summary>
  public delegate void SwigDelegateEntityModelVisitor_0(IntPtr arg0, IntPtr arg1);
  public delegate void SwigDelegateEntityModelVisitor_1(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_2(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_3(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_4(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_5(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_6(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  /// <summary>
  /// Delegate 7 has four pointers, matching the jack-plus-control overload; changing the arity here
  /// without changing the native side would misalign the callback arguments.
  /// </summary>
  public delegate void SwigDelegateEntityModelVisitor_7(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_8(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_9(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_10(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_11(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_12(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_13(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_14(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  /// <summary>
  /// Delegates 15 to 17, 27 and 28 take five pointers, the deepest visit paths.
  /// </summary>
  public delegate void SwigDelegateEntityModelVisitor_15(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateEntityModelVisitor_16(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateEntityModelVisitor_17(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateEntityModelVisitor_18(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_19(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_20(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_21(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_22(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_23(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_24(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_25(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_26(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_27(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateEntityModelVisitor_28(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateEntityModelVisitor_29(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_30(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateEntityModelVisitor_31(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateEntityModelVisitor_32(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);

  /// <summary>
  /// Creates a fresh native visitor that this wrapper owns, then connects callbacks. The connect
  /// step needs the handle, so it can only run after the chained constructor has stored swigCPtr.
  /// </summary>
  public EntityModelVisitor() : this(avdeccControllerPINVOKE.new_talvoto_controller_model_EntityModelVisitor__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates a native copy of arg0 and owns it. A null arg0 is passed as a zero pointer; any
  /// failure the native side reports surfaces as the pending exception checked next.
  /// </summary>
  public EntityModelVisitor(EntityModelVisitor arg0) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_EntityModelVisitor__SWIG_1(EntityModelVisitor.getCPtr(arg0)), true) {
    // Checked before connecting so a failed copy throws instead of registering callbacks on the
    // result. The chained constructor has already stored the handle with ownership, so the
    // finalizer still releases it.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks are chosen from this instance's runtime type, not from arg0, so copying a visitor
    // of one subclass into another subclass connects the new subclass's overrides.
    SwigDirectorConnect();
  }
  /// <summary>
  /// Builds one delegate per visit overload that the runtime type overrides and passes all 33 slots
  /// to the native object in index order. For a plain EntityModelVisitor, or a subclass overriding
  /// none, all slots are null. Each check scans the type's methods by reflection, so construction
  /// costs 33 scans.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 pairs signature swigMethodTypes0 with handler SwigDirectorMethodvisit__SWIG_0; every
    // following pair uses the same index throughout, so a typo in one index would wire a callback
    // to the wrong overload.
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEntityModelVisitor_0(SwigDirectorMethodvisit__SWIG_0);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEntityModelVisitor_1(SwigDirectorMethodvisit__SWIG_1);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEntityModelVisitor_2(SwigDirectorMethodvisit__SWIG_2);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEntityModelVisitor_3(SwigDirectorMethodvisit__SWIG_3);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateEntityModelVisitor_4(SwigDirectorMethodvisit__SWIG_4);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateEntityModelVisitor_5(SwigDirectorMethodvisit__SWIG_5);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateEntityModelVisitor_6(SwigDirectorMethodvisit__SWIG_6);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateEntityModelVisitor_7(SwigDirectorMethodvisit__SWIG_7);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateEntityModelVisitor_8(SwigDirectorMethodvisit__SWIG_8);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateEntityModelVisitor_9(SwigDirectorMethodvisit__SWIG_9);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateEntityModelVisitor_10(SwigDirectorMethodvisit__SWIG_10);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateEntityModelVisitor_11(SwigDirectorMethodvisit__SWIG_11);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateEntityModelVisitor_12(SwigDirectorMethodvisit__SWIG_12);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateEntityModelVisitor_13(SwigDirectorMethodvisit__SWIG_13);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateEntityModelVisitor_14(SwigDirectorMethodvisit__SWIG_14);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateEntityModelVisitor_15(SwigDirectorMethodvisit__SWIG_15);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateEntityModelVisitor_16(SwigDirectorMethodvisit__SWIG_16);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateEntityModelVisitor_17(SwigDirectorMethodvisit__SWIG_17);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateEntityModelVisitor_18(SwigDirectorMethodvisit__SWIG_18);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateEntityModelVisitor_19(SwigDirectorMethodvisit__SWIG_19);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateEntityModelVisitor_20(SwigDirectorMethodvisit__SWIG_20);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateEntityModelVisitor_21(SwigDirectorMethodvisit__SWIG_21);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateEntityModelVisitor_22(SwigDirectorMethodvisit__SWIG_22);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateEntityModelVisitor_23(SwigDirectorMethodvisit__SWIG_23);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateEntityModelVisitor_24(SwigDirectorMethodvisit__SWIG_24);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateEntityModelVisitor_25(SwigDirectorMethodvisit__SWIG_25);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateEntityModelVisitor_26(SwigDirectorMethodvisit__SWIG_26);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateEntityModelVisitor_27(SwigDirectorMethodvisit__SWIG_27);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateEntityModelVisitor_28(SwigDirectorMethodvisit__SWIG_28);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateEntityModelVisitor_29(SwigDirectorMethodvisit__SWIG_29);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateEntityModelVisitor_30(SwigDirectorMethodvisit__SWIG_30);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateEntityModelVisitor_31(SwigDirectorMethodvisit__SWIG_31);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateEntityModelVisitor_32(SwigDirectorMethodvisit__SWIG_32);
    // Delegates are passed by position, 0 to 32, so the argument order here must match the native
    // signature. They are still stored in the fields above, which keeps them alive after this call
    // returns.
    avdeccControllerPINVOKE.talvoto_controller_model_EntityModelVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the visit overload whose parameter types equal
  /// methodTypes element by element. Base-class methods are returned by GetMethods too, but the
  /// subclass test rejects them. Example: for class MyVisitor overriding visit(ControlledEntity,
  /// ConfigurationNode, ClockSourceNode), the check with swigMethodTypes9 finds that method,
  /// declared by MyVisitor, a subclass, whose base definition is declared by EntityModelVisitor, so
  /// it returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance methods are searched, including inherited ones, so an
    // override further up a chain of subclasses is also found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Cheap arity filter before the per-parameter comparison; overloads with the same name
      // differ in count or types.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int index = 0; index < parameters.Length; index++) {
        // Exact type equality: a parameter of a derived or base node type is not a match, so only
        // the exact signature counts.
        if (parameters[index].ParameterType != methodTypes[index]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // All three conditions must hold: the method is virtual, it is declared in a subclass rather
      // than EntityModelVisitor itself, and its base definition lives in a different type. A
      // method declared with new virtual is its own base definition, so the last test rejects it
      // even when its signature matches.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(EntityModelVisitor)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    // No override found; the caller leaves that delegate slot null.
    return false;
  }

  /// <summary>
  /// Callback handler for slot 0. Pointers are wrapped with cMemoryOwn false, so these wrappers
  /// never delete the native nodes when disposed or finalized. The call goes through the virtual
  /// visit, reaching the subclass override that caused this slot to be connected.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_0(IntPtr arg0, IntPtr arg1) {
    // The first pointer maps to null when zero; the last is always wrapped, even if zero, giving a
    // wrapper around a zero handle rather than null.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), new EntityNode(arg1, false));
  }

  private void SwigDirectorMethodvisit__SWIG_1(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 1; only the final configuration pointer is wrapped unconditionally, the
    // earlier ones become null when zero.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new EntityNode(arg1, false), new ConfigurationNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_2(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 2, the same wrapping rule; the wrappers exist only for this call and are
    // left to the garbage collector, which frees nothing native since they do not own it.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new AudioUnitNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_3(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 3, wrapping the last pointer as StreamInputNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new StreamInputNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_4(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 4, wrapping the last pointer as StreamOutputNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new StreamOutputNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_5(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 5, wrapping the last pointer as JackInputNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new JackInputNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_6(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 6, wrapping the last pointer as JackOutputNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new JackOutputNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_7(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 7; the jack pointer is wrapped as JackNode, matching the declared parameter
    // type of visit overload 7.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new JackNode(arg2, false), new ControlNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_8(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 8, wrapping the last pointer as AvbInterfaceNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new AvbInterfaceNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_9(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 9, wrapping the last pointer as ClockSourceNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new ClockSourceNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_10(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 10, wrapping the last pointer as MemoryObjectNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new MemoryObjectNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_11(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 11, wrapping the last pointer as LocaleNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new LocaleNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_12(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 12; here the locale pointer may become null and the strings pointer is the
    // one always wrapped.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new LocaleNode(arg2, false), new StringsNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_13(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 13, with the audio unit as a nullable parent and the stream port input
    // always wrapped.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), new StreamPortInputNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_14(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 14, the stream port output counterpart of slot 13.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), new StreamPortOutputNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_15(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    // Handler for slot 15; four leading pointers may become null, and the audio cluster pointer is
    // always wrapped.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new StreamPortNode(arg3, false), new AudioClusterNode(arg4, false));
  }

  private void SwigDirectorMethodvisit__SWIG_16(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    // Handler for slot 16, ending in an audio map node.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new StreamPortNode(arg3, false), new AudioMapNode(arg4, false));
  }

  private void SwigDirectorMethodvisit__SWIG_17(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    // Handler for slot 17, ending in a control node under a stream port.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new StreamPortNode(arg3, false), new ControlNode(arg4, false));
  }

  private void SwigDirectorMethodvisit__SWIG_18(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 18, a control node under an audio unit.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), new ControlNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_19(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 19, a control node under a configuration.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new ControlNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_20(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 20, wrapping the last pointer as ClockDomainNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new ClockDomainNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_21(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 21; the clock domain is the nullable parent and the clock source is always
    // wrapped.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new ClockDomainNode(arg2, false), new ClockSourceNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_22(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 22, wrapping the last pointer as TimingNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new TimingNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_23(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 23, wrapping the last pointer as PtpInstanceNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new PtpInstanceNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_24(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 24; the timing node may become null, the PTP instance is always wrapped.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new TimingNode(arg2, false), new PtpInstanceNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_25(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 25, a control node under a PTP instance.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new PtpInstanceNode(arg2, false), new ControlNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_26(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 26, a PTP port node under a PTP instance.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new PtpInstanceNode(arg2, false), new PtpPortNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_27(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    // Handler for slot 27, five pointers ending in a control node.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new TimingNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new PtpInstanceNode(arg3, false), new ControlNode(arg4, false));
  }

  private void SwigDirectorMethodvisit__SWIG_28(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    // Handler for slot 28, five pointers ending in a PTP port node.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new TimingNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new PtpInstanceNode(arg3, false), new PtpPortNode(arg4, false));
  }

  private void SwigDirectorMethodvisit__SWIG_29(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 29, wrapping the last pointer as RedundantStreamInputNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new RedundantStreamInputNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_30(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    // Handler for slot 30, wrapping the last pointer as RedundantStreamOutputNode.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new RedundantStreamOutputNode(arg2, false));
  }

  private void SwigDirectorMethodvisit__SWIG_31(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 31; the redundant stream node may become null and the stream input is
    // always wrapped.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new RedundantStreamNode(arg2, false), new StreamInputNode(arg3, false));
  }

  private void SwigDirectorMethodvisit__SWIG_32(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    // Handler for slot 32, the stream output counterpart of slot 31.
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new RedundantStreamNode(arg2, false), new StreamOutputNode(arg3, false));
  }

  /// <summary>
  /// Parameter signature used to detect an override of visit overload 0. These arrays are static
  /// and shared by all instances; each must list the exact types of its overload in order, or the
  /// detection silently fails and the callback is never connected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ControlledEntity), typeof(EntityNode) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ControlledEntity), typeof(EntityNode), typeof(ConfigurationNode) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamInputNode) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamOutputNode) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackInputNode) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackOutputNode) };
  /// <summary>
  /// Signature 7 lists JackNode, not an input or output jack type, matching the declared parameter
  /// of overload 7.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AvbInterfaceNode) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockSourceNode) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(MemoryObjectNode) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode), typeof(StringsNode) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortInputNode) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortOutputNode) };
  /// <summary>
  /// Signatures 15 to 17 list StreamPortNode for the fourth position, not the input or output
  /// variants used in signatures 13 and 14.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioClusterNode) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioMapNode) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode), typeof(ClockSourceNode) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(PtpPortNode) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(PtpPortNode) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamInputNode) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamOutputNode) };
  /// <summary>
  /// Signatures 31 and 32 are the last two entries; the count of 33 arrays must stay in step with
  /// the delegate fields, delegate types and handlers.
  /// </summary>
  private static Type[] swigMethodTypes31 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamInputNode) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamOutputNode) };
}

}
