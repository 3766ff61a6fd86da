/*
 * Wraps a native optional clock source. The parameterless constructor makes an empty one, the
 * other stores an enum value, and has_value reports whether one is set. The enum crosses the
 * native boundary as an int in both directions.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An optional ClockSource: has_value is false when none is set.
/// </summary>
public class OptClockSource : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OptClockSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OptClockSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OptClockSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native optional only while owned, then zeroes the handle so a second Dispose or
  /// the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_OptClockSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owned by this wrapper, so Dispose deletes the native optional.
  /// </summary>
  public OptClockSource() : this(atdeccAutomationPINVOKE.new_OptClockSource__SWIG_0(), true) {
  }

  public OptClockSource(la.atdeccAutomation.ClockSource value) : this(atdeccAutomationPINVOKE.new_OptClockSource__SWIG_1((int)value), true) {
  }

  public bool has_value() {
    return atdeccAutomationPINVOKE.OptClockSource_has_value(swigCPtr);
  }

  public la.atdeccAutomation.ClockSource value() {
    // The int returned by the native call is cast straight back to ClockSource.
    return (la.atdeccAutomation.ClockSource)atdeccAutomationPINVOKE.OptClockSource_value(swigCPtr);
  }
}
