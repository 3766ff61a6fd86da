/*
 * Wraps a native ordered list of channel mappings that managed code can create empty and own, grow
 * with Add, and read back in index order. Enumeration calls getitem for positions 0 to Count-1.
 * Each item it returns is a non-owning wrapper around the native element.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The channel mappings of a configuration, in order.
/// </summary>
public class ChannelMappings : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<la.atdeccAutomation.ChannelMapping> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the parameterless constructor, so a list built there is deleted by Dispose; lists
  /// wrapped from an existing pointer with false are not.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ChannelMappings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ChannelMappings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChannelMappings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_ChannelMappings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native list is created here and owned by this wrapper.
  /// </summary>
  public ChannelMappings() : this(atdeccAutomationPINVOKE.new_ChannelMappings(), true) {
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public void Add(la.atdeccAutomation.ChannelMapping x) {
    atdeccAutomationPINVOKE.ChannelMappings_Add(swigCPtr, la.atdeccAutomation.ChannelMapping.getCPtr(x));
    // Any native error recorded during the add is rethrown here as a managed exception.
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::System.Collections.Generic.IEnumerator<la.atdeccAutomation.ChannelMapping> GetEnumerator() {
    // Count is read once when enumeration starts. For example, 4 mappings yield indexes 0 through
    // 3, even if more are added during the loop.
    int count = Count;
    for (int i = 0; i < count; i++) {
      yield return getitem(i);
    }
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  private uint size() {
    uint ret = atdeccAutomationPINVOKE.ChannelMappings_size(swigCPtr);
    return ret;
  }

  private la.atdeccAutomation.ChannelMapping getitem(int index) {
    // Built with ownership false, so the wrapper never deletes the element it points to.
    la.atdeccAutomation.ChannelMapping ret = new la.atdeccAutomation.ChannelMapping(atdeccAutomationPINVOKE.ChannelMappings_getitem(swigCPtr, index), false);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
