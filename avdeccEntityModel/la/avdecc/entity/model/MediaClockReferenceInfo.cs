/*
 * Wraps a native media clock reference info object behind a pointer handle and exposes its
 * optional priority, its domain name and value equality through P/Invoke calls. Each instance
 * either owns the native object (the public constructors) or only points at it (the pointer
 * constructor with cMemoryOwn false). Only an owner deletes the native object, on Dispose or
 * finalization. After native calls that can fail, a pending exception is checked and rethrown in
 * managed code.
 */
namespace la.avdecc.entity.model {
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class MediaClockReferenceInfo : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MediaClockReferenceInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(MediaClockReferenceInfo obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of failing here.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef swigRelease(MediaClockReferenceInfo obj) {
            if (obj != null) {
                // Only an owning wrapper can hand its native object to the caller. A non-owning
                // one throws.
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // The flag is cleared before Dispose, so Dispose zeroes the handle without
                // deleting the native object, which the returned handle still points at.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, global::System.IntPtr.Zero);
            }
        }
        
        ~MediaClockReferenceInfo() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing) {
            // The lock serializes Dispose and the finalizer. Clearing the flag and zeroing the
            // handle make every later call a no-op, so the object is deleted at most once.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        avdeccEntityModelPINVOKE.delete_talvoto_entity_model_MediaClockReferenceInfo(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }
        
    public byte? userMediaClockPriority {
      set {
        // Null becomes an empty OptUInt8, which clears the priority. A value such as 5 is stored
        // as a present 5.
        OptUInt8 temp = value.HasValue ? new OptUInt8(value.Value) : new OptUInt8();
        avdeccEntityModelPINVOKE.talvoto_entity_model_MediaClockReferenceInfo_userMediaClockPriority_set(swigCPtr, OptUInt8.getCPtr(temp));if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The returned native optional is wrapped with false as its ownership flag. An empty
        // optional comes back as null.
        OptUInt8 ret = new OptUInt8(avdeccEntityModelPINVOKE.talvoto_entity_model_MediaClockReferenceInfo_userMediaClockPriority_get(swigCPtr), false); if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
        return ret.has_value()?ret.value():new Nullable<byte>();
      } 
    }
    
    public AvdeccFixedString mediaClockDomainName {
      set {
        avdeccEntityModelPINVOKE.talvoto_entity_model_MediaClockReferenceInfo_mediaClockDomainName_set(swigCPtr, AvdeccFixedString.getCPtr(value));
      } 
      get {
        global::System.IntPtr cPtr = avdeccEntityModelPINVOKE.talvoto_entity_model_MediaClockReferenceInfo_mediaClockDomainName_get(swigCPtr);
        // A zero pointer yields null. Otherwise the wrapper is created with false as its ownership
        // flag.
        AvdeccFixedString ret = (cPtr == global::System.IntPtr.Zero) ? null : new AvdeccFixedString(cPtr, false);
        return ret;
      } 
    }
    
    public MediaClockReferenceInfo() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_MediaClockReferenceInfo__SWIG_0(), true) {
    }
    
    /// <summary>
    /// The native copy is owned by the new instance. A null argument passes a zero pointer, and any
    /// native failure surfaces as the pending exception.
    /// </summary>
    public MediaClockReferenceInfo(MediaClockReferenceInfo other) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_MediaClockReferenceInfo__SWIG_1(MediaClockReferenceInfo.getCPtr(other)), true) {
      if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool Equals(MediaClockReferenceInfo other) {
      // This compares the native contents, not managed references.
      bool ret = avdeccEntityModelPINVOKE.talvoto_entity_model_MediaClockReferenceInfo_Equals(swigCPtr, MediaClockReferenceInfo.getCPtr(other));
      if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    }

}
