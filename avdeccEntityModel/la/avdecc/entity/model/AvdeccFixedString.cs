/*
 * Wraps a native fixed string, built either empty or from a managed string, and reads its text
 * back through native toString and str. Both the debugger display and the overridden ToString go
 * through the native toString. The wrapper deletes the native object on Dispose or in the
 * finalizer only if it owns it, and then zeroes its handle.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The debugger calls toString, which crosses into native code on every display.
/// </summary>
[System.Diagnostics.DebuggerDisplay("{toString()}")]
public class AvdeccFixedString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrappers built with cMemoryOwn false never delete the native string.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AvdeccFixedString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AvdeccFixedString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AvdeccFixedString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs only once, because ownership was cleared just above.
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_AvdeccFixedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public AvdeccFixedString() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_AvdeccFixedString__SWIG_0(), true) {
  }

  public AvdeccFixedString(string str) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_AvdeccFixedString__SWIG_1(str), true) {
    // If the native constructor rejects str, the stored error is rethrown before the caller gets
    // the object.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    string ret = avdeccEntityModelPINVOKE.talvoto_entity_model_AvdeccFixedString_toString(swigCPtr);
    return ret;
  }

  public string str() {
    string ret = avdeccEntityModelPINVOKE.talvoto_entity_model_AvdeccFixedString_str(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Routing to the native toString keeps string formatting consistent with the debugger display.
  /// </summary>
  public override string ToString() {
    return toString();
  }

}

}
