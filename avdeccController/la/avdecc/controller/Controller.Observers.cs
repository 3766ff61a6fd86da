/*
 * Connects native controller observer notifications to managed C# code for the Controller class.
 * The nested Observer declares the delegate signatures that native code uses to call back into
 * managed code. In these signatures, native objects arrive as IntPtr, indices as ushort, enum-like
 * values as int and flags as bool. DefaultedObserver wraps one native observer object through a
 * HandleRef and tracks whether the wrapper owns that native memory. It sends each overridden
 * notification to one of two native entry points, depending on whether a C# subclass overrides
 * that method, and some of these methods rethrow an exception left pending by the native call.
 */
using System;
using System.Runtime.InteropServices;

namespace la.avdecc.controller {

public partial class Controller : ControllerSubject, VirtualControlledEntityInterface {

  /// <summary>
  /// Observer interface for notifications about the state and events of the Controller.
  /// </summary>
  public partial class Observer : ControllerObserver {
    /// <summary>
    /// Same parameter shape as onStreamInputConnectionChanged below: controller and entity as
    /// pointers, the stream index as ushort, the connection info as a pointer, and the trailing
    /// bool in the position of that method's last argument.
    /// </summary>
    public delegate void SwigDelegateObserver_13(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr info, bool changedByOther);
    /// <summary>
    /// Same shape as onStreamOutputConnectionsChanged: the whole set of connections crosses as one
    /// pointer rather than as separate values.
    /// </summary>
    public delegate void SwigDelegateObserver_14(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr connections);
    /// <summary>
    /// Same shape as onChannelInputConnectionChanged: cluster and channel identification are both
    /// passed by pointer, with no separate index argument.
    /// </summary>
    public delegate void SwigDelegateObserver_15(IntPtr controller, IntPtr entity, IntPtr clusterIdentification, IntPtr channelIdentification);
    /// <summary>
    /// acquireState here and lockState in the next delegate cross as int, just as
    /// onEntityQueryError casts its enum argument to int before its native call, so a managed
    /// handler must cast the value back to its enum type.
    /// </summary>
    public delegate void SwigDelegateObserver_16(IntPtr controller, IntPtr entity, int acquireState, IntPtr owningEntity);
    public delegate void SwigDelegateObserver_17(IntPtr controller, IntPtr entity, int lockState, IntPtr lockingEntity);
    /// <summary>
    /// _18 and _19 have identical signatures, so a lambda written for one also fits the other; only
    /// the numeric suffix tells them apart.
    /// </summary>
    public delegate void SwigDelegateObserver_18(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr streamFormat);
    public delegate void SwigDelegateObserver_19(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr streamFormat);
    /// <summary>
    /// Two-pointer shape shared by _2, _3, _6 and _7; onEntityOnline and onEntityOffline below
    /// marshal to exactly this shape under the type entries numbered 2 and 3.
    /// </summary>
    public delegate void SwigDelegateObserver_2(IntPtr controller, IntPtr entity);
    public delegate void SwigDelegateObserver_20(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr info);
    public delegate void SwigDelegateObserver_21(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr info);
    public delegate void SwigDelegateObserver_22(IntPtr controller, IntPtr entity, IntPtr entityName);
    public delegate void SwigDelegateObserver_23(IntPtr controller, IntPtr entity, IntPtr entityGroupName);
    /// <summary>
    /// From here through _38, the name delegates take the configuration index first, then the
    /// descriptor's own index, then the name as a pointer; swapping the two ushort arguments would
    /// still compile.
    /// </summary>
    public delegate void SwigDelegateObserver_24(IntPtr controller, IntPtr entity, ushort configurationIndex, IntPtr configurationName);
    public delegate void SwigDelegateObserver_25(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort audioUnitIndex, IntPtr audioUnitName);
    public delegate void SwigDelegateObserver_26(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort streamIndex, IntPtr streamName);
    public delegate void SwigDelegateObserver_27(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort streamIndex, IntPtr streamName);
    public delegate void SwigDelegateObserver_28(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort jackIndex, IntPtr jackName);
    public delegate void SwigDelegateObserver_29(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort jackIndex, IntPtr jackName);
    public delegate void SwigDelegateObserver_3(IntPtr controller, IntPtr entity);
    public delegate void SwigDelegateObserver_30(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort avbInterfaceIndex, IntPtr avbInterfaceName);
    public delegate void SwigDelegateObserver_31(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort clockSourceIndex, IntPtr clockSourceName);
    public delegate void SwigDelegateObserver_32(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, IntPtr memoryObjectName);
    public delegate void SwigDelegateObserver_33(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort audioClusterIndex, IntPtr audioClusterName);
    public delegate void SwigDelegateObserver_34(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort controlIndex, IntPtr controlName);
    public delegate void SwigDelegateObserver_35(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort clockDomainIndex, IntPtr clockDomainName);
    public delegate void SwigDelegateObserver_36(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort timingIndex, IntPtr timingName);
    public delegate void SwigDelegateObserver_37(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort ptpInstanceIndex, IntPtr ptpInstanceName);
    public delegate void SwigDelegateObserver_38(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort ptpPortIndex, IntPtr ptpPortName);
    /// <summary>
    /// The association identifier arrives as a pointer, not as an integer value.
    /// </summary>
    public delegate void SwigDelegateObserver_39(IntPtr controller, IntPtr entity, IntPtr associationID);
    /// <summary>
    /// Same shape as onEntityRedundantInterfaceOnline: the interface index as ushort, then the
    /// interface information as a pointer.
    /// </summary>
    public delegate void SwigDelegateObserver_4(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr interfaceInfo);
    public delegate void SwigDelegateObserver_40(IntPtr controller, IntPtr entity, ushort audioUnitIndex, IntPtr samplingRate);
    public delegate void SwigDelegateObserver_41(IntPtr controller, IntPtr entity, ushort clockDomainIndex, ushort clockSourceIndex);
    public delegate void SwigDelegateObserver_42(IntPtr controller, IntPtr entity, ushort controlIndex, IntPtr controlValues);
    /// <summary>
    /// _43 through _46 all take only a stream index after the controller and entity, so their types
    /// alone cannot tell these callbacks apart.
    /// </summary>
    public delegate void SwigDelegateObserver_43(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_44(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_45(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_46(IntPtr controller, IntPtr entity, ushort streamIndex);
    public delegate void SwigDelegateObserver_47(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr info);
    public delegate void SwigDelegateObserver_48(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr asPath);
    /// <summary>
    /// linkStatus is marshaled as int, like the other enum-like values in these signatures.
    /// </summary>
    public delegate void SwigDelegateObserver_49(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, int linkStatus);
    /// <summary>
    /// Same shape as onEntityRedundantInterfaceOffline: only the interface index follows the
    /// entity, with no information object.
    /// </summary>
    public delegate void SwigDelegateObserver_5(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex);
    /// <summary>
    /// Counters with no index argument, unlike _51 to _54, which put an interface, clock domain or
    /// stream index before the counters pointer.
    /// </summary>
    public delegate void SwigDelegateObserver_50(IntPtr controller, IntPtr entity, IntPtr counters);
    public delegate void SwigDelegateObserver_51(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr counters);
    public delegate void SwigDelegateObserver_52(IntPtr controller, IntPtr entity, ushort clockDomainIndex, IntPtr counters);
    public delegate void SwigDelegateObserver_53(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr counters);
    public delegate void SwigDelegateObserver_54(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr counters);
    /// <summary>
    /// signalPresence arrives as a 64-bit ulong value, not as a pointer, so no wrapper object is
    /// involved.
    /// </summary>
    public delegate void SwigDelegateObserver_55(IntPtr controller, IntPtr entity, ushort streamIndex, ulong signalPresence);
    /// <summary>
    /// The memory object length is a ulong value preceded by the configuration index and then the
    /// memory object index.
    /// </summary>
    public delegate void SwigDelegateObserver_56(IntPtr controller, IntPtr entity, ushort configurationIndex, ushort memoryObjectIndex, ulong length);
    public delegate void SwigDelegateObserver_57(IntPtr controller, IntPtr entity, ushort streamPortIndex);
    public delegate void SwigDelegateObserver_58(IntPtr controller, IntPtr entity, ushort streamPortIndex);
    /// <summary>
    /// _59 and _60 share the first four arguments after the entity (descriptor type as int,
    /// descriptor index, operation ID); they differ only in the last one, a float percentage in _59
    /// and a bool failure flag in _60.
    /// </summary>
    public delegate void SwigDelegateObserver_59(IntPtr controller, IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, float percentComplete);
    public delegate void SwigDelegateObserver_6(IntPtr controller, IntPtr entity);
    public delegate void SwigDelegateObserver_60(IntPtr controller, IntPtr entity, int descriptorType, ushort descriptorIndex, ushort operationID, bool failed);
    public delegate void SwigDelegateObserver_61(IntPtr controller, IntPtr entity, ushort clockDomainIndex, IntPtr mcChain);
    public delegate void SwigDelegateObserver_62(IntPtr controller, IntPtr entity, ushort streamIndex, IntPtr maxTransitTime);
    public delegate void SwigDelegateObserver_63(IntPtr controller, IntPtr entity, IntPtr systemUniqueID, IntPtr systemName);
    public delegate void SwigDelegateObserver_64(IntPtr controller, IntPtr entity, ushort clockDomainIndex, IntPtr mcrInfo);
    /// <summary>
    /// _65 through _72 each take a single ulong value, except _68, which passes its value as a
    /// pointer.
    /// </summary>
    public delegate void SwigDelegateObserver_65(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_66(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_67(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_68(IntPtr controller, IntPtr entity, IntPtr value);
    public delegate void SwigDelegateObserver_69(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_7(IntPtr controller, IntPtr entity);
    public delegate void SwigDelegateObserver_70(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_71(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_72(IntPtr controller, IntPtr entity, ulong value);
    public delegate void SwigDelegateObserver_73(IntPtr controller, IntPtr entity, IntPtr diags);
    /// <summary>
    /// Same shape as onGptpChanged: interface index, grandmaster ID as a pointer, and the domain as
    /// a single byte passed by value.
    /// </summary>
    public delegate void SwigDelegateObserver_8(IntPtr controller, IntPtr entity, ushort avbInterfaceIndex, IntPtr grandMasterID, byte grandMasterDomain);
    /// <summary>
    /// Same shape as onUnsolicitedRegistrationChanged: two bools whose order has to match that
    /// method's arg2 and arg3.
    /// </summary>
    public delegate void SwigDelegateObserver_9(IntPtr controller, IntPtr entity, bool isSubscribed, bool triggeredByEntity);
  }

  public partial class DefaultedObserver : Observer {
    /// <summary>
    /// Pointer to the native DefaultedObserver, set by the constructor, cleared by Dispose, and
    /// handed out by getCPtr and swigRelease. HandleRef keeps this wrapper reachable while a native
    /// call that uses the pointer is running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// One field for each delegate type numbered 0 to 73. A delegate handed to native code as a
    /// function pointer must stay referenced from managed code for as long as native code may call
    /// it, and fields on the wrapper tie that lifetime to this object.
    /// </summary>
    private SwigDelegateDefaultedObserver_0 swigDelegate0;
    private SwigDelegateDefaultedObserver_1 swigDelegate1;
    private SwigDelegateDefaultedObserver_2 swigDelegate2;
    private SwigDelegateDefaultedObserver_3 swigDelegate3;
    private SwigDelegateDefaultedObserver_4 swigDelegate4;
    private SwigDelegateDefaultedObserver_5 swigDelegate5;
    private SwigDelegateDefaultedObserver_6 swigDelegate6;
    private SwigDelegateDefaultedObserver_7 swigDelegate7;
    private SwigDelegateDefaultedObserver_8 swigDelegate8;
    private SwigDelegateDefaultedObserver_9 swigDelegate9;
    private SwigDelegateDefaultedObserver_10 swigDelegate10;
    private SwigDelegateDefaultedObserver_11 swigDelegate11;
    private SwigDelegateDefaultedObserver_12 swigDelegate12;
    private SwigDelegateDefaultedObserver_13 swigDelegate13;
    private SwigDelegateDefaultedObserver_14 swigDelegate14;
    private SwigDelegateDefaultedObserver_15 swigDelegate15;
    private SwigDelegateDefaultedObserver_16 swigDelegate16;
    private SwigDelegateDefaultedObserver_17 swigDelegate17;
    private SwigDelegateDefaultedObserver_18 swigDelegate18;
    private SwigDelegateDefaultedObserver_19 swigDelegate19;
    private SwigDelegateDefaultedObserver_20 swigDelegate20;
    private SwigDelegateDefaultedObserver_21 swigDelegate21;
    private SwigDelegateDefaultedObserver_22 swigDelegate22;
    private SwigDelegateDefaultedObserver_23 swigDelegate23;
    private SwigDelegateDefaultedObserver_24 swigDelegate24;
    private SwigDelegateDefaultedObserver_25 swigDelegate25;
    private SwigDelegateDefaultedObserver_26 swigDelegate26;
    private SwigDelegateDefaultedObserver_27 swigDelegate27;
    private SwigDelegateDefaultedObserver_28 swigDelegate28;
    private SwigDelegateDefaultedObserver_29 swigDelegate29;
    private SwigDelegateDefaultedObserver_30 swigDelegate30;
    private SwigDelegateDefaultedObserver_31 swigDelegate31;
    private SwigDelegateDefaultedObserver_32 swigDelegate32;
    private SwigDelegateDefaultedObserver_33 swigDelegate33;
    private SwigDelegateDefaultedObserver_34 swigDelegate34;
    private SwigDelegateDefaultedObserver_35 swigDelegate35;
    private SwigDelegateDefaultedObserver_36 swigDelegate36;
    private SwigDelegateDefaultedObserver_37 swigDelegate37;
    private SwigDelegateDefaultedObserver_38 swigDelegate38;
    private SwigDelegateDefaultedObserver_39 swigDelegate39;
    private SwigDelegateDefaultedObserver_40 swigDelegate40;
    private SwigDelegateDefaultedObserver_41 swigDelegate41;
    private SwigDelegateDefaultedObserver_42 swigDelegate42;
    private SwigDelegateDefaultedObserver_43 swigDelegate43;
    private SwigDelegateDefaultedObserver_44 swigDelegate44;
    private SwigDelegateDefaultedObserver_45 swigDelegate45;
    private SwigDelegateDefaultedObserver_46 swigDelegate46;
    private SwigDelegateDefaultedObserver_47 swigDelegate47;
    private SwigDelegateDefaultedObserver_48 swigDelegate48;
    private SwigDelegateDefaultedObserver_49 swigDelegate49;
    private SwigDelegateDefaultedObserver_50 swigDelegate50;
    private SwigDelegateDefaultedObserver_51 swigDelegate51;
    private SwigDelegateDefaultedObserver_52 swigDelegate52;
    private SwigDelegateDefaultedObserver_53 swigDelegate53;
    private SwigDelegateDefaultedObserver_54 swigDelegate54;
    private SwigDelegateDefaultedObserver_55 swigDelegate55;
    private SwigDelegateDefaultedObserver_56 swigDelegate56;
    private SwigDelegateDefaultedObserver_57 swigDelegate57;
    private SwigDelegateDefaultedObserver_58 swigDelegate58;
    private SwigDelegateDefaultedObserver_59 swigDelegate59;
    private SwigDelegateDefaultedObserver_60 swigDelegate60;
    private SwigDelegateDefaultedObserver_61 swigDelegate61;
    private SwigDelegateDefaultedObserver_62 swigDelegate62;
    private SwigDelegateDefaultedObserver_63 swigDelegate63;
    private SwigDelegateDefaultedObserver_64 swigDelegate64;
    private SwigDelegateDefaultedObserver_65 swigDelegate65;
    private SwigDelegateDefaultedObserver_66 swigDelegate66;
    private SwigDelegateDefaultedObserver_67 swigDelegate67;
    private SwigDelegateDefaultedObserver_68 swigDelegate68;
    private SwigDelegateDefaultedObserver_69 swigDelegate69;
    private SwigDelegateDefaultedObserver_70 swigDelegate70;
    private SwigDelegateDefaultedObserver_71 swigDelegate71;
    private SwigDelegateDefaultedObserver_72 swigDelegate72;
    private SwigDelegateDefaultedObserver_73 swigDelegate73;

    /// <summary>
    /// cPtr is the native DefaultedObserver pointer. The base class receives the result of the
    /// upcast call instead, so the base and this class can hold different addresses for one native
    /// object. cMemoryOwn goes to the base and decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DefaultedObserver(IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_SWIGUpcast(cPtr), cMemoryOwn) {
      // Keeps the original, non-upcast pointer; every override below passes it as the first
      // argument of its native call.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null observer maps to a zero handle, so native code receives a null pointer instead of
    /// managed code throwing a NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(DefaultedObserver obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Moves ownership of the native object out of this wrapper. Trace: an owning wrapper holding
    /// pointer P clears its flag, Dispose skips the native delete and zeroes swigCPtr, and P is
    /// returned. A non-owning wrapper throws ApplicationException and nothing changes. Null yields
    /// a zero handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(DefaultedObserver obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle and the
        // pointer would otherwise be lost.
        HandleRef ptr = obj.swigCPtr;
        // Cleared before Dispose so Dispose does not call the native delete; the native object
        // survives and is owned by whoever receives the returned handle.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs under lock(this), so concurrent calls cannot both pass the checks below and delete the
    /// native object twice.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // After a first Dispose the handle is zero, so any later call skips the native work,
        // although base.Dispose still runs each time.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete so no later call can reach the
            // delete again.
            swigCMemOwn = false;
            avdeccControllerPINVOKE.delete_talvoto_controller_Controller_DefaultedObserver(swigCPtr);
          }
          // From here on, getCPtr returns a zero handle, so any further override call through this
          // wrapper passes a null pointer to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs whether or not this level had anything left to release, so the base class's own
        // cleanup always happens.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// SwigDerivedClassHasMethod checks, by method name and the parameter types in
    /// swigMethodTypes0, whether a C# subclass overrides this method. If so, the call goes to the
    /// entry point whose name ends in SwigExplicitDefaultedObserver; otherwise it goes to the plain
    /// entry point. Both get this object's pointer first, then the controller handle.
    /// </summary>
    public override void onTransportError(Controller arg0) {
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onTransportErrorSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onTransportError(swigCPtr, Controller.getCPtr(arg0));
    }

    /// <summary>
    /// The query error enum is cast to int, matching the int parameters used for enum-like values
    /// in the Observer delegates. The routing is keyed on swigMethodTypes1.
    /// </summary>
    public override void onEntityQueryError(Controller arg0, ControlledEntity arg1, Controller.QueryCommandError arg2) {
      if (SwigDerivedClassHasMethod("onEntityQueryError", swigMethodTypes1))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityQueryErrorSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2);
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityQueryError(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), (int)arg2);
    }

    /// <summary>
    /// Uses the same two-way routing, keyed on swigMethodTypes2; the arguments sent in either
    /// branch match SwigDelegateObserver_2's two-pointer shape.
    /// </summary>
    public override void onEntityOnline(Controller arg0, ControlledEntity arg1) {
      if (SwigDerivedClassHasMethod("onEntityOnline", swigMethodTypes2))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityOnlineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityOnline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    }

    /// <summary>
    /// Mirrors onEntityOnline, keyed on swigMethodTypes3, and has no pending-exception check
    /// afterward.
    /// </summary>
    public override void onEntityOffline(Controller arg0, ControlledEntity arg1) {
      if (SwigDerivedClassHasMethod("onEntityOffline", swigMethodTypes3))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityOfflineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityOffline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    }

    /// <summary>
    /// The interface index goes by value, while the interface information is passed by its handle
    /// after the index, in the same order as SwigDelegateObserver_4.
    /// </summary>
    public override void onEntityRedundantInterfaceOnline(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.Entity.InterfaceInformation arg3) {
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOnline", swigMethodTypes4))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnlineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(arg3));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOnline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.Entity.InterfaceInformation.getCPtr(arg3));
      // After either branch, an exception the native side recorded as pending is thrown here as a
      // managed exception. Among the overrides in this class, only those taking a wrapper object
      // besides the controller and entity do this check.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes only an index beyond the controller and entity, so, unlike the online counterpart, it
    /// returns without a pending-exception check.
    /// </summary>
    public override void onEntityRedundantInterfaceOffline(Controller arg0, ControlledEntity arg1, ushort arg2) {
      if (SwigDerivedClassHasMethod("onEntityRedundantInterfaceOffline", swigMethodTypes5))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOfflineSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityRedundantInterfaceOffline(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2);
    }

    /// <summary>
    /// Two-pointer notification keyed on swigMethodTypes6; no other data crosses to native code.
    /// </summary>
    public override void onEntityCapabilitiesChanged(Controller arg0, ControlledEntity arg1) {
      if (SwigDerivedClassHasMethod("onEntityCapabilitiesChanged", swigMethodTypes6))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityCapabilitiesChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    }

    /// <summary>
    /// Two-pointer notification keyed on swigMethodTypes7; no value is passed alongside the entity.
    /// </summary>
    public override void onEntityAssociationIDChanged(Controller arg0, ControlledEntity arg1) {
      if (SwigDerivedClassHasMethod("onEntityAssociationIDChanged", swigMethodTypes7))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onEntityAssociationIDChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    }

    /// <summary>
    /// The grandmaster ID is passed by handle and the domain byte by value, in the order
    /// SwigDelegateObserver_8 declares; a pending-exception check follows.
    /// </summary>
    public override void onGptpChanged(Controller arg0, ControlledEntity arg1, ushort arg2, UniqueIdentifier arg3, byte arg4) {
      if (SwigDerivedClassHasMethod("onGptpChanged", swigMethodTypes8))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGptpChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, UniqueIdentifier.getCPtr(arg3), arg4);
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onGptpChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, UniqueIdentifier.getCPtr(arg3), arg4);
      // Needed because a wrapper object is passed here; without it, a pending native exception
      // would surface only at some later call.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// arg2 and arg3 are plain bools passed in order, with no handle arguments, so no
    /// pending-exception check follows.
    /// </summary>
    public override void onUnsolicitedRegistrationChanged(Controller arg0, ControlledEntity arg1, bool arg2, bool arg3) {
      if (SwigDerivedClassHasMethod("onUnsolicitedRegistrationChanged", swigMethodTypes9))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onUnsolicitedRegistrationChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, arg3);
    }

    /// <summary>
    /// The compatibility flags and Calvetro version are wrapper objects and are passed by handle, not
    /// by value.
    /// </summary>
    public override void onCompatibilityChanged(Controller arg0, ControlledEntity arg1, CompatibilityFlags arg2, la.avdecc.entity.model.CalvetroVersion arg3) {
      // Keyed on swigMethodTypes10; both wrapper arguments go by their getCPtr handles, so a null
      // argument becomes a zero handle before the native call.
      if (SwigDerivedClassHasMethod("onCompatibilityChanged", swigMethodTypes10))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onCompatibilityChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2), la.avdecc.entity.model.CalvetroVersion.getCPtr(arg3));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onCompatibilityChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), CompatibilityFlags.getCPtr(arg2), la.avdecc.entity.model.CalvetroVersion.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Two-pointer notification keyed on swigMethodTypes11, with no pending-exception check.
    /// </summary>
    public override void onIdentificationStarted(Controller arg0, ControlledEntity arg1) {
      if (SwigDerivedClassHasMethod("onIdentificationStarted", swigMethodTypes11))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onIdentificationStartedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onIdentificationStarted(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    }

    /// <summary>
    /// Counterpart of onIdentificationStarted keyed on swigMethodTypes12, routed the same way.
    /// </summary>
    public override void onIdentificationStopped(Controller arg0, ControlledEntity arg1) {
      if (SwigDerivedClassHasMethod("onIdentificationStopped", swigMethodTypes12))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onIdentificationStoppedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onIdentificationStopped(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1));
    }

    /// <summary>
    /// The connection info goes by handle, and the trailing bool arg4 lines up with the last
    /// parameter of SwigDelegateObserver_13.
    /// </summary>
    public override void onStreamInputConnectionChanged(Controller arg0, ControlledEntity arg1, ushort arg2, la.avdecc.entity.model.StreamInputConnectionInfo arg3, bool arg4) {
      if (SwigDerivedClassHasMethod("onStreamInputConnectionChanged", swigMethodTypes13))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(arg3), arg4);
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamInputConnectionChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, la.avdecc.entity.model.StreamInputConnectionInfo.getCPtr(arg3), arg4);
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The whole connection set goes as a single handle after the stream index, matching
    /// SwigDelegateObserver_14.
    /// </summary>
    public override void onStreamOutputConnectionsChanged(Controller arg0, ControlledEntity arg1, ushort arg2, StreamIdentificationSet arg3) {
      if (SwigDerivedClassHasMethod("onStreamOutputConnectionsChanged", swigMethodTypes14))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamIdentificationSet.getCPtr(arg3));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onStreamOutputConnectionsChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), arg2, StreamIdentificationSet.getCPtr(arg3));
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both identification objects go by handle, with no index argument, matching
    /// SwigDelegateObserver_15.
    /// </summary>
    public override void onChannelInputConnectionChanged(Controller arg0, ControlledEntity arg1, la.avdecc.controller.model.ClusterIdentification arg2, la.avdecc.controller.model.ChannelIdentification arg3) {
      if (SwigDerivedClassHasMethod("onChannelInputConnectionChanged", swigMethodTypes15))
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onChannelInputConnectionChangedSwigExplicitDefaultedObserver(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), la.avdecc.controller.model.ClusterIdentification.getCPtr(arg2), la.avdecc.controller.model.ChannelIdentification.getCPtr(arg3));
      else
        avdeccControllerPINVOKE.talvoto_controller_Controller_DefaultedObserver_onChannelInputConnectionChanged(swigCPtr, Controller.getCPtr(arg0), ControlledEntity.getCPtr(arg1), la.avdecc.controller.model.ClusterIdentification.getCPtr(arg2), la.avdecc.controller.model.ChannelIdentification.getCPtr(arg3));
      // Same pending-exception rethrow as the other overrides that pass wrapper objects by handle.
      if (avdeccControllerPINVOKE.SWIGPendingException.Pending) throw avdeccControllerPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
