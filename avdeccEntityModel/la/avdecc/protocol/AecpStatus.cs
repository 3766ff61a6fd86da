namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

/// <summary>
/// A AECP status.
/// 
/// <para>This class represents a AECP status. For all the constant, you should
/// use the one defined in this class.</para>
/// </summary>
[DebuggerDisplay("{toString()}")]
public class AecpStatus : AecpStatusTypedDefine {
  /// <summary>
  /// Kept alongside the base pointer because GalrilorAecpStatus derives from this class and each level
  /// tracks its own native address.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AecpStatus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_AecpStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AecpStatus obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AecpStatus obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its memory; otherwise this throws instead of returning
      // a handle.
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
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first prevents a second delete if Dispose runs again.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_AecpStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static AecpStatus Success {
    get {
      // Returns a non-owning wrapper over a shared native constant. Disposing it leaves the
      // constant intact, and null is returned if the native getter yields a zero pointer.
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpStatus_Success_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpStatus(cPtr, false);
    } 
  }

  public static AecpStatus NotImplemented {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_AecpStatus_NotImplemented_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new AecpStatus(cPtr, false);
    } 
  }

  /// <summary>
  /// <para>Returns the printable version of the 'AecpStatus'.</para>
  /// 
  /// <returns>A std::string representing the `AecpStatus`.</returns>
  /// </summary>

  public string toString() {
    // Short printable form, shown in the debugger.
    return avdeccEntityModelPINVOKE.talvoto_protocol_AecpStatus_toString(swigCPtr);
  }

  /// <summary>
  /// <para>Returns the full printable version of the 'AecpStatus'.</para>
  /// 
  /// <returns>A std::string representing the `AecpStatus`.</returns>
  /// </summary>
  public override string ToString() {
    return avdeccEntityModelPINVOKE.talvoto_protocol_AecpStatus_ToString(swigCPtr);
  }

}

}
