/*
 * Wraps native AcquireEntity flag values, exposing None, Persistent and Release as static
 * properties that build non-owning wrappers over native constants. The wrapper keeps its own
 * native pointer and passes the upcast pointer to its base type. Ownership starts from the
 * constructor argument, can be handed back through swigRelease, and decides whether Dispose(bool)
 * deletes the native object before clearing the handle.
 */
namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

/// <summary>
/// A AcquireEntity flags.
/// 
/// <para>This class represents a AcquireEntity flags.</para>
/// </summary>
[DebuggerDisplay("{toString()}")]
public class GalrilorAcquireEntityFlags : GalrilorAcquireEntityFlagsTypedDefine {
  /// <summary>
  /// Zeroed by Dispose(bool), after which toString and ToString pass a null handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public GalrilorAcquireEntityFlags(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAcquireEntityFlags_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(GalrilorAcquireEntityFlags obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a wrapper that does not own its memory, such as one read from
  /// None, Persistent or Release.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(GalrilorAcquireEntityFlags obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose so that the native object survives and the returned handle stays
      // valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Only an owned, non-zero handle reaches the native delete; the flag is cleared first so a later
  /// call cannot delete it again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_GalrilorAcquireEntityFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GalrilorAcquireEntityFlags None {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAcquireEntityFlags_None_get();
      // A new non-owning wrapper per read; disposing it does not touch the native constant.
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAcquireEntityFlags(cPtr, false);
    } 
  }

  public static GalrilorAcquireEntityFlags Persistent {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAcquireEntityFlags_Persistent_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAcquireEntityFlags(cPtr, false);
    } 
  }

  public static GalrilorAcquireEntityFlags Release {
    get {
      global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAcquireEntityFlags_Release_get();
      return (cPtr == global::System.IntPtr.Zero) ? null : new GalrilorAcquireEntityFlags(cPtr, false);
    } 
  }

  /// <summary>
  /// <para>Returns the printable version of the 'GalrilorAcquireEntityFlags'.</para>
  /// 
  /// <returns>A std::string representing the `GalrilorAcquireEntityFlags`.</returns>
  /// </summary>

  public string toString() {
    // Short printable form, used by the DebuggerDisplay attribute.
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAcquireEntityFlags_toString(swigCPtr);
  }

  /// <summary>
  /// <para>Returns the full printable version of the 'GalrilorAcquireEntityFlags'.</para>
  /// 
  /// <returns>A std::string representing the `GalrilorAcquireEntityFlags`.</returns>
  /// </summary>
  public override string ToString() {
    // Overrides object.ToString, so string formatting and interpolation get this full form.
    return avdeccEntityModelPINVOKE.talvoto_protocol_GalrilorAcquireEntityFlags_ToString(swigCPtr);
  }

}

}
