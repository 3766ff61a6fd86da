namespace la.avdecc.protocol {

using System;
using System.Runtime.InteropServices;

[System.Diagnostics.DebuggerDisplay("{toString()}")]
public class AcmpStatus : AcmpStatusTypedDefine {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AcmpStatus(IntPtr cPtr, bool cMemoryOwn) : base(avdeccEntityModelPINVOKE.talvoto_protocol_AcmpStatus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AcmpStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_protocol_AcmpStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string toString() {
    string ret = avdeccEntityModelPINVOKE.talvoto_protocol_AcmpStatus_toString(swigCPtr);
    return ret;
  }

}

}
