using global::System;
using global::System.Runtime.InteropServices;

namespace la.avdecc.entity.controller {

/// <summary>
/// Managed side of a native controller delegate whose callbacks reach this object only when a
/// subclass overrides them. A callback that is not overridden gets a null function pointer in
/// SwigDirectorConnect, so the native side keeps its own default handling and never enters managed
/// code.
/// </summary>
public class DefaultedDelegate : la.avdecc.entity.controller.Delegate {
  /// <summary>
  /// Points at the DefaultedDelegate part of the native object. The base class gets the upcast
  /// pointer instead, because the two can differ when the native type uses multiple inheritance.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. When cMemoryOwn is true, this wrapper deletes that object on
  /// Dispose. This constructor does not call SwigDirectorConnect, so a wrapper made here never
  /// receives callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DefaultedDelegate(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef pairs the pointer with this wrapper, so passing swigCPtr to a P/Invoke call
    // keeps the wrapper reachable until that call returns. The field holds the unconverted cPtr,
    // while the base constructor has already received the upcast form. A zero cPtr gives a zero
    // handle here, which Dispose treats the same as an already disposed wrapper: it skips the
    // delete and still calls base.Dispose.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native pointer to pass to P/Invoke. A null wrapper maps to a zero handle, so native
  /// code sees a null pointer instead of the call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DefaultedDelegate obj) {
    // Dispose replaces swigCPtr with a zero handle, so a disposed wrapper also maps to a null
    // native pointer here, just like a null reference. HandleRef is a struct, so the caller gets a
    // copy of the field, and later changes to the wrapper do not alter a value the caller already
    // holds.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and disposes only the managed wrapper. The
  /// returned handle must then be freed by whoever takes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(DefaultedDelegate obj) {
    // A null argument skips every check below, including the ownership test, and yields a zero
    // handle rather than an exception.
    if (obj != null) {
      // Releasing a borrowed pointer would hand out an object someone else will delete, so a
      // wrapper that does not own its memory throws instead.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so ptr is a copy. When Dispose later zeroes obj.swigCPtr, the
      // pointer captured here is unaffected.
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose skips the native delete and the
      // returned pointer stays valid.
      obj.swigCMemOwn = false;
      // With swigCMemOwn already false, this Dispose skips the native delete but still zeroes
      // obj's handle and runs base.Dispose. Afterward obj can no longer be used, while the native
      // object stays alive for the new owner.
      obj.Dispose();
      // The returned HandleRef still names obj as its wrapper even though obj is now disposed.
      // Only its Handle value is useful to the caller.
      return ptr;
    } else {
      // Gives the same zero handle that getCPtr returns for null, so the two helpers agree on the
      // null case.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this instance so that two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock is taken on the wrapper object itself and stays held across base.Dispose, so the
    // base class's teardown also runs inside it. Any other code that locks the same wrapper
    // instance waits until Dispose has finished.
    lock(this) {
      // A zeroed handle marks an already disposed wrapper, which makes a second Dispose a no-op
      // apart from the base call.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false, or one already handed off through swigRelease,
        // skips the delete and only zeroes its handle. Its native object is then left to whoever
        // owns it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is never deleted twice
          // even if the delete call throws.
          swigCMemOwn = false;
          // The delete uses swigCPtr, which points at the DefaultedDelegate part of the native
          // object, not the upcast pointer held by the base wrapper.
          avdeccPINVOKE.delete_talvoto_entity_controller_DefaultedDelegate(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls from
        // this wrapper pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper is disposed on every path, including when this handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a subclass overrides the callback, the explicit variant runs the native class's own
  /// implementation. A base call from inside the override therefore reaches the native default
  /// instead of coming back into managed code through the director and recursing. When there is no
  /// override, the ordinary virtual native call is used.
  /// </summary>
  public override void onTransportError(la.avdecc.entity.controller.Interface arg0) {
    // Slot 0. The reflection check runs on every call and scans the instance methods of the
    // runtime type, so the branch depends on the object's class, not on who called. Worked case:
    // for a plain DefaultedDelegate the check is false and the ordinary virtual native call runs.
    // For a subclass whose override calls base.onTransportError, the check is true and the
    // explicit entry point runs the native implementation directly.
    if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onTransportErrorSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onTransportError(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0));
  }

  /// <summary>
  /// The argument list must keep the same order as swigMethodTypes1 and
  /// SwigDelegateDefaultedDelegate_1. The override check, the director delegate and this call all
  /// rely on that shared shape.
  /// </summary>
  public override void onEntityOnline(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.Entity arg2) {
    // Slot 1. The Entity goes across as a pointer from Entity.getCPtr. In the other direction,
    // SwigDirectorMethodonEntityOnline wraps the incoming entity pointer as borrowed, so the
    // Entity an override receives stays native-owned.
    if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes1))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityOnlineSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.Entity.getCPtr(arg2));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityOnline(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.Entity.getCPtr(arg2));
    // A managed exception thrown inside a native callback is stored instead of crossing the native
    // frames. This line rethrows it on the managed side once the P/Invoke call has returned.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 2 mirrors slot 1 argument for argument, with the same three pointers and the same choice
  /// between explicit and virtual calls. Only the method name and the index differ. Copying code
  /// between the two therefore means also changing the name string, the swigMethodTypes array and
  /// both native entry points, or the override check would look up the wrong method.
  /// </summary>
  public override void onEntityUpdate(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.Entity arg2) {
    // When a subclass overrides onEntityUpdate, an ordinary call dispatches to that override and
    // never reaches this body. The test is therefore true when the override calls
    // base.onEntityUpdate, and that call then runs the native class's own handling instead of
    // re-entering the director.
    if (SwigDerivedClassHasMethod("onEntityUpdate", swigMethodTypes2))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityUpdateSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.Entity.getCPtr(arg2));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityUpdate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.Entity.getCPtr(arg2));
    // The check follows both branches, so an exception stored during either native call is thrown
    // to the managed caller here.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 3 passes only the interface and the entity identifier, both as pointers. Its director
  /// counterpart creates the identifier wrapper with ownership true. In slots 1 and 2, by contrast,
  /// the Entity wrapper is created as borrowed.
  /// </summary>
  public override void onEntityOffline(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1) {
    // The name string must equal the C# method name exactly. SwigDerivedClassHasMethod compares it
    // with MethodInfo.Name using ordinal string inequality, so a difference in letter case means
    // no match.
    if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityOfflineSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityOffline(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ControlStatus enum crosses the boundary as an int. Its numeric values must match the
  /// native enum, because the cast converts it without checking.
  /// </summary>
  public override void onControllerConnectResponseSniffed(la.avdecc.entity.controller.Interface arg0, la.avdecc.entity.model.StreamIdentification arg1, la.avdecc.entity.model.StreamIdentification arg2, ushort arg3, global::ConnectionFlags arg4, la.avdecc.entity.LocalEntity.ControlStatus arg5) {
    // Slots 4 to 9 share one argument shape: the interface, two stream identifications, a ushort
    // copied by value, the connection flags by pointer and a status cast to int. The two
    // StreamIdentification pointers go across in declaration order, so swapping arg1 and arg2
    // would still compile and would silently exchange the two streams.
    if (SwigDerivedClassHasMethod("onControllerConnectResponseSniffed", swigMethodTypes4))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControllerConnectResponseSniffed(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 5 uses the same six-argument layout as slot 4, and swigMethodTypes5 holds the identical
  /// type list. During override detection, only the method name passed to SwigDerivedClassHasMethod
  /// tells the two slots apart.
  /// </summary>
  public override void onControllerDisconnectResponseSniffed(la.avdecc.entity.controller.Interface arg0, la.avdecc.entity.model.StreamIdentification arg1, la.avdecc.entity.model.StreamIdentification arg2, ushort arg3, global::ConnectionFlags arg4, la.avdecc.entity.LocalEntity.ControlStatus arg5) {
    // A subclass that overrides onControllerConnectResponseSniffed but not this method gets false
    // here, because the check filters by name before it compares any parameter types.
    if (SwigDerivedClassHasMethod("onControllerDisconnectResponseSniffed", swigMethodTypes5))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControllerDisconnectResponseSniffed(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 6 repeats the sniffed-response layout. ConnectionFlags travels as a pointer taken from
  /// the flags wrapper, while arg3 is copied as a 16-bit value.
  /// </summary>
  public override void onListenerConnectResponseSniffed(la.avdecc.entity.controller.Interface arg0, la.avdecc.entity.model.StreamIdentification arg1, la.avdecc.entity.model.StreamIdentification arg2, ushort arg3, global::ConnectionFlags arg4, la.avdecc.entity.LocalEntity.ControlStatus arg5) {
    if (SwigDerivedClassHasMethod("onListenerConnectResponseSniffed", swigMethodTypes6))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onListenerConnectResponseSniffed(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 7. As in every method of the group from 4 to 9, the ControlStatus value is converted with
  /// a plain (int) cast. A numeric value with no named member is therefore sent as that number,
  /// with no check on this side.
  /// </summary>
  public override void onListenerDisconnectResponseSniffed(la.avdecc.entity.controller.Interface arg0, la.avdecc.entity.model.StreamIdentification arg1, la.avdecc.entity.model.StreamIdentification arg2, ushort arg3, global::ConnectionFlags arg4, la.avdecc.entity.LocalEntity.ControlStatus arg5) {
    if (SwigDerivedClassHasMethod("onListenerDisconnectResponseSniffed", swigMethodTypes7))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onListenerDisconnectResponseSniffed(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 8 keeps the sniffed-response signature. Both branches pass the identical argument list,
  /// so any change to one native call must also be made to the other.
  /// </summary>
  public override void onGetTalkerStreamStateResponseSniffed(la.avdecc.entity.controller.Interface arg0, la.avdecc.entity.model.StreamIdentification arg1, la.avdecc.entity.model.StreamIdentification arg2, ushort arg3, global::ConnectionFlags arg4, la.avdecc.entity.LocalEntity.ControlStatus arg5) {
    if (SwigDerivedClassHasMethod("onGetTalkerStreamStateResponseSniffed", swigMethodTypes8))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onGetTalkerStreamStateResponseSniffed(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 9 is the last of the sniffed-response group. Its director counterpart creates the
  /// ConnectionFlags wrapper with ownership true and the two stream identification wrappers as
  /// borrowed.
  /// </summary>
  public override void onGetListenerStreamStateResponseSniffed(la.avdecc.entity.controller.Interface arg0, la.avdecc.entity.model.StreamIdentification arg1, la.avdecc.entity.model.StreamIdentification arg2, ushort arg3, global::ConnectionFlags arg4, la.avdecc.entity.LocalEntity.ControlStatus arg5) {
    if (SwigDerivedClassHasMethod("onGetListenerStreamStateResponseSniffed", swigMethodTypes9))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onGetListenerStreamStateResponseSniffed(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.entity.model.StreamIdentification.getCPtr(arg1), la.avdecc.entity.model.StreamIdentification.getCPtr(arg2), arg3, global::ConnectionFlags.getCPtr(arg4), (int)arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 10 has the same two-pointer shape as slots 3, 68 and 69 to 71. On the director side,
  /// however, slot 10 wraps the identifier with ownership, while slots 69 to 71 wrap it as
  /// borrowed.
  /// </summary>
  public override void onDeregisteredFromUnsolicitedNotifications(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("onDeregisteredFromUnsolicitedNotifications", swigMethodTypes10))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotificationsSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onDeregisteredFromUnsolicitedNotifications(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DescriptorType crosses as an int, and the director wrapper casts it back. An int with no named
  /// member still becomes a valid enum value in C#.
  /// </summary>
  public override void onEntityAcquired(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.UniqueIdentifier arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4) {
    // Slot 11. The two UniqueIdentifier arguments go across in order. An override that swaps their
    // meaning still matches swigMethodTypes11, because the types are identical. The index arg4 is
    // a ushort, so it ranges from 0 to 65535 and is copied by value.
    if (SwigDerivedClassHasMethod("onEntityAcquired", swigMethodTypes11))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityAcquiredSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityAcquired(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 12 shares the acquire layout: the interface, two identifiers, a DescriptorType cast to
  /// int and a ushort index. swigMethodTypes12 lists DescriptorType itself, not int, so an override
  /// must take the enum type to be detected.
  /// </summary>
  public override void onEntityReleased(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.UniqueIdentifier arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4) {
    if (SwigDerivedClassHasMethod("onEntityReleased", swigMethodTypes12))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityReleasedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityReleased(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 13. The cast of DescriptorType to int happens in both branches, so the value native code
  /// receives does not depend on whether an override exists.
  /// </summary>
  public override void onEntityLocked(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.UniqueIdentifier arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4) {
    if (SwigDerivedClassHasMethod("onEntityLocked", swigMethodTypes13))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityLockedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityLocked(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 14 completes the acquire, release, lock and unlock group. The arrays swigMethodTypes11 to
  /// swigMethodTypes14 are identical, so only the name strings separate these four overrides.
  /// </summary>
  public override void onEntityUnlocked(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.UniqueIdentifier arg2, la.avdecc.entity.model.DescriptorType arg3, ushort arg4) {
    if (SwigDerivedClassHasMethod("onEntityUnlocked", swigMethodTypes14))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityUnlockedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityUnlocked(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), (int)arg3, arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 15 carries a single ushort besides the two pointers, passed by value in both branches. A
  /// value of 0 is treated like any other value here; nothing in this method gives it a special
  /// meaning.
  /// </summary>
  public override void onConfigurationChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onConfigurationChanged", swigMethodTypes15))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onConfigurationChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onConfigurationChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 16. The StreamFormat goes across as a pointer. In the reverse direction, the director
  /// creates the incoming format wrapper with ownership true, unlike most object arguments in this
  /// class, which are borrowed.
  /// </summary>
  public override void onStreamInputFormatChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.StreamFormat arg3) {
    if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes16))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputFormatChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamFormat.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputFormatChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamFormat.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 17 is the output counterpart of slot 16, with an identical argument list.
  /// swigMethodTypes16 and swigMethodTypes17 are equal, and the name string is what distinguishes
  /// them.
  /// </summary>
  public override void onStreamOutputFormatChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.StreamFormat arg3) {
    if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes17))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputFormatChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamFormat.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputFormatChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamFormat.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three ushort arguments go through positionally. Reordering them here or in
  /// swigMethodTypes18 would not fail to compile, because the types are identical.
  /// </summary>
  public override void onStreamPortInputAudioMappingsChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, ushort arg4, AudioMappingVector arg5) {
    // Slot 18. The three ushort values go across in declaration order, followed by the vector as a
    // pointer from AudioMappingVector.getCPtr. Only the pointer crosses; the mapping entries
    // themselves are not copied here.
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes18))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, arg4, AudioMappingVector.getCPtr(arg5));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, arg4, AudioMappingVector.getCPtr(arg5));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 19 has the same six arguments as slot 18, including the three positional ushort values.
  /// It must keep them in the same order in swigMethodTypes19 and SwigDelegateDefaultedDelegate_19.
  /// </summary>
  public override void onStreamPortOutputAudioMappingsChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, ushort arg4, AudioMappingVector arg5) {
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes19))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, arg4, AudioMappingVector.getCPtr(arg5));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, arg4, AudioMappingVector.getCPtr(arg5));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool crosses directly. Its marshalling must match what the native director declares for
  /// this slot.
  /// </summary>
  public override void onStreamInputInfoChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.StreamInfo arg3, bool arg4) {
    // Slot 20. StreamInfo goes across as a pointer and the trailing bool by value. Together with
    // slot 21, this is one of only two slots whose delegate carries a bool.
    if (SwigDerivedClassHasMethod("onStreamInputInfoChanged", swigMethodTypes20))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInfo.getCPtr(arg3), arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInfo.getCPtr(arg3), arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 21 mirrors slot 20 for outputs: the same pointer for StreamInfo and the same by-value
  /// bool. On the director side, the StreamInfo wrapper is created as borrowed.
  /// </summary>
  public override void onStreamOutputInfoChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.StreamInfo arg3, bool arg4) {
    if (SwigDerivedClassHasMethod("onStreamOutputInfoChanged", swigMethodTypes21))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputInfoChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInfo.getCPtr(arg3), arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputInfoChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInfo.getCPtr(arg3), arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 22 begins the name-change callbacks, which all pass an AvdeccFixedString by pointer. This
  /// slot and slot 23 take no descriptor index, only the interface, the identifier and the string.
  /// </summary>
  public override void onEntityNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.model.AvdeccFixedString arg2) {
    if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes22))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg2));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg2));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 23 has exactly the same parameter types as slot 22. Both methods accept the same
  /// arguments, so the method name alone decides which event an override receives.
  /// </summary>
  public override void onEntityGroupNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.model.AvdeccFixedString arg2) {
    if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes23))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityGroupNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg2));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityGroupNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg2));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 24 adds one ushort before the string, giving four arguments. The descriptor-specific name
  /// callbacks from slot 25 onward take two ushort values instead.
  /// </summary>
  public override void onConfigurationNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.AvdeccFixedString arg3) {
    if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes24))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onConfigurationNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onConfigurationNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 25 starts the two-index layout that slots 26 to 38 repeat: two ushort values by value,
  /// then the name string by pointer. An override that swaps arg2 and arg3 would still match
  /// swigMethodTypes25, because both are ushort.
  /// </summary>
  public override void onAudioUnitNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes25))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAudioUnitNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAudioUnitNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 26. Both branches get the string pointer from AvdeccFixedString.getCPtr on the same
  /// argument, so native code receives the same pointer whichever branch runs.
  /// </summary>
  public override void onStreamInputNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes26))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 27 is the output counterpart of slot 26, with an identical parameter list and an
  /// identical type array.
  /// </summary>
  public override void onStreamOutputNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes27))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 28 uses the two-index name layout. Each of these name methods differs from its neighbours
  /// only in the name string and the two native entry points it calls.
  /// </summary>
  public override void onJackInputNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes28))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onJackInputNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onJackInputNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 29. A new name-change slot modelled on this one needs its own swigMethodTypes array,
  /// delegate type, field, director entry point and connect argument, all at the same new index.
  /// </summary>
  public override void onJackOutputNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes29))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onJackOutputNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onJackOutputNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 30 follows the two-index name layout. Both ushort values go to native code unchanged,
  /// with no range check on this side.
  /// </summary>
  public override void onAvbInterfaceNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes30))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 31 of the name group. In this call and on the director path alike, the string stays a
  /// pointer, so no text is copied across the boundary by this code.
  /// </summary>
  public override void onClockSourceNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes31))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockSourceNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockSourceNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 32 keeps the same five-argument layout as the other slots from 25 to 38.
  /// </summary>
  public override void onMemoryObjectNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes32))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMemoryObjectNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMemoryObjectNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 33 of the name group. Its director counterpart wraps the string as borrowed, as every
  /// name callback in this class does.
  /// </summary>
  public override void onAudioClusterNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes33))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAudioClusterNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAudioClusterNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 34. A base call from an override reaches the explicit entry point. The other entry point
  /// dispatches virtually on the native side.
  /// </summary>
  public override void onControlNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes34))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControlNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControlNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 35 of the name group, with the same layout and the same two-branch dispatch as its
  /// neighbours.
  /// </summary>
  public override void onClockDomainNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes35))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockDomainNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockDomainNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 36. As in every method that passes an identifier, arg1 goes across as a pointer obtained
  /// from UniqueIdentifier.getCPtr, never as a numeric value.
  /// </summary>
  public override void onTimingNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes36))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onTimingNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onTimingNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 37 of the name group. Its types are identical to those of slot 38, which follows.
  /// </summary>
  public override void onPtpInstanceNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes37))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onPtpInstanceNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onPtpInstanceNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 38 closes the two-index name group. Slot 39 switches back to arguments made only of
  /// identifiers.
  /// </summary>
  public override void onPtpPortNameChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, la.avdecc.entity.model.AvdeccFixedString arg4) {
    if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes38))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onPtpPortNameChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onPtpPortNameChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 39 passes two identifiers and nothing else. Because both parameters are UniqueIdentifier,
  /// swigMethodTypes39 cannot tell an override that swaps their roles from one that does not.
  /// </summary>
  public override void onAssociationIDChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.UniqueIdentifier arg2) {
    if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes39))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAssociationIDChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAssociationIDChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 40 starts three sampling-rate callbacks that share one layout: the interface, the
  /// identifier, a ushort index and a SamplingRate by pointer.
  /// </summary>
  public override void onAudioUnitSamplingRateChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.SamplingRate arg3) {
    if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes40))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAudioUnitSamplingRateChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAudioUnitSamplingRateChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 41 repeats the layout of slot 40. Only the name string and the entry points differ.
  /// </summary>
  public override void onVideoClusterSamplingRateChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.SamplingRate arg3) {
    if (SwigDerivedClassHasMethod("onVideoClusterSamplingRateChanged", swigMethodTypes41))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onVideoClusterSamplingRateChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 42 is the last sampling-rate callback. On the director side, all three of these slots
  /// create the incoming SamplingRate wrapper with ownership true.
  /// </summary>
  public override void onSensorClusterSamplingRateChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.SamplingRate arg3) {
    if (SwigDerivedClassHasMethod("onSensorClusterSamplingRateChanged", swigMethodTypes42))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onSensorClusterSamplingRateChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.SamplingRate.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 43 carries two ushort values and no object apart from the interface and the identifier.
  /// Both values are copied into the native call.
  /// </summary>
  public override void onClockSourceChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3) {
    if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes43))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockSourceChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockSourceChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 44 passes a MemoryBuffer by pointer. This method neither reads nor copies the buffer's
  /// contents; it only forwards the pointer.
  /// </summary>
  public override void onControlValuesChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.MemoryBuffer arg3) {
    if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes44))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControlValuesChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.MemoryBuffer.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onControlValuesChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.MemoryBuffer.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slots 45 to 48 share a three-argument layout that ends in a ushort index, as do slots 15, 66,
  /// 73 and 74. Their type arrays are identical, so only the method name selects the right
  /// override.
  /// </summary>
  public override void onStreamInputStarted(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes45))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputStartedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputStarted(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 46 is the output counterpart of slot 45, with the same arguments and the same branch
  /// choice.
  /// </summary>
  public override void onStreamOutputStarted(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes46))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputStartedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputStarted(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 47. A subclass that overrides only onStreamInputStarted gets true for slot 45 and false
  /// here, so this event keeps its native default handling.
  /// </summary>
  public override void onStreamInputStopped(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes47))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputStoppedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputStopped(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 48 closes the start-and-stop group with the same layout.
  /// </summary>
  public override void onStreamOutputStopped(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes48))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputStoppedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputStopped(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 49 passes an AvbInfo by pointer. On the director side, that wrapper is created as
  /// borrowed.
  /// </summary>
  public override void onAvbInfoChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.AvbInfo arg3) {
    if (SwigDerivedClassHasMethod("onAvbInfoChanged", swigMethodTypes49))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAvbInfoChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInfo.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAvbInfoChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.AvbInfo.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 50 passes an AsPath by pointer and is wrapped as borrowed on the director side, the same
  /// as slot 49.
  /// </summary>
  public override void onAsPathChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.AsPath arg3) {
    if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes50))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAsPathChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAsPathChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.AsPath.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 51 is the only counters callback without a ushort index: the valid-flags object and the
  /// counter array follow the identifier directly.
  /// </summary>
  public override void onEntityCountersChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, EntityCounterValidFlags arg2, DescriptorCounterArray arg3) {
    if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes51))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityCountersChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), EntityCounterValidFlags.getCPtr(arg2), DescriptorCounterArray.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityCountersChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), EntityCounterValidFlags.getCPtr(arg2), DescriptorCounterArray.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slots 52 to 55 add a ushort index before the flags. Each uses its own flags type, so
  /// swigMethodTypes52 to swigMethodTypes55 differ only in their fourth entry.
  /// </summary>
  public override void onAvbInterfaceCountersChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, AvbInterfaceCounterValidFlags arg3, DescriptorCounterArray arg4) {
    if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes52))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AvbInterfaceCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAvbInterfaceCountersChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AvbInterfaceCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 53. The flags and the counter array both go across as pointers, and neither is copied
  /// here.
  /// </summary>
  public override void onClockDomainCountersChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ClockDomainCounterValidFlags arg3, DescriptorCounterArray arg4) {
    if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes53))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockDomainCountersChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, ClockDomainCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onClockDomainCountersChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, ClockDomainCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 54 covers stream-input counters. The StreamInputCounterValidFlags type is what
  /// distinguishes its type array from those of its neighbours.
  /// </summary>
  public override void onStreamInputCountersChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, StreamInputCounterValidFlags arg3, DescriptorCounterArray arg4) {
    if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes54))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputCountersChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, StreamInputCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputCountersChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, StreamInputCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 55 completes the counters group, using StreamOutputCounterValidFlags.
  /// </summary>
  public override void onStreamOutputCountersChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, StreamOutputCounterValidFlags arg3, DescriptorCounterArray arg4) {
    if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes55))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputCountersChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, StreamOutputCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamOutputCountersChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, StreamOutputCounterValidFlags.getCPtr(arg3), DescriptorCounterArray.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slots 56 to 59 share one layout: the interface, the identifier, one ushort and an
  /// AudioMappingVector by pointer. That is two ushort values fewer than slots 18 and 19.
  /// </summary>
  public override void onStreamPortInputAudioMappingsAdded(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, AudioMappingVector arg3) {
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsAdded", swigMethodTypes56))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAddedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsAdded(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 57 is the output variant of slot 56, with the same types and the same forwarding.
  /// </summary>
  public override void onStreamPortOutputAudioMappingsAdded(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, AudioMappingVector arg3) {
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsAdded", swigMethodTypes57))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsAddedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsAdded(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 58. The removed callbacks use the same parameter types as the added ones, so the method
  /// name is again the only selector.
  /// </summary>
  public override void onStreamPortInputAudioMappingsRemoved(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, AudioMappingVector arg3) {
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsRemoved", swigMethodTypes58))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemovedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortInputAudioMappingsRemoved(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 59 closes the group of mapping-vector callbacks.
  /// </summary>
  public override void onStreamPortOutputAudioMappingsRemoved(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, AudioMappingVector arg3) {
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsRemoved", swigMethodTypes59))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemovedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamPortOutputAudioMappingsRemoved(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, AudioMappingVector.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The length is passed as a 64-bit unsigned value. Narrowing it anywhere in the chain would
  /// silently truncate large lengths.
  /// </summary>
  public override void onMemoryObjectLengthChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, ushort arg3, ulong arg4) {
    // Slot 60. The ulong arg4 is passed by value in both branches, and no conversion happens on
    // this side.
    if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes60))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMemoryObjectLengthChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, arg4);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMemoryObjectLengthChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, arg3, arg4);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 61 places the DescriptorType before three ushort values and casts it to int, as the
  /// acquire group does. With three trailing values of the same type, argument order is all that
  /// ties each value to its meaning.
  /// </summary>
  public override void onOperationStatus(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.entity.model.DescriptorType arg2, ushort arg3, ushort arg4, ushort arg5) {
    if (SwigDerivedClassHasMethod("onOperationStatus", swigMethodTypes61))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onOperationStatusSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onOperationStatus(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), (int)arg2, arg3, arg4, arg5);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The duration is passed by pointer to a wrapped native object, not as a tick count. The native
  /// side owns that object for the whole call.
  /// </summary>
  public override void onMaxTransitTimeChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, std.chrono.nanoseconds arg3) {
    // Slot 62. The nanoseconds argument crosses as a pointer from its wrapper. In the reverse
    // direction it is wrapped as borrowed, the same as the milliseconds argument in slot 72.
    if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMaxTransitTimeChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMaxTransitTimeChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, std.chrono.nanoseconds.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 63 combines two identifiers with a name string. The second identifier and the string are
  /// both forwarded as pointers.
  /// </summary>
  public override void onSystemUniqueIDChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, la.avdecc.UniqueIdentifier arg2, la.avdecc.entity.model.AvdeccFixedString arg3) {
    if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onSystemUniqueIDChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onSystemUniqueIDChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), la.avdecc.UniqueIdentifier.getCPtr(arg2), la.avdecc.entity.model.AvdeccFixedString.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 64 casts DefaultMediaClockReferencePriority to int and forwards MediaClockReferenceInfo
  /// as a pointer. The director side casts the int back without validation, as it does for the
  /// other enums.
  /// </summary>
  public override void onMediaClockReferenceInfoChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.DefaultMediaClockReferencePriority arg3, la.avdecc.entity.model.MediaClockReferenceInfo arg4) {
    if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMediaClockReferenceInfoChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, (int)arg3, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMediaClockReferenceInfoChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, (int)arg3, la.avdecc.entity.model.MediaClockReferenceInfo.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 65 forwards a StreamIdentification and a BindStreamFlags, both as pointers, after the
  /// ushort index.
  /// </summary>
  public override void onBindStream(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.StreamIdentification arg3, BindStreamFlags arg4) {
    if (SwigDerivedClassHasMethod("onBindStream", swigMethodTypes65))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onBindStreamSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamIdentification.getCPtr(arg3), BindStreamFlags.getCPtr(arg4));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onBindStream(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamIdentification.getCPtr(arg3), BindStreamFlags.getCPtr(arg4));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 66 uses the three-argument layout of interface, identifier and index, which it shares
  /// with slots 15, 45 to 48, 73 and 74.
  /// </summary>
  public override void onUnbindStream(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onUnbindStream", swigMethodTypes66))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onUnbindStreamSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onUnbindStream(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 67 forwards a StreamInputInfoEx by pointer, after the ushort index.
  /// </summary>
  public override void onStreamInputInfoExChanged(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2, la.avdecc.entity.model.StreamInputInfoEx arg3) {
    if (SwigDerivedClassHasMethod("onStreamInputInfoExChanged", swigMethodTypes67))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoExChangedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInputInfoEx.getCPtr(arg3));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onStreamInputInfoExChanged(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInputInfoEx.getCPtr(arg3));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 68 carries only the interface and the identifier. Its director counterpart wraps the
  /// identifier with ownership, unlike slots 69 to 74.
  /// </summary>
  public override void onEntityIdentifyNotification(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("onEntityIdentifyNotification", swigMethodTypes68))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityIdentifyNotificationSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onEntityIdentifyNotification(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 69 starts the group, running to slot 74, whose director methods wrap the identifier as
  /// borrowed. The managed-to-native direction here is unchanged: the identifier's pointer is
  /// passed as in every other slot.
  /// </summary>
  public override void onAecpRetry(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("onAecpRetry", swigMethodTypes69))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpRetrySwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpRetry(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 70 shares the two-pointer layout of slot 69 and an identical type array.
  /// </summary>
  public override void onAecpTimeout(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("onAecpTimeout", swigMethodTypes70))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpTimeoutSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpTimeout(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 71 is another two-pointer callback in the borrowed-identifier group.
  /// </summary>
  public override void onAecpUnexpectedResponse(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1) {
    if (SwigDerivedClassHasMethod("onAecpUnexpectedResponse", swigMethodTypes71))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpUnexpectedResponseSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpUnexpectedResponse(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 72 forwards a milliseconds object by pointer. swigMethodTypes72 names
  /// std.chrono.milliseconds, so an override that takes a different duration type would not be
  /// detected.
  /// </summary>
  public override void onAecpResponseTime(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, std.chrono.milliseconds arg2) {
    if (SwigDerivedClassHasMethod("onAecpResponseTime", swigMethodTypes72))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpResponseTimeSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2));
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onAecpResponseTime(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), std.chrono.milliseconds.getCPtr(arg2));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 73. The ushort is forwarded by value, and the director side borrows the identifier.
  /// </summary>
  public override void onGalrilorAecpUnsolicitedReceived(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedReceived", swigMethodTypes73))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onGalrilorAecpUnsolicitedReceivedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onGalrilorAecpUnsolicitedReceived(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Slot 74 is the last slot. Its delegate is the final argument of the director connect call.
  /// </summary>
  public override void onMvuAecpUnsolicitedReceived(la.avdecc.entity.controller.Interface arg0, la.avdecc.UniqueIdentifier arg1, ushort arg2) {
    if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedReceived", swigMethodTypes74))
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMvuAecpUnsolicitedReceivedSwigExplicitDefaultedDelegate(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    else
      avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_onMvuAecpUnsolicitedReceived(swigCPtr, la.avdecc.entity.controller.Interface.getCPtr(arg0), la.avdecc.UniqueIdentifier.getCPtr(arg1), arg2);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object, then registers the overridden callbacks. The connect
  /// step must come after the object exists, because it needs swigCPtr.
  /// </summary>
  public DefaultedDelegate() : this(avdeccPINVOKE.new_talvoto_entity_controller_DefaultedDelegate__SWIG_0(), true) {
    // By the time this runs, this(...) has stored swigCPtr and the base wrapper is built, so the
    // connect call has a valid pointer. A subclass constructor's own body runs only after this
    // returns, so overrides are already registered with native code before the subclass's
    // constructor body has set its fields.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Copies a native delegate, which makes a second native object owned by this wrapper. A null
  /// source is passed as a null pointer, and the native side's error surfaces below before the
  /// director is connected.
  /// </summary>
  public DefaultedDelegate(DefaultedDelegate arg0) : this(avdeccPINVOKE.new_talvoto_entity_controller_DefaultedDelegate__SWIG_1(DefaultedDelegate.getCPtr(arg0)), true) {
    // Any native failure during the copy is rethrown here. This happens before
    // SwigDirectorConnect, so a failed copy never registers callbacks.
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    // The copy receives its own callback registration. It does not share the delegates of the
    // source wrapper.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates one managed delegate for each callback that the runtime type overrides and hands all
  /// 75 to native code in a fixed slot order. Slots that are not overridden stay null, which tells
  /// native code to use its default.
  /// </summary>
  private void SwigDirectorConnect() {
    // Uses the runtime type, so a subclass's overrides are detected even though this code lives in
    // the base class. The check runs on every construction, and its reflection cost is paid once
    // for each callback.
    if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDefaultedDelegate_0(SwigDirectorMethodonTransportError);
    // Each test here uses the same name string and type array as the matching public method, so
    // detection at connect time and routing at call time agree. Worked case: a subclass that
    // overrides only onEntityOnline and onAecpTimeout leaves 73 fields null, and the connect call
    // receives non-null delegates only for swigDelegate1 and swigDelegate70.
    if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDefaultedDelegate_1(SwigDirectorMethodonEntityOnline);
    if (SwigDerivedClassHasMethod("onEntityUpdate", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDefaultedDelegate_2(SwigDirectorMethodonEntityUpdate);
    if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDefaultedDelegate_3(SwigDirectorMethodonEntityOffline);
    // Slots 4 to 9 need six-parameter delegates. Each SwigDirectorMethod target must have exactly
    // the delegate's signature, or the delegate creation would not compile.
    if (SwigDerivedClassHasMethod("onControllerConnectResponseSniffed", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDefaultedDelegate_4(SwigDirectorMethodonControllerConnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onControllerDisconnectResponseSniffed", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDefaultedDelegate_5(SwigDirectorMethodonControllerDisconnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onListenerConnectResponseSniffed", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDefaultedDelegate_6(SwigDirectorMethodonListenerConnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onListenerDisconnectResponseSniffed", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDefaultedDelegate_7(SwigDirectorMethodonListenerDisconnectResponseSniffed);
    if (SwigDerivedClassHasMethod("onGetTalkerStreamStateResponseSniffed", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDefaultedDelegate_8(SwigDirectorMethodonGetTalkerStreamStateResponseSniffed);
    if (SwigDerivedClassHasMethod("onGetListenerStreamStateResponseSniffed", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDefaultedDelegate_9(SwigDirectorMethodonGetListenerStreamStateResponseSniffed);
    if (SwigDerivedClassHasMethod("onDeregisteredFromUnsolicitedNotifications", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDefaultedDelegate_10(SwigDirectorMethodonDeregisteredFromUnsolicitedNotifications);
    // Slots 11 to 14 bind to director methods that take the descriptor type as an int and cast it
    // back to DescriptorType before calling the override.
    if (SwigDerivedClassHasMethod("onEntityAcquired", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDefaultedDelegate_11(SwigDirectorMethodonEntityAcquired);
    if (SwigDerivedClassHasMethod("onEntityReleased", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDefaultedDelegate_12(SwigDirectorMethodonEntityReleased);
    if (SwigDerivedClassHasMethod("onEntityLocked", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDefaultedDelegate_13(SwigDirectorMethodonEntityLocked);
    if (SwigDerivedClassHasMethod("onEntityUnlocked", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDefaultedDelegate_14(SwigDirectorMethodonEntityUnlocked);
    if (SwigDerivedClassHasMethod("onConfigurationChanged", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDefaultedDelegate_15(SwigDirectorMethodonConfigurationChanged);
    if (SwigDerivedClassHasMethod("onStreamInputFormatChanged", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDefaultedDelegate_16(SwigDirectorMethodonStreamInputFormatChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputFormatChanged", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDefaultedDelegate_17(SwigDirectorMethodonStreamOutputFormatChanged);
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsChanged", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDefaultedDelegate_18(SwigDirectorMethodonStreamPortInputAudioMappingsChanged);
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsChanged", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDefaultedDelegate_19(SwigDirectorMethodonStreamPortOutputAudioMappingsChanged);
    // The delegates for slots 20 and 21 include a bool parameter, so their marshalled function
    // pointers carry a bool in the fourth argument position.
    if (SwigDerivedClassHasMethod("onStreamInputInfoChanged", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDefaultedDelegate_20(SwigDirectorMethodonStreamInputInfoChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputInfoChanged", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDefaultedDelegate_21(SwigDirectorMethodonStreamOutputInfoChanged);
    if (SwigDerivedClassHasMethod("onEntityNameChanged", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDefaultedDelegate_22(SwigDirectorMethodonEntityNameChanged);
    if (SwigDerivedClassHasMethod("onEntityGroupNameChanged", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDefaultedDelegate_23(SwigDirectorMethodonEntityGroupNameChanged);
    if (SwigDerivedClassHasMethod("onConfigurationNameChanged", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDefaultedDelegate_24(SwigDirectorMethodonConfigurationNameChanged);
    if (SwigDerivedClassHasMethod("onAudioUnitNameChanged", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDefaultedDelegate_25(SwigDirectorMethodonAudioUnitNameChanged);
    if (SwigDerivedClassHasMethod("onStreamInputNameChanged", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDefaultedDelegate_26(SwigDirectorMethodonStreamInputNameChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputNameChanged", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDefaultedDelegate_27(SwigDirectorMethodonStreamOutputNameChanged);
    if (SwigDerivedClassHasMethod("onJackInputNameChanged", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDefaultedDelegate_28(SwigDirectorMethodonJackInputNameChanged);
    if (SwigDerivedClassHasMethod("onJackOutputNameChanged", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateDefaultedDelegate_29(SwigDirectorMethodonJackOutputNameChanged);
    if (SwigDerivedClassHasMethod("onAvbInterfaceNameChanged", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateDefaultedDelegate_30(SwigDirectorMethodonAvbInterfaceNameChanged);
    if (SwigDerivedClassHasMethod("onClockSourceNameChanged", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateDefaultedDelegate_31(SwigDirectorMethodonClockSourceNameChanged);
    if (SwigDerivedClassHasMethod("onMemoryObjectNameChanged", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateDefaultedDelegate_32(SwigDirectorMethodonMemoryObjectNameChanged);
    if (SwigDerivedClassHasMethod("onAudioClusterNameChanged", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateDefaultedDelegate_33(SwigDirectorMethodonAudioClusterNameChanged);
    if (SwigDerivedClassHasMethod("onControlNameChanged", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateDefaultedDelegate_34(SwigDirectorMethodonControlNameChanged);
    if (SwigDerivedClassHasMethod("onClockDomainNameChanged", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateDefaultedDelegate_35(SwigDirectorMethodonClockDomainNameChanged);
    if (SwigDerivedClassHasMethod("onTimingNameChanged", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateDefaultedDelegate_36(SwigDirectorMethodonTimingNameChanged);
    if (SwigDerivedClassHasMethod("onPtpInstanceNameChanged", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateDefaultedDelegate_37(SwigDirectorMethodonPtpInstanceNameChanged);
    if (SwigDerivedClassHasMethod("onPtpPortNameChanged", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateDefaultedDelegate_38(SwigDirectorMethodonPtpPortNameChanged);
    if (SwigDerivedClassHasMethod("onAssociationIDChanged", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateDefaultedDelegate_39(SwigDirectorMethodonAssociationIDChanged);
    if (SwigDerivedClassHasMethod("onAudioUnitSamplingRateChanged", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateDefaultedDelegate_40(SwigDirectorMethodonAudioUnitSamplingRateChanged);
    if (SwigDerivedClassHasMethod("onVideoClusterSamplingRateChanged", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateDefaultedDelegate_41(SwigDirectorMethodonVideoClusterSamplingRateChanged);
    if (SwigDerivedClassHasMethod("onSensorClusterSamplingRateChanged", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateDefaultedDelegate_42(SwigDirectorMethodonSensorClusterSamplingRateChanged);
    if (SwigDerivedClassHasMethod("onClockSourceChanged", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateDefaultedDelegate_43(SwigDirectorMethodonClockSourceChanged);
    if (SwigDerivedClassHasMethod("onControlValuesChanged", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateDefaultedDelegate_44(SwigDirectorMethodonControlValuesChanged);
    if (SwigDerivedClassHasMethod("onStreamInputStarted", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateDefaultedDelegate_45(SwigDirectorMethodonStreamInputStarted);
    if (SwigDerivedClassHasMethod("onStreamOutputStarted", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateDefaultedDelegate_46(SwigDirectorMethodonStreamOutputStarted);
    if (SwigDerivedClassHasMethod("onStreamInputStopped", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateDefaultedDelegate_47(SwigDirectorMethodonStreamInputStopped);
    if (SwigDerivedClassHasMethod("onStreamOutputStopped", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateDefaultedDelegate_48(SwigDirectorMethodonStreamOutputStopped);
    if (SwigDerivedClassHasMethod("onAvbInfoChanged", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateDefaultedDelegate_49(SwigDirectorMethodonAvbInfoChanged);
    if (SwigDerivedClassHasMethod("onAsPathChanged", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateDefaultedDelegate_50(SwigDirectorMethodonAsPathChanged);
    if (SwigDerivedClassHasMethod("onEntityCountersChanged", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateDefaultedDelegate_51(SwigDirectorMethodonEntityCountersChanged);
    if (SwigDerivedClassHasMethod("onAvbInterfaceCountersChanged", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateDefaultedDelegate_52(SwigDirectorMethodonAvbInterfaceCountersChanged);
    if (SwigDerivedClassHasMethod("onClockDomainCountersChanged", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateDefaultedDelegate_53(SwigDirectorMethodonClockDomainCountersChanged);
    if (SwigDerivedClassHasMethod("onStreamInputCountersChanged", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateDefaultedDelegate_54(SwigDirectorMethodonStreamInputCountersChanged);
    if (SwigDerivedClassHasMethod("onStreamOutputCountersChanged", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateDefaultedDelegate_55(SwigDirectorMethodonStreamOutputCountersChanged);
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsAdded", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateDefaultedDelegate_56(SwigDirectorMethodonStreamPortInputAudioMappingsAdded);
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsAdded", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateDefaultedDelegate_57(SwigDirectorMethodonStreamPortOutputAudioMappingsAdded);
    if (SwigDerivedClassHasMethod("onStreamPortInputAudioMappingsRemoved", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateDefaultedDelegate_58(SwigDirectorMethodonStreamPortInputAudioMappingsRemoved);
    if (SwigDerivedClassHasMethod("onStreamPortOutputAudioMappingsRemoved", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateDefaultedDelegate_59(SwigDirectorMethodonStreamPortOutputAudioMappingsRemoved);
    // Slot 60's delegate is the only one carrying a ulong, so its native slot must accept a 64-bit
    // value.
    if (SwigDerivedClassHasMethod("onMemoryObjectLengthChanged", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateDefaultedDelegate_60(SwigDirectorMethodonMemoryObjectLengthChanged);
    if (SwigDerivedClassHasMethod("onOperationStatus", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateDefaultedDelegate_61(SwigDirectorMethodonOperationStatus);
    if (SwigDerivedClassHasMethod("onMaxTransitTimeChanged", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateDefaultedDelegate_62(SwigDirectorMethodonMaxTransitTimeChanged);
    if (SwigDerivedClassHasMethod("onSystemUniqueIDChanged", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateDefaultedDelegate_63(SwigDirectorMethodonSystemUniqueIDChanged);
    if (SwigDerivedClassHasMethod("onMediaClockReferenceInfoChanged", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateDefaultedDelegate_64(SwigDirectorMethodonMediaClockReferenceInfoChanged);
    if (SwigDerivedClassHasMethod("onBindStream", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateDefaultedDelegate_65(SwigDirectorMethodonBindStream);
    if (SwigDerivedClassHasMethod("onUnbindStream", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateDefaultedDelegate_66(SwigDirectorMethodonUnbindStream);
    if (SwigDerivedClassHasMethod("onStreamInputInfoExChanged", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateDefaultedDelegate_67(SwigDirectorMethodonStreamInputInfoExChanged);
    if (SwigDerivedClassHasMethod("onEntityIdentifyNotification", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateDefaultedDelegate_68(SwigDirectorMethodonEntityIdentifyNotification);
    if (SwigDerivedClassHasMethod("onAecpRetry", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateDefaultedDelegate_69(SwigDirectorMethodonAecpRetry);
    if (SwigDerivedClassHasMethod("onAecpTimeout", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateDefaultedDelegate_70(SwigDirectorMethodonAecpTimeout);
    if (SwigDerivedClassHasMethod("onAecpUnexpectedResponse", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateDefaultedDelegate_71(SwigDirectorMethodonAecpUnexpectedResponse);
    if (SwigDerivedClassHasMethod("onAecpResponseTime", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateDefaultedDelegate_72(SwigDirectorMethodonAecpResponseTime);
    if (SwigDerivedClassHasMethod("onGalrilorAecpUnsolicitedReceived", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateDefaultedDelegate_73(SwigDirectorMethodonGalrilorAecpUnsolicitedReceived);
    // Slot 74 is the last test. A slot added after it needs a new test here and a new argument at
    // the end of the connect call.
    if (SwigDerivedClassHasMethod("onMvuAecpUnsolicitedReceived", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateDefaultedDelegate_74(SwigDirectorMethodonMvuAecpUnsolicitedReceived);
    // The argument order must match the native connect function slot by slot. A shifted argument
    // would route one event to another event's handler with a mismatched signature. The delegates
    // stay stored in fields so the garbage collector cannot reclaim them while native code still
    // holds their function pointers.
    avdeccPINVOKE.talvoto_entity_controller_DefaultedDelegate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74);
  }

  /// <summary>
  /// Returns true only if a class derived from DefaultedDelegate overrides the named method with
  /// exactly the given parameter types. A plain DefaultedDelegate instance, or a subclass that
  /// leaves the method alone, gets false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // NonPublic is included so the scan sees every instance method, but only a virtual override
    // can pass the final test.
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
        global::System.Reflection.BindingFlags.Public |
        global::System.Reflection.BindingFlags.NonPublic |
        global::System.Reflection.BindingFlags.Instance);
    // Every instance method of the runtime type is visited, including inherited public ones, until
    // one passes all tests. The first match returns at once, so the order of methodInfos does not
    // affect the result.
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods without a declaring type cannot be compared against the base definition, so they
      // are skipped.
      if (methodInfo.DeclaringType == null)
        continue;

      // This is an ordinal, case-sensitive comparison, so a method whose name differs from
      // methodName only in letter case is skipped.
      if (methodInfo.Name != methodName)
        continue;

      // Parameters are read only for methods whose name already matched, which keeps the parameter
      // inspection off most of the scanned methods.
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads with a different parameter count are discarded before the per-parameter
      // comparison.
      if (parameters.Length != methodTypes.Length)
        continue;

      // Starts as true, so a method with zero parameters would match an empty type array. Every
      // array in this class has at least two entries except swigMethodTypes0, which has one.
      bool parametersMatch = true;
      // Worked case for slot 1: a method declared as onEntityOnline(Interface, UniqueIdentifier,
      // object) passes the count test with 3 parameters but fails at i = 2, because object is not
      // Entity. It is therefore an overload, not a detected override.
      for (int i = 0; i < parameters.Length; i++) {
        // Types must be identical. A parameter of a derived or base type counts as a different
        // overload, so the method will not be routed.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // An override is recognised when its declaring type differs from the type declaring the
      // original virtual method. A method hidden with new is not virtual over the same slot, so it
      // fails this test and is never called from native code.
      if (methodInfo.IsVirtual &&
          methodInfo.DeclaringType.IsSubclassOf(typeof(DefaultedDelegate)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        // Worked case: for class Sub : DefaultedDelegate overriding onEntityOnline, the scan finds
        // Sub.onEntityOnline, which is virtual. Sub is a subclass of DefaultedDelegate, and the
        // base definition lies in an ancestor, so the result is true. For a plain
        // DefaultedDelegate, the method found is DefaultedDelegate's own override, and
        // IsSubclassOf(typeof(DefaultedDelegate)) is false for DefaultedDelegate itself, so the
        // result is false.
        return true;
      }
    }

    // Reached when no method passes every test. A slot whose name exists only with a different
    // parameter list also ends here.
    return false;
  }

  /// <summary>
  /// Director entry point called from native code with raw pointers. It wraps them and calls the
  /// virtual method, which reaches the subclass override.
  /// </summary>
  private void SwigDirectorMethodonTransportError(global::System.IntPtr arg0) {
    // A null interface pointer becomes a null argument. Overrides must accept a null interface.
    onTransportError((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false));
  }

  private void SwigDirectorMethodonEntityOnline(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
    // The UniqueIdentifier wrapper owns its native object and deletes it on dispose. The Entity
    // wrapper only borrows its object, which is valid only during this call, so an override must
    // not keep it for later use.
    onEntityOnline((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.entity.Entity(arg2, false));
  }

  /// <summary>
  /// Entry point for slot 2. Like every director method, it turns only arg0 into null on a zero
  /// pointer. The identifier and entity pointers are always wrapped, so an override never receives
  /// null for them.
  /// </summary>
  private void SwigDirectorMethodonEntityUpdate(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
    onEntityUpdate((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.entity.Entity(arg2, false));
  }

  /// <summary>
  /// Slot 3. The UniqueIdentifier is created with ownership true, as it is in every director method
  /// from slot 1 to slot 68.
  /// </summary>
  private void SwigDirectorMethodonEntityOffline(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    onEntityOffline((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true));
  }

  private void SwigDirectorMethodonControllerConnectResponseSniffed(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5) {
    // The stream identifications are borrowed, while the ConnectionFlags wrapper owns its native
    // object.
    onControllerConnectResponseSniffed((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.entity.model.StreamIdentification(arg1, false), new la.avdecc.entity.model.StreamIdentification(arg2, false), arg3, new global::ConnectionFlags(arg4, true), (la.avdecc.entity.LocalEntity.ControlStatus)arg5);
  }

  /// <summary>
  /// Slot 5. The int arg5 is cast to ControlStatus without a range test, the same cast used in
  /// slots 4 to 9.
  /// </summary>
  private void SwigDirectorMethodonControllerDisconnectResponseSniffed(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5) {
    onControllerDisconnectResponseSniffed((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.entity.model.StreamIdentification(arg1, false), new la.avdecc.entity.model.StreamIdentification(arg2, false), arg3, new global::ConnectionFlags(arg4, true), (la.avdecc.entity.LocalEntity.ControlStatus)arg5);
  }

  /// <summary>
  /// Slot 6 wraps its arguments exactly as slot 4 does: a borrowed interface and stream
  /// identifications, and an owned ConnectionFlags.
  /// </summary>
  private void SwigDirectorMethodonListenerConnectResponseSniffed(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5) {
    onListenerConnectResponseSniffed((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.entity.model.StreamIdentification(arg1, false), new la.avdecc.entity.model.StreamIdentification(arg2, false), arg3, new global::ConnectionFlags(arg4, true), (la.avdecc.entity.LocalEntity.ControlStatus)arg5);
  }

  /// <summary>
  /// Slot 7 uses the same wrapping as slots 4 to 6. A ConnectionFlags wrapper is created on every
  /// call, even if the override ignores it.
  /// </summary>
  private void SwigDirectorMethodonListenerDisconnectResponseSniffed(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5) {
    onListenerDisconnectResponseSniffed((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.entity.model.StreamIdentification(arg1, false), new la.avdecc.entity.model.StreamIdentification(arg2, false), arg3, new global::ConnectionFlags(arg4, true), (la.avdecc.entity.LocalEntity.ControlStatus)arg5);
  }

  /// <summary>
  /// Slot 8. New wrapper objects are built on each invocation, and nothing here caches them between
  /// events.
  /// </summary>
  private void SwigDirectorMethodonGetTalkerStreamStateResponseSniffed(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5) {
    onGetTalkerStreamStateResponseSniffed((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.entity.model.StreamIdentification(arg1, false), new la.avdecc.entity.model.StreamIdentification(arg2, false), arg3, new global::ConnectionFlags(arg4, true), (la.avdecc.entity.LocalEntity.ControlStatus)arg5);
  }

  /// <summary>
  /// Slot 9 is the last sniffed-response entry point, with wrapping identical to slot 4.
  /// </summary>
  private void SwigDirectorMethodonGetListenerStreamStateResponseSniffed(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5) {
    onGetListenerStreamStateResponseSniffed((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.entity.model.StreamIdentification(arg1, false), new la.avdecc.entity.model.StreamIdentification(arg2, false), arg3, new global::ConnectionFlags(arg4, true), (la.avdecc.entity.LocalEntity.ControlStatus)arg5);
  }

  /// <summary>
  /// Slot 10 passes only the interface and an owned identifier to the override.
  /// </summary>
  private void SwigDirectorMethodonDeregisteredFromUnsolicitedNotifications(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    onDeregisteredFromUnsolicitedNotifications((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true));
  }

  /// <summary>
  /// Slot 11. Both identifiers are wrapped with ownership, and arg3 becomes a DescriptorType
  /// through a plain cast. Worked case: an incoming 0 becomes (DescriptorType)0, whether or not the
  /// enum names that value.
  /// </summary>
  private void SwigDirectorMethodonEntityAcquired(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4) {
    onEntityAcquired((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.UniqueIdentifier(arg2, true), (la.avdecc.entity.model.DescriptorType)arg3, arg4);
  }

  /// <summary>
  /// Slot 12 wraps its arguments exactly as slot 11 does.
  /// </summary>
  private void SwigDirectorMethodonEntityReleased(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4) {
    onEntityReleased((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.UniqueIdentifier(arg2, true), (la.avdecc.entity.model.DescriptorType)arg3, arg4);
  }

  /// <summary>
  /// Slot 13 uses the same conversions as slots 11 and 12.
  /// </summary>
  private void SwigDirectorMethodonEntityLocked(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4) {
    onEntityLocked((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.UniqueIdentifier(arg2, true), (la.avdecc.entity.model.DescriptorType)arg3, arg4);
  }

  /// <summary>
  /// Slot 14 is the last of the four entry points that take an identifier pair and a descriptor
  /// type.
  /// </summary>
  private void SwigDirectorMethodonEntityUnlocked(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4) {
    onEntityUnlocked((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.UniqueIdentifier(arg2, true), (la.avdecc.entity.model.DescriptorType)arg3, arg4);
  }

  /// <summary>
  /// Slot 15 passes the ushort straight through, because value arguments need no wrapper.
  /// </summary>
  private void SwigDirectorMethodonConfigurationChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onConfigurationChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2);
  }

  /// <summary>
  /// Slot 16. The StreamFormat wrapper is created with ownership true, while most object arguments
  /// in these director methods are borrowed.
  /// </summary>
  private void SwigDirectorMethodonStreamInputFormatChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamInputFormatChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.StreamFormat(arg3, true));
  }

  /// <summary>
  /// Slot 17 wraps the StreamFormat with ownership, the same as slot 16.
  /// </summary>
  private void SwigDirectorMethodonStreamOutputFormatChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamOutputFormatChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.StreamFormat(arg3, true));
  }

  private void SwigDirectorMethodonStreamPortInputAudioMappingsChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ushort arg4, global::System.IntPtr arg5) {
    // The mapping vector is borrowed from native code. Its contents are valid only until the
    // override returns, so copy anything that is needed afterwards.
    onStreamPortInputAudioMappingsChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, arg4, new AudioMappingVector(arg5, false));
  }

  /// <summary>
  /// Slot 19. The three ushort values reach the override in the order native code sent them, and
  /// the vector is borrowed as in slot 18.
  /// </summary>
  private void SwigDirectorMethodonStreamPortOutputAudioMappingsChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ushort arg4, global::System.IntPtr arg5) {
    onStreamPortOutputAudioMappingsChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, arg4, new AudioMappingVector(arg5, false));
  }

  private void SwigDirectorMethodonStreamInputInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4) {
    // The StreamInfo is borrowed and should not be kept after the callback returns.
    onStreamInputInfoChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.StreamInfo(arg3, false), arg4);
  }

  /// <summary>
  /// Slot 21. The bool arrives already marshalled for the delegate's bool parameter and is
  /// forwarded unchanged.
  /// </summary>
  private void SwigDirectorMethodonStreamOutputInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4) {
    onStreamOutputInfoChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.StreamInfo(arg3, false), arg4);
  }

  private void SwigDirectorMethodonEntityNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
    // The fixed string is borrowed. Copy its text if it must outlive the callback.
    onEntityNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.entity.model.AvdeccFixedString(arg2, false));
  }

  /// <summary>
  /// Slot 23 is the group-name counterpart of slot 22 and passes the same borrowed string wrapper.
  /// </summary>
  private void SwigDirectorMethodonEntityGroupNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
    onEntityGroupNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.entity.model.AvdeccFixedString(arg2, false));
  }

  /// <summary>
  /// Slot 24 adds the ushort index before the borrowed string.
  /// </summary>
  private void SwigDirectorMethodonConfigurationNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onConfigurationNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.AvdeccFixedString(arg3, false));
  }

  /// <summary>
  /// Slot 25 begins the two-index name entry points that run through slot 38. All of them wrap the
  /// string as borrowed and the identifier as owned.
  /// </summary>
  private void SwigDirectorMethodonAudioUnitNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onAudioUnitNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  /// <summary>
  /// Slot 26 uses the same two-index wrapping. Both ushort values are forwarded in their received
  /// order.
  /// </summary>
  private void SwigDirectorMethodonStreamInputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onStreamInputNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonStreamOutputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onStreamOutputNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  /// <summary>
  /// Slot 28. The body is the same as its neighbours' except for the override it calls.
  /// </summary>
  private void SwigDirectorMethodonJackInputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onJackInputNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonJackOutputNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onJackOutputNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonAvbInterfaceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onAvbInterfaceNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  /// <summary>
  /// Slot 31 uses the two-index name wrapping, with the string borrowed.
  /// </summary>
  private void SwigDirectorMethodonClockSourceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onClockSourceNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonMemoryObjectNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onMemoryObjectNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonAudioClusterNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onAudioClusterNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  /// <summary>
  /// Slot 34 uses the same name wrapping. A new wrapper is created for every event.
  /// </summary>
  private void SwigDirectorMethodonControlNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onControlNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonClockDomainNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onClockDomainNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonTimingNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onTimingNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  private void SwigDirectorMethodonPtpInstanceNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onPtpInstanceNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  /// <summary>
  /// Slot 38 is the last two-index name entry point.
  /// </summary>
  private void SwigDirectorMethodonPtpPortNameChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4) {
    onPtpPortNameChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, new la.avdecc.entity.model.AvdeccFixedString(arg4, false));
  }

  /// <summary>
  /// Slot 39. Both identifiers are created with ownership true.
  /// </summary>
  private void SwigDirectorMethodonAssociationIDChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
    onAssociationIDChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.UniqueIdentifier(arg2, true));
  }

  private void SwigDirectorMethodonAudioUnitSamplingRateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    // The SamplingRate wrapper owns its native object, so keeping it after the call is allowed.
    onAudioUnitSamplingRateChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.SamplingRate(arg3, true));
  }

  /// <summary>
  /// Slot 41 wraps the SamplingRate with ownership, the same as slot 40.
  /// </summary>
  private void SwigDirectorMethodonVideoClusterSamplingRateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onVideoClusterSamplingRateChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.SamplingRate(arg3, true));
  }

  /// <summary>
  /// Slot 42 is the third sampling-rate entry point, with the same owned SamplingRate wrapper.
  /// </summary>
  private void SwigDirectorMethodonSensorClusterSamplingRateChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onSensorClusterSamplingRateChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.SamplingRate(arg3, true));
  }

  /// <summary>
  /// Slot 43 forwards two ushort values and creates no wrappers apart from the interface and the
  /// identifier.
  /// </summary>
  private void SwigDirectorMethodonClockSourceChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3) {
    onClockSourceChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3);
  }

  private void SwigDirectorMethodonControlValuesChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    // The memory buffer is borrowed and valid only during the call.
    onControlValuesChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.MemoryBuffer(arg3, false));
  }

  /// <summary>
  /// Slots 45 to 48 differ only in the override they call. Each wraps the same two pointers and
  /// forwards the index.
  /// </summary>
  private void SwigDirectorMethodonStreamInputStarted(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onStreamInputStarted((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2);
  }

  private void SwigDirectorMethodonStreamOutputStarted(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onStreamOutputStarted((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2);
  }

  private void SwigDirectorMethodonStreamInputStopped(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onStreamInputStopped((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2);
  }

  private void SwigDirectorMethodonStreamOutputStopped(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onStreamOutputStopped((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2);
  }

  /// <summary>
  /// Slot 49. The AvbInfo wrapper is borrowed, so it refers to native memory tied to this call.
  /// </summary>
  private void SwigDirectorMethodonAvbInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onAvbInfoChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.AvbInfo(arg3, false));
  }

  /// <summary>
  /// Slot 50 borrows the AsPath wrapper under the same rule as slot 49.
  /// </summary>
  private void SwigDirectorMethodonAsPathChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onAsPathChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.AsPath(arg3, false));
  }

  private void SwigDirectorMethodonEntityCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3) {
    // The valid flags are owned by the wrapper, while the counter array is borrowed. Read the
    // counters before returning.
    onEntityCountersChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new EntityCounterValidFlags(arg2, true), new DescriptorCounterArray(arg3, false));
  }

  /// <summary>
  /// Slot 52. The ushort index sits between the identifier and the owned flags, and the counter
  /// array is borrowed as in slot 51.
  /// </summary>
  private void SwigDirectorMethodonAvbInterfaceCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) {
    onAvbInterfaceCountersChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new AvbInterfaceCounterValidFlags(arg3, true), new DescriptorCounterArray(arg4, false));
  }

  /// <summary>
  /// Slot 53 uses counters wrapping matching slot 52, with ClockDomainCounterValidFlags owned.
  /// </summary>
  private void SwigDirectorMethodonClockDomainCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) {
    onClockDomainCountersChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new ClockDomainCounterValidFlags(arg3, true), new DescriptorCounterArray(arg4, false));
  }

  /// <summary>
  /// Slot 54 uses the same counters wrapping, with StreamInputCounterValidFlags owned.
  /// </summary>
  private void SwigDirectorMethodonStreamInputCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) {
    onStreamInputCountersChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new StreamInputCounterValidFlags(arg3, true), new DescriptorCounterArray(arg4, false));
  }

  /// <summary>
  /// Slot 55 uses the same counters wrapping, with StreamOutputCounterValidFlags owned.
  /// </summary>
  private void SwigDirectorMethodonStreamOutputCountersChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) {
    onStreamOutputCountersChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new StreamOutputCounterValidFlags(arg3, true), new DescriptorCounterArray(arg4, false));
  }

  /// <summary>
  /// Slots 56 to 59 wrap the mapping vector as borrowed, as slots 18 and 19 do.
  /// </summary>
  private void SwigDirectorMethodonStreamPortInputAudioMappingsAdded(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamPortInputAudioMappingsAdded((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new AudioMappingVector(arg3, false));
  }

  private void SwigDirectorMethodonStreamPortOutputAudioMappingsAdded(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamPortOutputAudioMappingsAdded((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new AudioMappingVector(arg3, false));
  }

  private void SwigDirectorMethodonStreamPortInputAudioMappingsRemoved(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamPortInputAudioMappingsRemoved((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new AudioMappingVector(arg3, false));
  }

  private void SwigDirectorMethodonStreamPortOutputAudioMappingsRemoved(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamPortOutputAudioMappingsRemoved((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new AudioMappingVector(arg3, false));
  }

  /// <summary>
  /// Slot 60 forwards the 64-bit value unchanged. The delegate declares it as ulong, so no widening
  /// or narrowing happens here.
  /// </summary>
  private void SwigDirectorMethodonMemoryObjectLengthChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ulong arg4) {
    onMemoryObjectLengthChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, arg3, arg4);
  }

  /// <summary>
  /// Slot 61 casts the int to DescriptorType and then forwards the three ushort values in order.
  /// </summary>
  private void SwigDirectorMethodonOperationStatus(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, ushort arg3, ushort arg4, ushort arg5) {
    onOperationStatus((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), (la.avdecc.entity.model.DescriptorType)arg2, arg3, arg4, arg5);
  }

  private void SwigDirectorMethodonMaxTransitTimeChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    // The duration object is borrowed and valid only during the call.
    onMaxTransitTimeChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new std.chrono.nanoseconds(arg3, false));
  }

  /// <summary>
  /// Slot 63. Both identifiers are created with ownership true, and the string is borrowed.
  /// </summary>
  private void SwigDirectorMethodonSystemUniqueIDChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3) {
    onSystemUniqueIDChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), new la.avdecc.UniqueIdentifier(arg2, true), new la.avdecc.entity.model.AvdeccFixedString(arg3, false));
  }

  /// <summary>
  /// Slot 64 casts the int to DefaultMediaClockReferencePriority and borrows the
  /// MediaClockReferenceInfo.
  /// </summary>
  private void SwigDirectorMethodonMediaClockReferenceInfoChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, int arg3, global::System.IntPtr arg4) {
    onMediaClockReferenceInfoChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, (la.avdecc.entity.model.DefaultMediaClockReferencePriority)arg3, new la.avdecc.entity.model.MediaClockReferenceInfo(arg4, false));
  }

  private void SwigDirectorMethodonBindStream(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4) {
    // The stream identification is borrowed, while the BindStreamFlags wrapper owns its native
    // object.
    onBindStream((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.StreamIdentification(arg3, false), new BindStreamFlags(arg4, true));
  }

  /// <summary>
  /// Slot 66 passes the interface, an owned identifier and the index.
  /// </summary>
  private void SwigDirectorMethodonUnbindStream(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onUnbindStream((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2);
  }

  /// <summary>
  /// Slot 67 borrows the StreamInputInfoEx.
  /// </summary>
  private void SwigDirectorMethodonStreamInputInfoExChanged(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3) {
    onStreamInputInfoExChanged((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true), arg2, new la.avdecc.entity.model.StreamInputInfoEx(arg3, false));
  }

  /// <summary>
  /// Slot 68 is the last entry point that wraps the identifier with ownership.
  /// </summary>
  private void SwigDirectorMethodonEntityIdentifyNotification(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    onEntityIdentifyNotification((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, true));
  }

  private void SwigDirectorMethodonAecpRetry(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    // In this group of callbacks the UniqueIdentifier wrapper does not own its native object,
    // unlike the other callbacks. The identifier is valid only during the call and must not be
    // kept.
    onAecpRetry((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, false));
  }

  /// <summary>
  /// Slot 70 uses a borrowed identifier, as in slot 69.
  /// </summary>
  private void SwigDirectorMethodonAecpTimeout(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    onAecpTimeout((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, false));
  }

  /// <summary>
  /// Slot 71 uses a borrowed identifier, as in slots 69 and 70.
  /// </summary>
  private void SwigDirectorMethodonAecpUnexpectedResponse(global::System.IntPtr arg0, global::System.IntPtr arg1) {
    onAecpUnexpectedResponse((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, false));
  }

  private void SwigDirectorMethodonAecpResponseTime(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2) {
    // Both the identifier and the duration are borrowed here, so both are valid only during the
    // call.
    onAecpResponseTime((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, false), new std.chrono.milliseconds(arg2, false));
  }

  /// <summary>
  /// Slot 73. The identifier is borrowed, and the ushort is forwarded by value.
  /// </summary>
  private void SwigDirectorMethodonGalrilorAecpUnsolicitedReceived(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onGalrilorAecpUnsolicitedReceived((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, false), arg2);
  }

  /// <summary>
  /// Slot 74 is the last director entry point and is wrapped the same way as slot 73.
  /// </summary>
  private void SwigDirectorMethodonMvuAecpUnsolicitedReceived(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2) {
    onMvuAecpUnsolicitedReceived((arg0 == IntPtr.Zero) ? null : new la.avdecc.entity.controller.Interface(arg0, false), new la.avdecc.UniqueIdentifier(arg1, false), arg2);
  }

  /// <summary>
  /// Native-facing signatures, one for each callback slot. Pointers are passed as IntPtr and enums
  /// as int, and they must match the native director typedefs parameter for parameter.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_0(global::System.IntPtr arg0);
  /// <summary>
  /// Slots 1 and 2 take three pointers: the interface, the identifier and the entity.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_1(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
  public delegate void SwigDelegateDefaultedDelegate_2(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
  public delegate void SwigDelegateDefaultedDelegate_3(global::System.IntPtr arg0, global::System.IntPtr arg1);
  /// <summary>
  /// Slots 4 to 9 share this six-parameter shape. The ushort and the int are the only parameters
  /// not passed as pointers.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_4(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5);
  public delegate void SwigDelegateDefaultedDelegate_5(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5);
  public delegate void SwigDelegateDefaultedDelegate_6(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5);
  public delegate void SwigDelegateDefaultedDelegate_7(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5);
  public delegate void SwigDelegateDefaultedDelegate_8(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5);
  public delegate void SwigDelegateDefaultedDelegate_9(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, ushort arg3, global::System.IntPtr arg4, int arg5);
  /// <summary>
  /// Slot 10 takes two pointers, the same shape as slots 3, 68 and 69 to 71.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_10(global::System.IntPtr arg0, global::System.IntPtr arg1);
  /// <summary>
  /// Slots 11 to 14 carry the enum as an int between the second identifier and the ushort index.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_11(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4);
  public delegate void SwigDelegateDefaultedDelegate_12(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4);
  public delegate void SwigDelegateDefaultedDelegate_13(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4);
  public delegate void SwigDelegateDefaultedDelegate_14(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, int arg3, ushort arg4);
  /// <summary>
  /// Slot 15 takes two pointers and one ushort, the shape shared with slots 45 to 48, 66, 73 and
  /// 74.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_15(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_16(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_17(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  /// <summary>
  /// Slots 18, 19 and 61 are the delegates with three consecutive ushort parameters, so their order
  /// can change without any type error.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_18(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ushort arg4, global::System.IntPtr arg5);
  public delegate void SwigDelegateDefaultedDelegate_19(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ushort arg4, global::System.IntPtr arg5);
  /// <summary>
  /// Slots 20 and 21 are the only delegates with a bool parameter.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_20(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4);
  public delegate void SwigDelegateDefaultedDelegate_21(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, bool arg4);
  public delegate void SwigDelegateDefaultedDelegate_22(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
  public delegate void SwigDelegateDefaultedDelegate_23(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
  public delegate void SwigDelegateDefaultedDelegate_24(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  /// <summary>
  /// Slots 25 to 38 share this five-parameter shape: two pointers, two ushort values, then the
  /// string pointer.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_25(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_26(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_27(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_28(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_29(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_30(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_31(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_32(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_33(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_34(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_35(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_36(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_37(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_38(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_39(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
  public delegate void SwigDelegateDefaultedDelegate_40(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_41(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_42(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_43(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3);
  public delegate void SwigDelegateDefaultedDelegate_44(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_45(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_46(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_47(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_48(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_49(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_50(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  /// <summary>
  /// Slot 51 is the only counters delegate made of four pointers with no ushort.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_51(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_52(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_53(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_54(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_55(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_56(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_57(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_58(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_59(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  /// <summary>
  /// Slot 60 is the only delegate with a ulong, which must stay 64 bits wide end to end.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_60(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, ushort arg3, ulong arg4);
  /// <summary>
  /// Slot 61 places the int enum before three ushort values.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_61(global::System.IntPtr arg0, global::System.IntPtr arg1, int arg2, ushort arg3, ushort arg4, ushort arg5);
  public delegate void SwigDelegateDefaultedDelegate_62(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_63(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2, global::System.IntPtr arg3);
  /// <summary>
  /// Slot 64 takes a ushort, then the int enum, then a pointer.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_64(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, int arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_65(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3, global::System.IntPtr arg4);
  public delegate void SwigDelegateDefaultedDelegate_66(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_67(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2, global::System.IntPtr arg3);
  public delegate void SwigDelegateDefaultedDelegate_68(global::System.IntPtr arg0, global::System.IntPtr arg1);
  public delegate void SwigDelegateDefaultedDelegate_69(global::System.IntPtr arg0, global::System.IntPtr arg1);
  public delegate void SwigDelegateDefaultedDelegate_70(global::System.IntPtr arg0, global::System.IntPtr arg1);
  public delegate void SwigDelegateDefaultedDelegate_71(global::System.IntPtr arg0, global::System.IntPtr arg1);
  /// <summary>
  /// Slot 72 passes the duration as a third pointer.
  /// </summary>
  public delegate void SwigDelegateDefaultedDelegate_72(global::System.IntPtr arg0, global::System.IntPtr arg1, global::System.IntPtr arg2);
  public delegate void SwigDelegateDefaultedDelegate_73(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);
  public delegate void SwigDelegateDefaultedDelegate_74(global::System.IntPtr arg0, global::System.IntPtr arg1, ushort arg2);

  /// <summary>
  /// One field for each slot. These references keep the marshalled function pointers alive for as
  /// long as this wrapper lives, and a null field means the slot was not overridden.
  /// </summary>
  private SwigDelegateDefaultedDelegate_0 swigDelegate0;
  /// <summary>
  /// Fields 0 to 74 line up with the delegate types of the same number and, in order, with the
  /// delegate arguments of the connect call.
  /// </summary>
  private SwigDelegateDefaultedDelegate_1 swigDelegate1;
  private SwigDelegateDefaultedDelegate_2 swigDelegate2;
  private SwigDelegateDefaultedDelegate_3 swigDelegate3;
  private SwigDelegateDefaultedDelegate_4 swigDelegate4;
  private SwigDelegateDefaultedDelegate_5 swigDelegate5;
  private SwigDelegateDefaultedDelegate_6 swigDelegate6;
  private SwigDelegateDefaultedDelegate_7 swigDelegate7;
  private SwigDelegateDefaultedDelegate_8 swigDelegate8;
  private SwigDelegateDefaultedDelegate_9 swigDelegate9;
  private SwigDelegateDefaultedDelegate_10 swigDelegate10;
  private SwigDelegateDefaultedDelegate_11 swigDelegate11;
  private SwigDelegateDefaultedDelegate_12 swigDelegate12;
  private SwigDelegateDefaultedDelegate_13 swigDelegate13;
  private SwigDelegateDefaultedDelegate_14 swigDelegate14;
  private SwigDelegateDefaultedDelegate_15 swigDelegate15;
  private SwigDelegateDefaultedDelegate_16 swigDelegate16;
  private SwigDelegateDefaultedDelegate_17 swigDelegate17;
  private SwigDelegateDefaultedDelegate_18 swigDelegate18;
  private SwigDelegateDefaultedDelegate_19 swigDelegate19;
  private SwigDelegateDefaultedDelegate_20 swigDelegate20;
  private SwigDelegateDefaultedDelegate_21 swigDelegate21;
  private SwigDelegateDefaultedDelegate_22 swigDelegate22;
  private SwigDelegateDefaultedDelegate_23 swigDelegate23;
  private SwigDelegateDefaultedDelegate_24 swigDelegate24;
  private SwigDelegateDefaultedDelegate_25 swigDelegate25;
  private SwigDelegateDefaultedDelegate_26 swigDelegate26;
  private SwigDelegateDefaultedDelegate_27 swigDelegate27;
  private SwigDelegateDefaultedDelegate_28 swigDelegate28;
  private SwigDelegateDefaultedDelegate_29 swigDelegate29;
  private SwigDelegateDefaultedDelegate_30 swigDelegate30;
  private SwigDelegateDefaultedDelegate_31 swigDelegate31;
  private SwigDelegateDefaultedDelegate_32 swigDelegate32;
  private SwigDelegateDefaultedDelegate_33 swigDelegate33;
  private SwigDelegateDefaultedDelegate_34 swigDelegate34;
  private SwigDelegateDefaultedDelegate_35 swigDelegate35;
  private SwigDelegateDefaultedDelegate_36 swigDelegate36;
  private SwigDelegateDefaultedDelegate_37 swigDelegate37;
  private SwigDelegateDefaultedDelegate_38 swigDelegate38;
  private SwigDelegateDefaultedDelegate_39 swigDelegate39;
  private SwigDelegateDefaultedDelegate_40 swigDelegate40;
  private SwigDelegateDefaultedDelegate_41 swigDelegate41;
  private SwigDelegateDefaultedDelegate_42 swigDelegate42;
  private SwigDelegateDefaultedDelegate_43 swigDelegate43;
  private SwigDelegateDefaultedDelegate_44 swigDelegate44;
  private SwigDelegateDefaultedDelegate_45 swigDelegate45;
  private SwigDelegateDefaultedDelegate_46 swigDelegate46;
  private SwigDelegateDefaultedDelegate_47 swigDelegate47;
  private SwigDelegateDefaultedDelegate_48 swigDelegate48;
  private SwigDelegateDefaultedDelegate_49 swigDelegate49;
  private SwigDelegateDefaultedDelegate_50 swigDelegate50;
  private SwigDelegateDefaultedDelegate_51 swigDelegate51;
  private SwigDelegateDefaultedDelegate_52 swigDelegate52;
  private SwigDelegateDefaultedDelegate_53 swigDelegate53;
  private SwigDelegateDefaultedDelegate_54 swigDelegate54;
  private SwigDelegateDefaultedDelegate_55 swigDelegate55;
  private SwigDelegateDefaultedDelegate_56 swigDelegate56;
  private SwigDelegateDefaultedDelegate_57 swigDelegate57;
  private SwigDelegateDefaultedDelegate_58 swigDelegate58;
  private SwigDelegateDefaultedDelegate_59 swigDelegate59;
  private SwigDelegateDefaultedDelegate_60 swigDelegate60;
  private SwigDelegateDefaultedDelegate_61 swigDelegate61;
  private SwigDelegateDefaultedDelegate_62 swigDelegate62;
  private SwigDelegateDefaultedDelegate_63 swigDelegate63;
  private SwigDelegateDefaultedDelegate_64 swigDelegate64;
  private SwigDelegateDefaultedDelegate_65 swigDelegate65;
  private SwigDelegateDefaultedDelegate_66 swigDelegate66;
  private SwigDelegateDefaultedDelegate_67 swigDelegate67;
  private SwigDelegateDefaultedDelegate_68 swigDelegate68;
  private SwigDelegateDefaultedDelegate_69 swigDelegate69;
  private SwigDelegateDefaultedDelegate_70 swigDelegate70;
  private SwigDelegateDefaultedDelegate_71 swigDelegate71;
  private SwigDelegateDefaultedDelegate_72 swigDelegate72;
  private SwigDelegateDefaultedDelegate_73 swigDelegate73;
  /// <summary>
  /// Slot 74 is the last field. These fields are per instance, so each wrapper, including one made
  /// by the copy constructor, holds its own set.
  /// </summary>
  private SwigDelegateDefaultedDelegate_74 swigDelegate74;

  /// <summary>
  /// The exact parameter types an override must declare for slot 0. These arrays must stay in step
  /// with the public method signatures and with the delegate types of the same index.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface) };
  /// <summary>
  /// The arrays are static, so one array per slot is shared by every instance and every override
  /// check. They are also mutable, so changing an element at runtime would change detection for all
  /// instances.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.Entity) };
  /// <summary>
  /// Identical to swigMethodTypes1; slots 1 and 2 take the same parameter list.
  /// </summary>
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.Entity) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier) };
  /// <summary>
  /// ConnectionFlags is referenced from the global namespace. An override that uses a same-named
  /// type from another namespace will not match and will not be routed.
  /// </summary>
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  /// <summary>
  /// Arrays 4 to 9 list the same six types in the same order.
  /// </summary>
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.entity.model.StreamIdentification), typeof(la.avdecc.entity.model.StreamIdentification), typeof(ushort), typeof(global::ConnectionFlags), typeof(la.avdecc.entity.LocalEntity.ControlStatus) };
  /// <summary>
  /// Two entries, the same as arrays 3, 68 and 69 to 71.
  /// </summary>
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier) };
  /// <summary>
  /// Arrays 11 to 14 list DescriptorType itself rather than int.
  /// </summary>
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamFormat) };
  /// <summary>
  /// Arrays 18 and 19 hold ushort at positions 2, 3 and 4.
  /// </summary>
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ushort), typeof(AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ushort), typeof(AudioMappingVector) };
  /// <summary>
  /// Arrays 20 and 21 end with bool.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(bool) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInfo), typeof(bool) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  /// <summary>
  /// Arrays 25 to 38 are identical.
  /// </summary>
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.SamplingRate) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.MemoryBuffer) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AvbInfo) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.AsPath) };
  /// <summary>
  /// Array 51 has no ushort entry, unlike arrays 52 to 55.
  /// </summary>
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(EntityCounterValidFlags), typeof(DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AvbInterfaceCounterValidFlags), typeof(DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ClockDomainCounterValidFlags), typeof(DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(StreamInputCounterValidFlags), typeof(DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(StreamOutputCounterValidFlags), typeof(DescriptorCounterArray) };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(AudioMappingVector) };
  /// <summary>
  /// Array 60 ends with ulong.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(ushort), typeof(ulong) };
  /// <summary>
  /// Array 61 lists DescriptorType followed by three ushort entries.
  /// </summary>
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.DescriptorType), typeof(ushort), typeof(ushort), typeof(ushort) };
  /// <summary>
  /// Array 62 names std.chrono.nanoseconds for the duration.
  /// </summary>
  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(std.chrono.nanoseconds) };
  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.UniqueIdentifier), typeof(la.avdecc.entity.model.AvdeccFixedString) };
  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.DefaultMediaClockReferencePriority), typeof(la.avdecc.entity.model.MediaClockReferenceInfo) };
  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamIdentification), typeof(BindStreamFlags) };
  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort), typeof(la.avdecc.entity.model.StreamInputInfoEx) };
  private static global::System.Type[] swigMethodTypes68 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes69 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes70 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier) };
  private static global::System.Type[] swigMethodTypes71 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier) };
  /// <summary>
  /// Array 72 names std.chrono.milliseconds for the duration.
  /// </summary>
  private static global::System.Type[] swigMethodTypes72 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(std.chrono.milliseconds) };
  private static global::System.Type[] swigMethodTypes73 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
  /// <summary>
  /// Array 74 is the last array and matches slot 74's method and delegate.
  /// </summary>
  private static global::System.Type[] swigMethodTypes74 = new global::System.Type[] { typeof(la.avdecc.entity.controller.Interface), typeof(la.avdecc.UniqueIdentifier), typeof(ushort) };
}
}
