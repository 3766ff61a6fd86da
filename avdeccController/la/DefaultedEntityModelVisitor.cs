/*
 * Wraps a native visitor object whose 33 visit overloads receive a controlled entity plus a chain
 * of model nodes, and lets C# subclasses override any of those overloads. Construction creates or
 * adopts a native object, keeps its pointer in swigCPtr, and makes one native connect call. That
 * call registers a callback delegate for each overload the runtime subclass overrides, and
 * reflection over the type tables at the bottom decides which ones. When native code calls a
 * registered callback, the callback wraps the raw pointers as C# node objects and calls the
 * matching virtual visit, which reaches the subclass. When C# code calls visit here, the method
 * picks the explicit native entry if a subclass override exists, otherwise the ordinary one, then
 * rethrows any exception the native side left pending. Dispose deletes the native object only
 * while this wrapper owns it.
 */
namespace la { namespace avdecc { namespace controller { namespace model {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Derives from EntityModelVisitor. The base constructor receives the pointer converted to the
/// base-class view, while this class keeps the pointer to the full native object, so each level
/// holds the address that suits its own native calls.
/// </summary>
public class DefaultedEntityModelVisitor : EntityModelVisitor {
  /// <summary>
  /// Pointer to the native object of this exact class. It is the first argument of every native
  /// visit, delete and connect call, and Dispose zeroes it. HandleRef ties the pointer to this
  /// wrapper so the wrapper cannot be collected while a platform call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DefaultedEntityModelVisitor(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DefaultedEntityModelVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(DefaultedEntityModelVisitor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete and only zero
      // the pointer. Without this step the caller would receive a handle to an object that had
      // just been freed.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper yields the same zero handle that getCPtr gives for null.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Holds a lock on this wrapper, so two threads cannot both see a nonzero pointer and both run
  /// the native delete. A second call finds the handle already zero and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is dropped before the delete call, and the handle is zeroed just after it.
          // Together these keep a repeated Dispose from reaching the delete a second time.
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_DefaultedEntityModelVisitor(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later call
        // through this wrapper passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, repeats included, and still inside the lock, so the base class
      // performs its own disposal after this level has finished.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures handed to native code, one per visit overload and numbered by slot. Every
  /// parameter is a raw pointer, and the count equals that overload's argument count: two here, for
  /// the entity and the entity node.
  /// </summary>
  public delegate void SwigDelegateDefaultedEntityModelVisitor_0(IntPtr arg0, IntPtr arg1);
  /// <summary>
  /// Slots 1 to 6 share this three-pointer shape but remain separate delegate types. Each field and
  /// each connect argument is therefore bound by type to exactly one slot index.
  /// </summary>
  public delegate void SwigDelegateDefaultedEntityModelVisitor_1(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_2(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_3(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_4(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_5(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_6(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  /// <summary>
  /// Four pointers, in the order of slot 7's parameters: entity, configuration, jack and control.
  /// </summary>
  public delegate void SwigDelegateDefaultedEntityModelVisitor_7(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_8(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_9(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_10(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_11(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_12(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_13(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_14(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  /// <summary>
  /// Five-pointer shape, used by the stream-port overloads in slots 15 to 17 and the timing
  /// overloads in slots 27 and 28.
  /// </summary>
  public delegate void SwigDelegateDefaultedEntityModelVisitor_15(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_16(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_17(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_18(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_19(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_20(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_21(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_22(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_23(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_24(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_25(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_26(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_27(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_28(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_29(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_30(IntPtr arg0, IntPtr arg1, IntPtr arg2);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_31(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  public delegate void SwigDelegateDefaultedEntityModelVisitor_32(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3);
  /// <summary>
  /// Delegates are kept in fields so they stay reachable for as long as this wrapper lives. Native
  /// code holds only the function pointers made from them, and those pointers do not keep a
  /// delegate alive. A field stays null when its overload is not overridden.
  /// </summary>
  private SwigDelegateDefaultedEntityModelVisitor_0 swigDelegate0;
  private SwigDelegateDefaultedEntityModelVisitor_1 swigDelegate1;
  private SwigDelegateDefaultedEntityModelVisitor_2 swigDelegate2;
  private SwigDelegateDefaultedEntityModelVisitor_3 swigDelegate3;
  private SwigDelegateDefaultedEntityModelVisitor_4 swigDelegate4;
  private SwigDelegateDefaultedEntityModelVisitor_5 swigDelegate5;
  private SwigDelegateDefaultedEntityModelVisitor_6 swigDelegate6;
  private SwigDelegateDefaultedEntityModelVisitor_7 swigDelegate7;
  private SwigDelegateDefaultedEntityModelVisitor_8 swigDelegate8;
  private SwigDelegateDefaultedEntityModelVisitor_9 swigDelegate9;
  private SwigDelegateDefaultedEntityModelVisitor_10 swigDelegate10;
  private SwigDelegateDefaultedEntityModelVisitor_11 swigDelegate11;
  private SwigDelegateDefaultedEntityModelVisitor_12 swigDelegate12;
  private SwigDelegateDefaultedEntityModelVisitor_13 swigDelegate13;
  private SwigDelegateDefaultedEntityModelVisitor_14 swigDelegate14;
  private SwigDelegateDefaultedEntityModelVisitor_15 swigDelegate15;
  private SwigDelegateDefaultedEntityModelVisitor_16 swigDelegate16;
  private SwigDelegateDefaultedEntityModelVisitor_17 swigDelegate17;
  private SwigDelegateDefaultedEntityModelVisitor_18 swigDelegate18;
  private SwigDelegateDefaultedEntityModelVisitor_19 swigDelegate19;
  private SwigDelegateDefaultedEntityModelVisitor_20 swigDelegate20;
  private SwigDelegateDefaultedEntityModelVisitor_21 swigDelegate21;
  private SwigDelegateDefaultedEntityModelVisitor_22 swigDelegate22;
  private SwigDelegateDefaultedEntityModelVisitor_23 swigDelegate23;
  private SwigDelegateDefaultedEntityModelVisitor_24 swigDelegate24;
  private SwigDelegateDefaultedEntityModelVisitor_25 swigDelegate25;
  private SwigDelegateDefaultedEntityModelVisitor_26 swigDelegate26;
  private SwigDelegateDefaultedEntityModelVisitor_27 swigDelegate27;
  private SwigDelegateDefaultedEntityModelVisitor_28 swigDelegate28;
  private SwigDelegateDefaultedEntityModelVisitor_29 swigDelegate29;
  private SwigDelegateDefaultedEntityModelVisitor_30 swigDelegate30;
  private SwigDelegateDefaultedEntityModelVisitor_31 swigDelegate31;
  private SwigDelegateDefaultedEntityModelVisitor_32 swigDelegate32;

  /// <summary>
  /// Runs when C# code calls visit on an object that lacks this override, or when a subclass
  /// override calls base.visit. With an override present, the explicit native entry runs the native
  /// class's own body directly. Calling the ordinary virtual entry instead would reach the
  /// connected callback and return into the override, recursing. getCPtr turns a null argument into
  /// a zero pointer.
  /// </summary>
  public override void visit(ControlledEntity arg0, EntityNode arg1) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes0))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_0(swigCPtr, ControlledEntity.getCPtr(arg0), EntityNode.getCPtr(arg1));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_0(swigCPtr, ControlledEntity.getCPtr(arg0), EntityNode.getCPtr(arg1));
    // Exceptions raised on the native side are stored rather than thrown across the boundary. This
    // check rethrows one after the native call returns, so a failure inside the visit surfaces to
    // the C# caller. Every overload below ends with the same check.
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Configuration node under an entity node, using slot 1 and swigMethodTypes1. Only an override
  /// with exactly (ControlledEntity, EntityNode, ConfigurationNode) selects the explicit entry.
  /// </summary>
  public override void visit(ControlledEntity arg0, EntityNode arg1, ConfigurationNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes1))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_1(swigCPtr, ControlledEntity.getCPtr(arg0), EntityNode.getCPtr(arg1), ConfigurationNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_1(swigCPtr, ControlledEntity.getCPtr(arg0), EntityNode.getCPtr(arg1), ConfigurationNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of the configuration-child overloads. These all start with (ControlledEntity,
  /// ConfigurationNode) and differ only in their later types. Here AudioUnitNode selects slot 2.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes2))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_2(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_2(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The slot-3 callback reaches a subclass override of this overload, not this body. This body
  /// runs only on an object without that override, or through base.visit.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, StreamInputNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes3))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_3(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), StreamInputNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_3(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), StreamInputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of the stream input overload, using StreamOutputNode and slot 4. The two are separate
  /// overloads, so overriding one leaves the other on the ordinary native entry.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, StreamOutputNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes4))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_4(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), StreamOutputNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_4(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), StreamOutputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// JackInputNode child under a configuration, slot 5, checked against swigMethodTypes5.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, JackInputNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes5))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_5(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackInputNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_5(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackInputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// JackOutputNode child, slot 6. This overload and slot 5 are told apart only by the exact type
  /// of their third parameter.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, JackOutputNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes6))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_6(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackOutputNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_6(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackOutputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control under a jack, with four arguments. It takes the general JackNode type. The reflection
  /// test compares types exactly, and a C# override must repeat JackNode, so any override of this
  /// overload is detected.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, JackNode arg2, ControlNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes7))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_7(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_7(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), JackNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AvbInterfaceNode child, slot 8, with three arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AvbInterfaceNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes8))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_8(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AvbInterfaceNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_8(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AvbInterfaceNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ClockSourceNode directly under a configuration, slot 9. Slot 21 takes the same node type after
  /// a ClockDomainNode, and the argument counts (three here, four there) keep the two keys from
  /// matching each other.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, ClockSourceNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes9))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_9(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockSourceNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_9(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockSourceNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MemoryObjectNode child, slot 10.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, MemoryObjectNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes10))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_10(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), MemoryObjectNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_10(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), MemoryObjectNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LocaleNode child, slot 11, with three arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, LocaleNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes11))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_11(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), LocaleNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_11(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), LocaleNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Strings under a locale, slot 12. It has four arguments, so its key never matches the
  /// three-argument locale overload even though both begin with the same types.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, LocaleNode arg2, StringsNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes12))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_12(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), LocaleNode.getCPtr(arg2), StringsNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_12(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), LocaleNode.getCPtr(arg2), StringsNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StreamPortInputNode under an audio unit, slot 13.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortInputNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes13))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_13(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortInputNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_13(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortInputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StreamPortOutputNode under an audio unit, slot 14, the output counterpart of slot 13.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortOutputNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes14))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_14(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortOutputNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_14(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortOutputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cluster under a stream port under an audio unit, with five arguments. The port parameter is
  /// the general StreamPortNode, not the input or output type used in slots 13 and 14.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortNode arg3, AudioClusterNode arg4) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes15))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_15(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), AudioClusterNode.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_15(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), AudioClusterNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AudioMapNode in the same five-argument stream-port position, slot 16.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortNode arg3, AudioMapNode arg4) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes16))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_16(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), AudioMapNode.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_16(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), AudioMapNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six overloads end in ControlNode: slots 7, 17, 18, 19, 25 and 27. Argument count and the exact
  /// types before the control tell them apart. This one, slot 17, has a StreamPortNode in fourth
  /// position.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, StreamPortNode arg3, ControlNode arg4) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes17))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_17(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), ControlNode.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_17(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), StreamPortNode.getCPtr(arg3), ControlNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control directly under an audio unit, slot 18, with four arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, AudioUnitNode arg2, ControlNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes18))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_18(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_18(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), AudioUnitNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control directly under a configuration, slot 19. This is the shortest of the ControlNode
  /// forms, at three arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, ControlNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes19))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_19(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ControlNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_19(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ControlNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ClockDomainNode child, slot 20.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, ClockDomainNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes20))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_20(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockDomainNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_20(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockDomainNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clock source within a clock domain, slot 21, with four arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, ClockDomainNode arg2, ClockSourceNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes21))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_21(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockDomainNode.getCPtr(arg2), ClockSourceNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_21(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), ClockDomainNode.getCPtr(arg2), ClockSourceNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// TimingNode child, slot 22.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes22))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_22(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_22(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PtpInstanceNode directly under a configuration, slot 23. Slot 24 takes the same node type
  /// after a TimingNode.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, PtpInstanceNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes23))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_23(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_23(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP instance under a timing node, slot 24, with four arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2, PtpInstanceNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes24))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_24(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_24(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control under a PTP instance with no timing node between, slot 25.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, PtpInstanceNode arg2, ControlNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes25))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_25(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_25(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2), ControlNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PtpPortNode under a PTP instance, slot 26, with four arguments. Slot 28 is the five-argument
  /// form that adds a TimingNode.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, PtpInstanceNode arg2, PtpPortNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes26))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_26(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2), PtpPortNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_26(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), PtpInstanceNode.getCPtr(arg2), PtpPortNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control under a PTP instance under a timing node, slot 27, with five arguments.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2, PtpInstanceNode arg3, ControlNode arg4) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes27))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_27(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3), ControlNode.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_27(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3), ControlNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PTP port under a PTP instance under a timing node, slot 28.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, TimingNode arg2, PtpInstanceNode arg3, PtpPortNode arg4) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes28))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_28(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3), PtpPortNode.getCPtr(arg4));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_28(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), TimingNode.getCPtr(arg2), PtpInstanceNode.getCPtr(arg3), PtpPortNode.getCPtr(arg4));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RedundantStreamInputNode child, slot 29.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamInputNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes29))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_29(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamInputNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_29(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamInputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// RedundantStreamOutputNode child, slot 30.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamOutputNode arg2) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes30))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_30(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamOutputNode.getCPtr(arg2));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_30(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamOutputNode.getCPtr(arg2));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StreamInputNode under a RedundantStreamNode, slot 31. This differs from slot 3 by the extra
  /// fourth argument.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamNode arg2, StreamInputNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes31))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_31(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamNode.getCPtr(arg2), StreamInputNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_31(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamNode.getCPtr(arg2), StreamInputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// StreamOutputNode under a RedundantStreamNode, slot 32, which is the last slot.
  /// </summary>
  public override void visit(ControlledEntity arg0, ConfigurationNode arg1, RedundantStreamNode arg2, StreamOutputNode arg3) {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes32))
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visitSwigExplicitDefaultedEntityModelVisitor__SWIG_32(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamNode.getCPtr(arg2), StreamOutputNode.getCPtr(arg3));
    else
      avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_visit__SWIG_32(swigCPtr, ControlledEntity.getCPtr(arg0), ConfigurationNode.getCPtr(arg1), RedundantStreamNode.getCPtr(arg2), StreamOutputNode.getCPtr(arg3));
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the callbacks. The connect
  /// step must follow the chained constructor, because it passes swigCPtr, which that constructor
  /// sets. When a subclass is being built, GetType already returns the subclass, so its overrides
  /// are found at this point.
  /// </summary>
  public DefaultedEntityModelVisitor() : this(avdeccControllerPINVOKE.new_talvoto_controller_model_DefaultedEntityModelVisitor__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Asks native code for a new object copied from arg0, and this wrapper owns the copy. The
  /// pending-exception check comes before connecting, so a failed copy throws before any callback
  /// is registered.
  /// </summary>
  public DefaultedEntityModelVisitor(DefaultedEntityModelVisitor arg0) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_DefaultedEntityModelVisitor__SWIG_1(DefaultedEntityModelVisitor.getCPtr(arg0)), true) {
    if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds one delegate per overridden overload and registers all 33 slots in a single native
  /// call. For example, a subclass that overrides only visit(ControlledEntity, ConfigurationNode,
  /// AudioUnitNode) gets swigDelegate2 set and 32 null slots. The reflection test runs once per
  /// slot here, and again on each C# visit call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDefaultedEntityModelVisitor_0(SwigDirectorMethodvisit__SWIG_0);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDefaultedEntityModelVisitor_1(SwigDirectorMethodvisit__SWIG_1);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDefaultedEntityModelVisitor_2(SwigDirectorMethodvisit__SWIG_2);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDefaultedEntityModelVisitor_3(SwigDirectorMethodvisit__SWIG_3);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDefaultedEntityModelVisitor_4(SwigDirectorMethodvisit__SWIG_4);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDefaultedEntityModelVisitor_5(SwigDirectorMethodvisit__SWIG_5);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDefaultedEntityModelVisitor_6(SwigDirectorMethodvisit__SWIG_6);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDefaultedEntityModelVisitor_7(SwigDirectorMethodvisit__SWIG_7);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDefaultedEntityModelVisitor_8(SwigDirectorMethodvisit__SWIG_8);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDefaultedEntityModelVisitor_9(SwigDirectorMethodvisit__SWIG_9);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDefaultedEntityModelVisitor_10(SwigDirectorMethodvisit__SWIG_10);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDefaultedEntityModelVisitor_11(SwigDirectorMethodvisit__SWIG_11);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDefaultedEntityModelVisitor_12(SwigDirectorMethodvisit__SWIG_12);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDefaultedEntityModelVisitor_13(SwigDirectorMethodvisit__SWIG_13);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDefaultedEntityModelVisitor_14(SwigDirectorMethodvisit__SWIG_14);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDefaultedEntityModelVisitor_15(SwigDirectorMethodvisit__SWIG_15);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDefaultedEntityModelVisitor_16(SwigDirectorMethodvisit__SWIG_16);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDefaultedEntityModelVisitor_17(SwigDirectorMethodvisit__SWIG_17);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDefaultedEntityModelVisitor_18(SwigDirectorMethodvisit__SWIG_18);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDefaultedEntityModelVisitor_19(SwigDirectorMethodvisit__SWIG_19);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDefaultedEntityModelVisitor_20(SwigDirectorMethodvisit__SWIG_20);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDefaultedEntityModelVisitor_21(SwigDirectorMethodvisit__SWIG_21);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDefaultedEntityModelVisitor_22(SwigDirectorMethodvisit__SWIG_22);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDefaultedEntityModelVisitor_23(SwigDirectorMethodvisit__SWIG_23);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDefaultedEntityModelVisitor_24(SwigDirectorMethodvisit__SWIG_24);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDefaultedEntityModelVisitor_25(SwigDirectorMethodvisit__SWIG_25);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDefaultedEntityModelVisitor_26(SwigDirectorMethodvisit__SWIG_26);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDefaultedEntityModelVisitor_27(SwigDirectorMethodvisit__SWIG_27);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDefaultedEntityModelVisitor_28(SwigDirectorMethodvisit__SWIG_28);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateDefaultedEntityModelVisitor_29(SwigDirectorMethodvisit__SWIG_29);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateDefaultedEntityModelVisitor_30(SwigDirectorMethodvisit__SWIG_30);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateDefaultedEntityModelVisitor_31(SwigDirectorMethodvisit__SWIG_31);
    if (SwigDerivedClassHasMethod("visit", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateDefaultedEntityModelVisitor_32(SwigDirectorMethodvisit__SWIG_32);
    // Arguments must stay in order 0 to 32. Shifting one would send a callback to the wrong
    // overload, whose pointers would be wrapped as the wrong node types.
    avdeccControllerPINVOKE.talvoto_controller_model_DefaultedEntityModelVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Reports whether the runtime class overrides the visit overload whose exact parameter types are
  /// methodTypes. It scans every instance method on each call and returns true on the first one
  /// that passes all the checks below.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType gives the runtime class, so the scan sees methods declared in subclasses as well as
    // inherited ones, at every visibility.
    var methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (var methodInfo in methods) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      var parameters = methodInfo.GetParameters();
      // The count check rejects overloads of another length before any type is compared, for
      // example a four-argument visit when the key has three types.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int index = 0; index < parameters.Length; index++) {
        // Types are compared by exact equality, not assignability. A visit whose third parameter
        // is JackInputNode does not match key 7, whose third type is JackNode.
        if (parameters[index].ParameterType != methodTypes[index]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // All three conditions must hold: the method is virtual, it is declared in a strict
      // subclass, and it is not the first declaration of the method. IsSubclassOf is false for
      // DefaultedEntityModelVisitor itself, so this class's own overrides never count. A subclass
      // override has a base definition declared elsewhere and passes. A method declared with new
      // virtual is its own base definition and fails.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(DefaultedEntityModelVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // Returns false for a plain DefaultedEntityModelVisitor and for any overload no subclass
    // overrides. Callers then take the ordinary native entry and leave that delegate null.
    return false;
  }

  /// <summary>
  /// Target of the slot-0 callback, registered only when a subclass overrides this overload. Each
  /// raw pointer is wrapped in a new C# object, with false as the second argument; in this file's
  /// own constructor that argument is the ownership flag. A zero arg0 becomes null. arg1, the last
  /// pointer, is wrapped without a zero test, and every callback below treats its last argument the
  /// same way.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_0(IntPtr arg0, IntPtr arg1) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), new EntityNode(arg1, false));
  }

  /// <summary>
  /// Calls visit virtually, so the call lands in the subclass override. If that override calls
  /// base.visit, the explicit native entry is chosen and no second callback occurs.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_1(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new EntityNode(arg1, false), new ConfigurationNode(arg2, false));
  }

  /// <summary>
  /// Slot-2 callback. The third pointer becomes an AudioUnitNode, and the first two become null
  /// when zero.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_2(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new AudioUnitNode(arg2, false));
  }

  /// <summary>
  /// Slot-3 callback, which wraps the third pointer as a StreamInputNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_3(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new StreamInputNode(arg2, false));
  }

  /// <summary>
  /// Slot-4 callback, which wraps the third pointer as a StreamOutputNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_4(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new StreamOutputNode(arg2, false));
  }

  /// <summary>
  /// Slot-5 callback, with JackInputNode as the last, untested argument.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_5(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new JackInputNode(arg2, false));
  }

  /// <summary>
  /// Slot-6 callback, with JackOutputNode as the last argument.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_6(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new JackOutputNode(arg2, false));
  }

  /// <summary>
  /// Four pointers. The third is wrapped as the general JackNode type to match the overload, and
  /// only the ControlNode at arg3 is wrapped without a zero test.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_7(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new JackNode(arg2, false), new ControlNode(arg3, false));
  }

  /// <summary>
  /// Slot-8 callback, which wraps an AvbInterfaceNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_8(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new AvbInterfaceNode(arg2, false));
  }

  /// <summary>
  /// Slot-9 callback. The three-pointer shape routes it to the direct clock-source overload, not
  /// slot 21.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_9(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new ClockSourceNode(arg2, false));
  }

  /// <summary>
  /// Slot-10 callback, which wraps a MemoryObjectNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_10(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new MemoryObjectNode(arg2, false));
  }

  /// <summary>
  /// Slot-11 callback, which wraps a LocaleNode as its last argument.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_11(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new LocaleNode(arg2, false));
  }

  /// <summary>
  /// Slot-12 callback. The locale here is the third argument and may become null, while the
  /// StringsNode is always wrapped.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_12(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new LocaleNode(arg2, false), new StringsNode(arg3, false));
  }

  /// <summary>
  /// Slot-13 callback. The AudioUnitNode may become null, and the StreamPortInputNode is always
  /// wrapped.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_13(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), new StreamPortInputNode(arg3, false));
  }

  /// <summary>
  /// Slot-14 callback, the output counterpart of slot 13.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_14(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), new StreamPortOutputNode(arg3, false));
  }

  /// <summary>
  /// Five pointers. The first four can each arrive as zero and become null, while the
  /// AudioClusterNode at arg4 is always wrapped.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_15(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new StreamPortNode(arg3, false), new AudioClusterNode(arg4, false));
  }

  /// <summary>
  /// Slot-16 callback, with the same five-pointer shape ending in an AudioMapNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_16(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new StreamPortNode(arg3, false), new AudioMapNode(arg4, false));
  }

  /// <summary>
  /// Slot-17 callback, which ends in a ControlNode after a StreamPortNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_17(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new StreamPortNode(arg3, false), new ControlNode(arg4, false));
  }

  /// <summary>
  /// Slot-18 callback, with four pointers ending in a ControlNode after an audio unit.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_18(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new AudioUnitNode(arg2, false), new ControlNode(arg3, false));
  }

  /// <summary>
  /// Slot-19 callback, with three pointers ending in a ControlNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_19(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new ControlNode(arg2, false));
  }

  /// <summary>
  /// Slot-20 callback, which wraps a ClockDomainNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_20(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new ClockDomainNode(arg2, false));
  }

  /// <summary>
  /// Slot-21 callback. The clock domain may become null, and the ClockSourceNode is always wrapped.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_21(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new ClockDomainNode(arg2, false), new ClockSourceNode(arg3, false));
  }

  /// <summary>
  /// Slot-22 callback, which wraps a TimingNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_22(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new TimingNode(arg2, false));
  }

  /// <summary>
  /// Slot-23 callback, which wraps a PtpInstanceNode directly under the configuration.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_23(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new PtpInstanceNode(arg2, false));
  }

  /// <summary>
  /// Slot-24 callback. The timing node may become null, and the PtpInstanceNode is always wrapped.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_24(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new TimingNode(arg2, false), new PtpInstanceNode(arg3, false));
  }

  /// <summary>
  /// Slot-25 callback, which ends in a ControlNode after a PTP instance.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_25(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new PtpInstanceNode(arg2, false), new ControlNode(arg3, false));
  }

  /// <summary>
  /// Slot-26 callback, which ends in a PtpPortNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_26(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new PtpInstanceNode(arg2, false), new PtpPortNode(arg3, false));
  }

  /// <summary>
  /// Slot-27 callback, with five pointers where timing and PTP instance may each become null.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_27(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new TimingNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new PtpInstanceNode(arg3, false), new ControlNode(arg4, false));
  }

  /// <summary>
  /// Slot-28 callback, with five pointers ending in a PtpPortNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_28(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3, IntPtr arg4) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new TimingNode(arg2, false), (arg3 == IntPtr.Zero) ? null : new PtpInstanceNode(arg3, false), new PtpPortNode(arg4, false));
  }

  /// <summary>
  /// Slot-29 callback, which wraps a RedundantStreamInputNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_29(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new RedundantStreamInputNode(arg2, false));
  }

  /// <summary>
  /// Slot-30 callback, which wraps a RedundantStreamOutputNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_30(IntPtr arg0, IntPtr arg1, IntPtr arg2) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), new RedundantStreamOutputNode(arg2, false));
  }

  /// <summary>
  /// Slot-31 callback. The redundant stream may become null, and the StreamInputNode is always
  /// wrapped.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_31(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new RedundantStreamNode(arg2, false), new StreamInputNode(arg3, false));
  }

  /// <summary>
  /// Slot-32 callback, the last one, which ends in a StreamOutputNode.
  /// </summary>
  private void SwigDirectorMethodvisit__SWIG_32(IntPtr arg0, IntPtr arg1, IntPtr arg2, IntPtr arg3) {
    visit((arg0 == IntPtr.Zero) ? null : new ControlledEntity(arg0, false), (arg1 == IntPtr.Zero) ? null : new ConfigurationNode(arg1, false), (arg2 == IntPtr.Zero) ? null : new RedundantStreamNode(arg2, false), new StreamOutputNode(arg3, false));
  }

  /// <summary>
  /// Reflection keys. Array N lists, in order, the exact parameter types of the visit overload for
  /// slot N. They are compared element by element against a subclass method's parameters, so
  /// changing one without changing the matching visit would stop that slot's override from being
  /// detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ControlledEntity), typeof(EntityNode) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ControlledEntity), typeof(EntityNode), typeof(ConfigurationNode) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamInputNode) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(StreamOutputNode) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackInputNode) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackOutputNode) };
  /// <summary>
  /// Lists JackNode, not a jack subtype, because the slot-7 overload declares JackNode.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(JackNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AvbInterfaceNode) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockSourceNode) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(MemoryObjectNode) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(LocaleNode), typeof(StringsNode) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortInputNode) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortOutputNode) };
  /// <summary>
  /// Slots 15 to 17 share their first four types and differ only in the fifth.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioClusterNode) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(AudioMapNode) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(StreamPortNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(AudioUnitNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode) };
  /// <summary>
  /// Same final type as key 9, but four entries long, so the two keys never match the same method.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(ClockDomainNode), typeof(ClockSourceNode) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(ControlNode) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(PtpInstanceNode), typeof(PtpPortNode) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(ControlNode) };
  /// <summary>
  /// Differs from key 27 only in the last type, PtpPortNode instead of ControlNode.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(TimingNode), typeof(PtpInstanceNode), typeof(PtpPortNode) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamInputNode) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamOutputNode) };
  /// <summary>
  /// Key 31 shares its last type with key 3 but adds RedundantStreamNode in third position.
  /// </summary>
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamInputNode) };
  /// <summary>
  /// Final key, which must stay aligned with swigDelegate32 and SwigDirectorMethodvisit__SWIG_32.
  /// </summary>
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(ControlledEntity), typeof(ConfigurationNode), typeof(RedundantStreamNode), typeof(StreamOutputNode) };
}

} } } }
