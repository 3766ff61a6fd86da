/*
 * A managed wrapper around a native virtual node that holds a handle to it. The handle comes
 * either from an existing pointer plus an ownership flag, or from a newly created native node that
 * the wrapper owns. Dispose deletes the native object only while the wrapper owns it. swigRelease
 * hands that ownership to the caller.
 */
namespace la.avdecc.controller.model
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::la.avdecc;
    using global::la.avdecc.entity.model;

    public class VirtualNode : Node
    {
        /// <summary>
        /// This class's own view of the native pointer. The base class is given an upcast pointer
        /// separately.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public VirtualNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(avdeccControllerPINVOKE.talvoto_controller_model_VirtualNode_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(VirtualNode obj) {
            // A null wrapper maps to a zero handle, so callers can pass null straight through.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Runtime.InteropServices.HandleRef swigRelease(VirtualNode obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // Ownership is cleared before Dispose, so Dispose skips the native delete and the
                // returned pointer stays valid for the caller.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
          }

  protected override void Dispose(bool disposing) {
    // Locking keeps concurrent Dispose calls from deleting the native node twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccControllerPINVOKE.delete_talvoto_controller_model_VirtualNode(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose into a no-op for this class.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each get or set goes straight to the native field, and nothing is cached on the managed side.
  /// </summary>
  public uint virtualIndex { get {
      return avdeccControllerPINVOKE.talvoto_controller_model_VirtualNode_virtualIndex_get(swigCPtr);
    } set {
      avdeccControllerPINVOKE.talvoto_controller_model_VirtualNode_virtualIndex_set(swigCPtr, value);
    } }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose deletes the new native node.
  /// </summary>
  public VirtualNode(DescriptorType descriptorType, uint virtualIndex) : this(avdeccControllerPINVOKE.new_talvoto_controller_model_VirtualNode((int)descriptorType, virtualIndex), true) {
  }

}

}
