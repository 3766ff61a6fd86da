/*
 * Exposes the native AECP message type constants as managed wrapper objects over a native pointer
 * with an ownership flag. The constructor passes the upcast pointer to the base type and keeps the
 * original for its own native calls. Every static property asks the native side for a constant
 * and, if the pointer is non-zero, wraps it with ownership set to false. getCPtr and swigRelease
 * let other wrappers pass this object into native calls, the latter also giving up ownership.
 * Dispose(bool) deletes the native object only when owned and always chains to the base.
 */
namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

/// <summary>
/// A AECP message type.
/// 
/// <para>This class represents a AECP message type. For all the constant, you
/// should use the one defined in this class.</para>
/// </summary>
[DebuggerDisplay("{toString()}")]
public class AecpMessageType : AecpMessageTypedDefine {
  /// <summary>
  /// Pointer used for this type's native calls such as toString; it is zeroed on disposal, after
  /// which those calls receive a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true means this wrapper must delete the native object on disposal; the static
  /// properties below always pass false.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AecpMessageType(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, so a native call given a missing object receives a null
  /// pointer instead of the managed code throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AecpMessageType obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose is what stops the Dispose(bool) override from deleting the
  /// native object; the returned handle still holds the address, and the caller now owns it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AecpMessageType obj) {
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

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises disposal with other code locking the same object, so the
    // ownership check and the delete happen as one step.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_AecpMessageType(swigCPtr);
        }
        // The handle is reset whether or not the memory was owned, so a disposed non-owning
        // wrapper also stops pointing at the native constant.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base receives the same disposing flag and releases its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  public static AecpMessageType GalrilorCommand {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_GalrilorCommand_get();
      // Returns null when the native side yields a zero pointer, so callers should check before
      // use.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType GalrilorResponse {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_GalrilorResponse_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType AddressAccessCommand {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_AddressAccessCommand_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType AddressAccessResponse {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_AddressAccessResponse_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType AvcCommand {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_AvcCommand_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType AvcResponse {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_AvcResponse_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType VendorUniqueCommand {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_VendorUniqueCommand_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType VendorUniqueResponse {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_VendorUniqueResponse_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType HdcpGalrilorCommand {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_HdcpGalrilorCommand_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType HdcpGalrilorResponse {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_HdcpGalrilorResponse_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType ExtendedCommand {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_ExtendedCommand_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  public static AecpMessageType ExtendedResponse {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_ExtendedResponse_get();
      // Same pattern as the other constants: a fresh wrapper per read, never owning the native
      // value.
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpMessageType(cPtr, false);
    } 
  }

  /// <summary>
  /// <para>Returns the printable version of the 'AecpMessageType'.</para>
  /// 
  /// <returns>A std::string representing the `AecpMessageType`.</returns>
  /// </summary>

  public string toString() {
    // DebuggerDisplay on the class calls this method, so the debugger shows the short form while
    // ToString gives the full one through a separate native function.
    return avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_toString(swigCPtr);
  }

  /// <summary>
  /// <para>Returns the full printable version of the 'AecpMessageType'.</para>
  /// 
  /// <returns>A std::string representing the `AecpMessageType`.</returns>
  /// </summary>
  public override string ToString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_AecpMessageType_ToString(swigCPtr);
  }

}

}
