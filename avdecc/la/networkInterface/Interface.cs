/*
 * A read-only view of a native network interface record. Every property calls the native getter on
 * each read, so no value is cached here. Object-valued properties come back as fresh non-owning
 * wrappers. Interfaces passed to NetworkInterfaceHelper observer callbacks are built without
 * ownership.
 */
namespace la.networkInterface {

public class Interface : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Interface(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its memory. Otherwise it clears ownership so Dispose only
  /// zeroes the handle, then returns the earlier handle. Null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Interface obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Interface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owning wrapper deletes the native interface. Wrappers from callbacks just zero their
  /// handle, and later property reads then pass a zero handle to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_networkInterface_Interface(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string is marshalled from native code on every read, and so are description and alias
  /// below.
  /// </summary>
  public string id {
    get {
      string ret = avdeccPINVOKE.la_networkInterface_Interface_id_get(swigCPtr);
      return ret;
    }
  }

  public string description {
    get {
      string ret = avdeccPINVOKE.la_networkInterface_Interface_description_get(swigCPtr);
      return ret;
    }
  }

  public string alias {
    get {
      string ret = avdeccPINVOKE.la_networkInterface_Interface_alias_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the result leaves the native address alone. A zero
  /// pointer gives null.
  /// </summary>
  public global::MacAddress macAddress {
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.la_networkInterface_Interface_macAddress_get(swigCPtr);
      global::MacAddress ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::MacAddress(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Each read builds a new non-owning collection wrapper around the native pointer.
  /// </summary>
  public global::IPAddressInfos ipAddressInfos {
    get {
      global::System.IntPtr cPtr = avdeccPINVOKE.la_networkInterface_Interface_ipAddressInfos_get(swigCPtr);
      global::IPAddressInfos ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::IPAddressInfos(cPtr, false);
      return ret;
    }
  }

  public la.networkInterface.Interface.Type type {
    get {
      // The native integer is cast straight to Type. A value outside 1 to 4 still casts, giving an
      // unnamed enum value.
      la.networkInterface.Interface.Type ret = (la.networkInterface.Interface.Type)avdeccPINVOKE.la_networkInterface_Interface_type_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// This reflects the native state at the moment of the read. NetworkInterfaceHelper observers are
  /// told about changes to it.
  /// </summary>
  public bool isEnabled {
    get {
      bool ret = avdeccPINVOKE.la_networkInterface_Interface_isEnabled_get(swigCPtr);
      return ret;
    }
  }

  public bool isConnected {
    get {
      bool ret = avdeccPINVOKE.la_networkInterface_Interface_isConnected_get(swigCPtr);
      return ret;
    }
  }

  public bool isVirtual {
    get {
      bool ret = avdeccPINVOKE.la_networkInterface_Interface_isVirtual_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Plain numbered values starting at 1, matched against the native integer by the type getter.
  /// </summary>
  public enum Type {
    PhysicalNetwork = 1,
    VirtualNetwork = 2,
    SharedMemory = 3,
    USB = 4
  }
}

}
