/*
 * Wraps a native unique identifier that is reached only through a handle, and reads its value and
 * validity through avdeccEntityModelPINVOKE. Each wrapper records whether it owns the native
 * object. Dispose and the finalizer delete that object only when it is owned, and then zero the
 * handle so later calls do nothing. Every public constructor and both factory methods create a new
 * native object and take ownership of it.
 */
namespace la.avdecc {

using System;
using System.Runtime.InteropServices;

public class UniqueIdentifier : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives the pointer is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false for cMemoryOwn when the native object belongs to someone else; disposal then leaves
  /// it alone.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public UniqueIdentifier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(UniqueIdentifier obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniqueIdentifier() {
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
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the object
          // twice.
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_UniqueIdentifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UniqueIdentifier() : this(avdeccEntityModelPINVOKE.new_talvoto_UniqueIdentifier__SWIG_0(), true) {
  }

  public UniqueIdentifier(ulong identifier) : this(avdeccEntityModelPINVOKE.new_talvoto_UniqueIdentifier__SWIG_1(identifier), true) {
  }

  public UniqueIdentifier(UniqueIdentifier other) : this(avdeccEntityModelPINVOKE.new_talvoto_UniqueIdentifier__SWIG_2(UniqueIdentifier.getCPtr(other)), true) {
    // Errors raised by the native copy are stored as pending and rethrown here as managed
    // exceptions.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getValue() {
    ulong ret = avdeccEntityModelPINVOKE.talvoto_UniqueIdentifier_getValue(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = avdeccEntityModelPINVOKE.talvoto_UniqueIdentifier_isValid(swigCPtr);
    return ret;
  }

  public static UniqueIdentifier getNullUniqueIdentifier() {
    UniqueIdentifier ret = new UniqueIdentifier(avdeccEntityModelPINVOKE.talvoto_UniqueIdentifier_getNullUniqueIdentifier(), true);
    return ret;
  }

  public static UniqueIdentifier getUninitializedUniqueIdentifier() {
    UniqueIdentifier ret = new UniqueIdentifier(avdeccEntityModelPINVOKE.talvoto_UniqueIdentifier_getUninitializedUniqueIdentifier(), true);
    return ret;
  }

}

}
