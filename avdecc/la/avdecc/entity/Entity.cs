/*
 * Wraps a native entity and its nested data records for access from managed code. Entity's getters
 * return counts directly as ushort, return the entity and model identifiers as owning
 * UniqueIdentifier wrappers, and return capability, interface and map objects as non-owning views.
 * CommonInformation and InterfaceInformation expose native fields as properties whose setters pass
 * the value's handle and whose getters build a fresh non-owning wrapper on each read. Each type
 * deletes its native object only while swigCMemOwn is set, and getInterfaceInformation is the one
 * getter here that checks for an exception left pending by native code.
 */
namespace la.avdecc.entity {

public class Entity : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared by swigRelease or by the first Dispose that deletes, so the native entity is deleted
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Entity(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Entity obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Entity obj) {
    if (obj != null) {
      // Throws before touching the handle, so a non-owning wrapper stays usable after a failed
      // release.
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

  ~Entity() {
    // Dispose(false) still deletes an owned native entity, since the cleanup does not depend on
    // the disposing flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads calling Dispose at once from both passing the nonzero check.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_entity_Entity(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public la.avdecc.UniqueIdentifier getEntityID() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getEntityID(swigCPtr);
    // Each call returns a new wrapper that owns its native pointer and deletes it when disposed or
    // finalized, unlike the non-owning entityID property of CommonInformation.
    la.avdecc.UniqueIdentifier ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, true);
    return ret;
  }

  public la.avdecc.UniqueIdentifier getEntityModelID() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getEntityModelID(swigCPtr);
    // Same ownership rule as getEntityID.
    la.avdecc.UniqueIdentifier ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, true);
    return ret;
  }

  public ushort getTalkerStreamSources() {
    // Counts come back as plain ushort values, so no wrapper or disposal is involved.
    ushort ret = avdeccPINVOKE.talvoto_entity_Entity_getTalkerStreamSources(swigCPtr);
    return ret;
  }

  public global::TalkerCapabilities getTalkerCapabilities() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getTalkerCapabilities(swigCPtr);
    // Non-owning view: disposing it clears the wrapper's handle without deleting anything native.
    global::TalkerCapabilities ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::TalkerCapabilities(cPtr, false);
    return ret;
  }

  public ushort getListenerStreamSinks() {
    ushort ret = avdeccPINVOKE.talvoto_entity_Entity_getListenerStreamSinks(swigCPtr);
    return ret;
  }

  public global::ListenerCapabilities getListenerCapabilities() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getListenerCapabilities(swigCPtr);
    global::ListenerCapabilities ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::ListenerCapabilities(cPtr, false);
    return ret;
  }

  public global::ControllerCapabilities getControllerCapabilities() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getControllerCapabilities(swigCPtr);
    global::ControllerCapabilities ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::ControllerCapabilities(cPtr, false);
    return ret;
  }

  /// <summary>
  /// interfaceIndex is not checked here. Any error native code reports through the exception
  /// callback is rethrown as ApplicationException after the wrapper is built, and a zero pointer
  /// with no error gives null.
  /// </summary>
  public la.avdecc.entity.Entity.InterfaceInformation getInterfaceInformation(ushort interfaceIndex) {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getInterfaceInformation(swigCPtr, interfaceIndex);
    la.avdecc.entity.Entity.InterfaceInformation ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.entity.Entity.InterfaceInformation(cPtr, false);
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::InterfaceInformationMap getInterfacesInformation() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_getInterfacesInformation(swigCPtr);
    // The map wrapper is non-owning, so disposing it never deletes the native map.
    global::InterfaceInformationMap ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::InterfaceInformationMap(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Record of an entity's common fields; each property maps one native field to a pair of get and
  /// set calls.
  /// </summary>
  public class CommonInformation : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public CommonInformation(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(CommonInformation obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(CommonInformation obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
        global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        // Ownership is cleared before Dispose here as well, so releasing never deletes the record.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  
    ~CommonInformation() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
  
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_talvoto_entity_Entity_CommonInformation(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    public la.avdecc.UniqueIdentifier entityID {
      set {
        // A null value passes a zero handle through getCPtr.
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityID_set(swigCPtr, la.avdecc.UniqueIdentifier.getCPtr(value));
      }
      get {
        global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityID_get(swigCPtr);
        // A new non-owning wrapper is built on each read, so two reads give two wrapper objects,
        // and disposing either leaves the native field in place.
        la.avdecc.UniqueIdentifier ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.UniqueIdentifier(cPtr, false);
        return ret;
      }
    }
  
    public global::EntityCapabilities entityCapabilities {
      set {
        // Setters take only a wrapper's handle, so a non-owning view obtained from a getter can be
        // passed back unchanged.
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityCapabilities_set(swigCPtr, global::EntityCapabilities.getCPtr(value));
      }
      get {
        global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_entityCapabilities_get(swigCPtr);
        global::EntityCapabilities ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::EntityCapabilities(cPtr, false);
        return ret;
      }
    }
  
    public ushort talkerStreamSources {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerStreamSources_set(swigCPtr, value);
      }
      get {
        // ushort maps straight across, so values span 0 to 65535; each get and set is a separate
        // native call with nothing cached.
        ushort ret = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerStreamSources_get(swigCPtr);
        return ret;
      }
    }
  
    public global::TalkerCapabilities talkerCapabilities {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerCapabilities_set(swigCPtr, global::TalkerCapabilities.getCPtr(value));
      }
      get {
        global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_talkerCapabilities_get(swigCPtr);
        global::TalkerCapabilities ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::TalkerCapabilities(cPtr, false);
        return ret;
      }
    }
  
    public ushort listenerStreamSinks {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerStreamSinks_set(swigCPtr, value);
      }
      get {
        ushort ret = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerStreamSinks_get(swigCPtr);
        return ret;
      }
    }
  
    public global::ListenerCapabilities listenerCapabilities {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerCapabilities_set(swigCPtr, global::ListenerCapabilities.getCPtr(value));
      }
      get {
        global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_CommonInformation_listenerCapabilities_get(swigCPtr);
        global::ListenerCapabilities ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::ListenerCapabilities(cPtr, false);
        return ret;
      }
    }
  }

  /// <summary>
  /// Per-interface record; unlike CommonInformation it can be created from managed code, through a
  /// parameterless constructor that allocates an owned native object.
  /// </summary>
  public class InterfaceInformation : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public InterfaceInformation(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(InterfaceInformation obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(InterfaceInformation obj) {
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
  
    ~InterfaceInformation() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
  
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Deletes only records this wrapper owns, such as ones made by the parameterless
            // constructor; views returned by Entity.getInterfaceInformation are created with
            // cMemoryOwn false and skip the delete.
            avdeccPINVOKE.delete_talvoto_entity_Entity_InterfaceInformation(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    public InterfaceInformation() : this(avdeccPINVOKE.new_talvoto_entity_Entity_InterfaceInformation(), true) {
    }
  
    public global::MacAddress macAddress {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_macAddress_set(swigCPtr, global::MacAddress.getCPtr(value));
      }
      get {
        global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_macAddress_get(swigCPtr);
        // Non-owning, like the capability getters on Entity.
        global::MacAddress ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::MacAddress(cPtr, false);
        return ret;
      }
    }
  
    public byte validTime {
      set {
        // byte limits the value to 0 through 255; it is passed to native code without conversion.
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_validTime_set(swigCPtr, value);
      }
      get {
        byte ret = avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_validTime_get(swigCPtr);
        return ret;
      }
    }
  
    public uint availableIndex {
      set {
        avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_availableIndex_set(swigCPtr, value);
      }
      get {
        uint ret = avdeccPINVOKE.talvoto_entity_Entity_InterfaceInformation_availableIndex_get(swigCPtr);
        return ret;
      }
    }
  }
}

}
