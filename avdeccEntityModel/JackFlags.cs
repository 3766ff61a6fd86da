/*
 * Gives managed code a handle on a native set of JackFlag bits stored as a 16-bit ushort, with
 * each method a thin call into avdeccEntityModelPINVOKE. Cleanup depends on ownership: the
 * parameterless constructor creates and owns a native object, while set, reset, orEqual and
 * andEqual return wrappers that only borrow a pointer. Dispose, the finalizer and swigRelease all
 * go through Dispose(bool), which deletes the native object at most once and only when the wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

public class JackFlags : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public JackFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper itself is stored in the HandleRef, so it stays alive across native calls that
    // use this pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(JackFlags obj) {
    // A null argument yields a zero handle, which is what a null other turns into in isEqual,
    // orEqual and the other comparisons.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(JackFlags obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would hand out memory this wrapper was never responsible for,
      // so it is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that the native object survives; the handle saved
      // just above is then returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~JackFlags() {
    // Dispose(bool) never reads disposing, so finalization and an explicit Dispose take the same
    // path.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zeroed, later Dispose calls and the finalizer find nothing to free.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_JackFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public JackFlags() : this(avdeccEntityModelPINVOKE.new_JackFlags(), true) {
  }

  public void assign(ushort value) {
    avdeccEntityModelPINVOKE.JackFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.JackFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.JackFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  public JackFlags set(la.avdecc.entity.JackFlag flag) {
    // The new wrapper does not own the returned pointer, so its Dispose never deletes the native
    // object.
    JackFlags ret = new JackFlags(avdeccEntityModelPINVOKE.JackFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public JackFlags reset(la.avdecc.entity.JackFlag flag) {
    JackFlags ret = new JackFlags(avdeccEntityModelPINVOKE.JackFlags_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.JackFlags_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.JackFlags_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.JackFlags_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccEntityModelPINVOKE.JackFlags_count(swigCPtr);
    return ret;
  }

  public ushort value() {
    ushort ret = avdeccEntityModelPINVOKE.JackFlags_value(swigCPtr);
    return ret;
  }

  public bool isEqual(JackFlags other) {
    bool ret = avdeccEntityModelPINVOKE.JackFlags_isEqual(swigCPtr, JackFlags.getCPtr(other));
    // Errors raised inside native code are stored as pending and surface here as a managed
    // exception after the call returns.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(JackFlags other) {
    bool ret = avdeccEntityModelPINVOKE.JackFlags_isDifferent(swigCPtr, JackFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JackFlags orEqual(JackFlags other) {
    JackFlags ret = new JackFlags(avdeccEntityModelPINVOKE.JackFlags_orEqual(swigCPtr, JackFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JackFlags andEqual(JackFlags other) {
    JackFlags ret = new JackFlags(avdeccEntityModelPINVOKE.JackFlags_andEqual(swigCPtr, JackFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.JackFlag at(ulong setPosition) {
    // setPosition is passed to native code unchecked, and the int it returns is cast to JackFlag
    // without validation.
    la.avdecc.entity.JackFlag ret = (la.avdecc.entity.JackFlag)avdeccEntityModelPINVOKE.JackFlags_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.entity.JackFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.JackFlags_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static ulong getPosition(la.avdecc.entity.JackFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.JackFlags_getPosition((int)value);
    return ret;
  }

  public bool Equals(JackFlags other) {
    bool ret = avdeccEntityModelPINVOKE.JackFlags_Equals(swigCPtr, JackFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetched once from native code at type initialization and shared by every instance.
  /// </summary>
  public static readonly ulong value_size = avdeccEntityModelPINVOKE.JackFlags_value_size_get();

}
