/*
 * Wraps a native version value held behind an IntPtr handle. It can be built from a single uint,
 * from two to four byte components, from a string, or as a copy. Every public constructor except
 * the raw-pointer one marks the wrapper as owning. Component getters, string conversions and
 * Equals all forward swigCPtr to avdeccEntityModelPINVOKE. Ownership and disposal follow the same
 * swigCMemOwn rules as the other wrappers: an owning wrapper deletes the native object once, then
 * zeroes its handle.
 */
namespace la.avdecc.entity.model {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class CalvetroVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CalvetroVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CalvetroVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef swigRelease(CalvetroVersion obj) {
    if (obj != null) {
      // Releasing a non-owning wrapper throws. Otherwise the pointer is returned live and this
      // wrapper is left with a zero handle.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CalvetroVersion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus clearing swigCMemOwn before the native delete ensure a second Dispose, or the
    // finalizer, does not delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccEntityModelPINVOKE.delete_talvoto_entity_model_CalvetroVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CalvetroVersion() : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_0(), true) {
  }

  /// <summary>
  /// The uint is passed unchanged to native code. getValue reads the stored uint back, and setValue
  /// replaces it.
  /// </summary>
  public CalvetroVersion(uint version) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_1(version), true) {
  }

  public CalvetroVersion(byte majorVersion, byte minorVersion, byte patchVersion, byte buildVersion) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_2(majorVersion, minorVersion, patchVersion, buildVersion), true) {
  }

  public CalvetroVersion(byte majorVersion, byte minorVersion, byte patchVersion) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_3(majorVersion, minorVersion, patchVersion), true) {
  }

  public CalvetroVersion(byte majorVersion, byte minorVersion) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_4(majorVersion, minorVersion), true) {
  }

  /// <summary>
  /// Of the constructors, only this one and the copy constructor check for a pending native
  /// exception, so a string the native side rejects surfaces here as a managed exception.
  /// </summary>
  public CalvetroVersion(string version) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_5(version), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(uint version) {
    avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_setValue(swigCPtr, version);
  }

  public uint getValue() {
    uint ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_getValue(swigCPtr);
    return ret;
  }

  public byte getMajorVersion() {
    byte ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_getMajorVersion(swigCPtr);
    return ret;
  }

  public byte getMinorVersion() {
    byte ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_getMinorVersion(swigCPtr);
    return ret;
  }

  public byte getPatchVersion() {
    byte ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_getPatchVersion(swigCPtr);
    return ret;
  }

  public byte getBuildVersion() {
    byte ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_getBuildVersion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// digits is forwarded unchanged to the native conversion. The parameterless to_string and
  /// toString each call their own native entry point.
  /// </summary>
  public string to_string(ulong digits) {
    string ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_to_string__SWIG_0(swigCPtr, digits);
    return ret;
  }

  public string to_string() {
    string ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_to_string__SWIG_1(swigCPtr);
    return ret;
  }

  public string toString() {
    string ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_toString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null argument becomes a zero handle through getCPtr before the native copy is attempted.
  /// </summary>
  public CalvetroVersion(CalvetroVersion arg0) : this(avdeccEntityModelPINVOKE.new_talvoto_entity_model_CalvetroVersion__SWIG_6(CalvetroVersion.getCPtr(arg0)), true) {
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is an overload, not an override of object.Equals, so it is used only when the argument is
  /// statically typed as CalvetroVersion. GetHashCode and == are unaffected.
  /// </summary>
  public bool Equals(CalvetroVersion other) {
    bool ret = avdeccEntityModelPINVOKE.talvoto_entity_model_CalvetroVersion_Equals(swigCPtr, CalvetroVersion.getCPtr(other));
    if (avdeccEntityModelPINVOKE.SWIGPendingException.Pending) throw avdeccEntityModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
