/*
 * Wraps a native set of EntityCounterValidFlag bits whose raw form is a 32-bit uint, and sends
 * every operation through avdeccEntityModelPINVOKE using the pointer held in swigCPtr. A wrapper
 * either owns its native object, as one made by the parameterless constructor does, or only
 * borrows a pointer, as the results of set, reset, orEqual and andEqual do. Only an owning wrapper
 * deletes the native object, through Dispose or finalization. Comparison and combining calls check
 * for an error left pending by native code and rethrow it before returning.
 */
using System;
using System.Runtime.InteropServices;

public class EntityCounterValidFlags : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so finalization
  /// cannot delete the object while a call is in progress; it is zeroed once the wrapper is
  /// disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete its native object; it is cleared before the delete so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public EntityCounterValidFlags(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(EntityCounterValidFlags obj) {
    // A null wrapper becomes a zero handle instead of throwing, so null can be passed straight
    // into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(EntityCounterValidFlags obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on; a borrowed wrapper, such as one returned by
      // set or orEqual, throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field, and clearing ownership first makes
      // Dispose skip the native delete, so the caller gets back a live pointer that it now owns.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~EntityCounterValidFlags() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer has nothing left to do, so it is taken off the
    // finalization queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance stops an explicit Dispose and the finalizer from both deleting the same
    // native object.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so repeat calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_EntityCounterValidFlags(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public EntityCounterValidFlags() : this(avdeccEntityModelPINVOKE.new_EntityCounterValidFlags(), true) {
  }

  public void assign(uint value) {
    avdeccEntityModelPINVOKE.EntityCounterValidFlags_assign(swigCPtr, value);
  }

  public bool test(la.avdecc.entity.EntityCounterValidFlag flag) {
    bool ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_test(swigCPtr, (int)flag);
    return ret;
  }

  public EntityCounterValidFlags set(la.avdecc.entity.EntityCounterValidFlag flag) {
    // The result is wrapped without ownership, so disposing it never deletes native memory.
    EntityCounterValidFlags ret = new EntityCounterValidFlags(avdeccEntityModelPINVOKE.EntityCounterValidFlags_set(swigCPtr, (int)flag), false);
    return ret;
  }

  public EntityCounterValidFlags reset(la.avdecc.entity.EntityCounterValidFlag flag) {
    EntityCounterValidFlags ret = new EntityCounterValidFlags(avdeccEntityModelPINVOKE.EntityCounterValidFlags_reset(swigCPtr, (int)flag), false);
    return ret;
  }

  public void clear() {
    avdeccEntityModelPINVOKE.EntityCounterValidFlags_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_empty(swigCPtr);
    return ret;
  }

  public ulong size() {
    ulong ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_size(swigCPtr);
    return ret;
  }

  public ulong count() {
    ulong ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_count(swigCPtr);
    return ret;
  }

  public uint value() {
    uint ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_value(swigCPtr);
    return ret;
  }

  public bool isEqual(EntityCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_isEqual(swigCPtr, EntityCounterValidFlags.getCPtr(other));
    // A null other reaches native code as a zero handle; any error recorded there is rethrown here
    // rather than lost.
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDifferent(EntityCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_isDifferent(swigCPtr, EntityCounterValidFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityCounterValidFlags orEqual(EntityCounterValidFlags other) {
    EntityCounterValidFlags ret = new EntityCounterValidFlags(avdeccEntityModelPINVOKE.EntityCounterValidFlags_orEqual(swigCPtr, EntityCounterValidFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityCounterValidFlags andEqual(EntityCounterValidFlags other) {
    EntityCounterValidFlags ret = new EntityCounterValidFlags(avdeccEntityModelPINVOKE.EntityCounterValidFlags_andEqual(swigCPtr, EntityCounterValidFlags.getCPtr(other)), false);
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public la.avdecc.entity.EntityCounterValidFlag at(ulong setPosition) {
    // The native int is cast back to the enum without checking that it names a defined member.
    la.avdecc.entity.EntityCounterValidFlag ret = (la.avdecc.entity.EntityCounterValidFlag)avdeccEntityModelPINVOKE.EntityCounterValidFlags_at(swigCPtr, setPosition);
    return ret;
  }

  public ulong getBitSetPosition(la.avdecc.entity.EntityCounterValidFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_getBitSetPosition(swigCPtr, (int)value);
    return ret;
  }

  public static ulong getPosition(la.avdecc.entity.EntityCounterValidFlag value) {
    ulong ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_getPosition((int)value);
    return ret;
  }

  public bool Equals(EntityCounterValidFlags other) {
    bool ret = avdeccEntityModelPINVOKE.EntityCounterValidFlags_Equals(swigCPtr, EntityCounterValidFlags.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code once when the type is initialized, not once per instance.
  /// </summary>
  public static readonly ulong value_size = avdeccEntityModelPINVOKE.EntityCounterValidFlags_value_size_get();

}
