/*
 * Wraps a native ADP message type value in a managed object that holds a native pointer and a flag
 * saying whether it owns that memory. The constructor takes a raw pointer and hands the upcast
 * form to the base, while the static properties fetch native constants and wrap them without
 * ownership, so disposing those wrappers leaves the constants alive. swigRelease can pass
 * ownership back to native code, and Dispose(bool) frees the native object only while this wrapper
 * still owns it.
 */
namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

/// <summary>
/// A ADP message type.
/// 
/// <para>This class represents a ADP message type. For all the constant, you
/// should use the one defined in this class.</para>
/// </summary>
[DebuggerDisplay("{toString()}")]
public class AdpMessageType : AdpMessageTypedDefine {
  /// <summary>
  /// Holds the pointer as this type sees it; the base is given the upcast pointer, which may
  /// differ, so each level keeps its own.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AdpMessageType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_AdpMessageType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AdpMessageType obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership out: a non-owning wrapper throws, otherwise the flag is cleared before
  /// disposal so the native object is not deleted, and the original handle is returned for the
  /// caller to free.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AdpMessageType obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two concurrent disposals from both reaching the native delete; once the handle
  /// is zeroed, repeat calls skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_AdpMessageType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static AdpMessageType EntityAvailable {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AdpMessageType_EntityAvailable_get();
      // A zero native pointer yields null; otherwise every read builds a new non-owning wrapper,
      // so two reads give distinct objects.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AdpMessageType(cPtr, false);
    } 
  }

  public static AdpMessageType EntityDeparting {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AdpMessageType_EntityDeparting_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AdpMessageType(cPtr, false);
    } 
  }

  public static AdpMessageType EntityDiscover {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AdpMessageType_EntityDiscover_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AdpMessageType(cPtr, false);
    } 
  }

  /// <summary>
  /// <para>Returns the printable version of the 'AdpMessageType'.</para>
  /// 
  /// <returns>A std::string representing the `AdpMessageType`.</returns>
  /// </summary>

  public string toString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_AdpMessageType_toString(swigCPtr);
  }

  /// <summary>
  /// <para>Returns the full printable version of the 'AdpMessageType'.</para>
  /// 
  /// <returns>A std::string representing the `AdpMessageType`.</returns>
  /// </summary>
  public override string ToString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_AdpMessageType_ToString(swigCPtr);
  }

}

}
