/*
 * Lets managed code observe network interface changes reported by a native helper. getInstance
 * wraps the helper without ownership. A caller subclasses Observer, overrides any of its seven
 * callbacks, passes it to registerObserver, and later to unregisterObserver. On construction, an
 * Observer creates an owned native observer and finds the overridden callbacks by reflection. It
 * hands one delegate per override to native code. When an event fires, the delegate wraps the raw
 * pointers in non-owning Interface, IPAddressInfos or Gateways objects and calls the override.
 */
namespace la.networkInterface {

public class NetworkInterfaceHelper : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public NetworkInterfaceHelper(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NetworkInterfaceHelper obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A non-owned helper throws ApplicationException here, and wrappers from getInstance are
  /// non-owned. An owned one has its flag cleared before Dispose zeroes the handle, and the prior
  /// handle is returned. Null yields a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(NetworkInterfaceHelper obj) {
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

  ~NetworkInterfaceHelper() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native helper is deleted only when this wrapper owns it. The handle is zeroed under the
  /// lock either way, so repeated calls are no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_la_networkInterface_NetworkInterfaceHelper(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new Logger-style non-owning wrapper, so disposing it
  /// never deletes the native helper. A zero pointer gives null.
  /// </summary>
  public static la.networkInterface.NetworkInterfaceHelper getInstance() {
    global::System.IntPtr cPtr = avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_getInstance();
    la.networkInterface.NetworkInterfaceHelper ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.networkInterface.NetworkInterfaceHelper(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the observer's handle is passed, and null goes down as a zero handle. A pending exception
  /// recorded during the native call is rethrown after it returns.
  /// </summary>
  public void registerObserver(la.networkInterface.NetworkInterfaceHelper.Observer observer) {
    avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_registerObserver(swigCPtr, la.networkInterface.NetworkInterfaceHelper.Observer.getCPtr(observer));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr returns the current handle, which Dispose zeroes. Calling this after the observer is
  /// disposed therefore sends a zero handle rather than the one registered.
  /// </summary>
  public void unregisterObserver(la.networkInterface.NetworkInterfaceHelper.Observer observer) {
    avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_unregisterObserver(swigCPtr, la.networkInterface.NetworkInterfaceHelper.Observer.getCPtr(observer));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native-backed observer whose virtual callbacks a managed subclass may override. Only
  /// overridden callbacks get a delegate wired to the native object at construction.
  /// </summary>
  public class Observer : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Observer(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Observer obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// An observer not owning its native object cannot be released and throws. Otherwise ownership
    /// is cleared so Dispose deletes nothing, and the prior handle is returned. Null input returns
    /// a zero handle.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef swigRelease(Observer obj) {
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

    ~Observer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// An owning observer deletes its native object once, clearing the flag first. Every path then
    /// zeroes the handle, so a second call does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_la_networkInterface_NetworkInterfaceHelper_Observer(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The chained constructor creates a new native observer and takes ownership. The handle must
    /// already be set before SwigDirectorConnect gives it to native code.
    /// </summary>
    public Observer() : this(avdeccPINVOKE.new_la_networkInterface_NetworkInterfaceHelper_Observer(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// The base version forwards to the native implementation and rethrows any pending exception. A
    /// native event reaches this virtual method through its delegate, so a subclass override runs
    /// instead.
    /// </summary>
    public virtual void onInterfaceAdded(la.networkInterface.Interface intfc) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAdded(swigCPtr, la.networkInterface.Interface.getCPtr(intfc));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same forwarding as onInterfaceAdded; a null interface is sent as a zero handle.
    /// </summary>
    public virtual void onInterfaceRemoved(la.networkInterface.Interface intfc) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceRemoved(swigCPtr, la.networkInterface.Interface.getCPtr(intfc));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceEnabledStateChanged(la.networkInterface.Interface intfc, bool isEnabled) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceEnabledStateChanged(swigCPtr, la.networkInterface.Interface.getCPtr(intfc), isEnabled);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The bool is passed through unchanged alongside the interface handle.
    /// </summary>
    public virtual void onInterfaceConnectedStateChanged(la.networkInterface.Interface intfc, bool isConnected) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceConnectedStateChanged(swigCPtr, la.networkInterface.Interface.getCPtr(intfc), isConnected);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The alias string is marshalled to native code as is.
    /// </summary>
    public virtual void onInterfaceAliasChanged(la.networkInterface.Interface intfc, string alias) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceAliasChanged(swigCPtr, la.networkInterface.Interface.getCPtr(intfc), alias);
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both arguments go down as handles, and a null collection becomes a zero handle.
    /// </summary>
    public virtual void onInterfaceIPAddressInfosChanged(la.networkInterface.Interface intfc, global::IPAddressInfos ipAddressInfos) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceIPAddressInfosChanged(swigCPtr, la.networkInterface.Interface.getCPtr(intfc), global::IPAddressInfos.getCPtr(ipAddressInfos));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onInterfaceGateWaysChanged(la.networkInterface.Interface intfc, global::Gateways gateways) {
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_onInterfaceGateWaysChanged(swigCPtr, la.networkInterface.Interface.getCPtr(intfc), global::Gateways.getCPtr(gateways));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Delegate N pairs with swigMethodTypesN and with the Nth callback name. Any callback not
    /// overridden leaves its delegate null, so native code receives a null for it. The seven
    /// arguments to the native connect call must stay in the order 0 to 6.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onInterfaceAdded", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonInterfaceAdded);
      if (SwigDerivedClassHasMethod("onInterfaceRemoved", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodonInterfaceRemoved);
      if (SwigDerivedClassHasMethod("onInterfaceEnabledStateChanged", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodonInterfaceEnabledStateChanged);
      if (SwigDerivedClassHasMethod("onInterfaceConnectedStateChanged", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodonInterfaceConnectedStateChanged);
      if (SwigDerivedClassHasMethod("onInterfaceAliasChanged", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateObserver_4(SwigDirectorMethodonInterfaceAliasChanged);
      if (SwigDerivedClassHasMethod("onInterfaceIPAddressInfosChanged", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateObserver_5(SwigDirectorMethodonInterfaceIPAddressInfosChanged);
      if (SwigDerivedClassHasMethod("onInterfaceGateWaysChanged", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateObserver_6(SwigDirectorMethodonInterfaceGateWaysChanged);
      avdeccPINVOKE.la_networkInterface_NetworkInterfaceHelper_Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
    }

    /// <summary>
    /// Searches instance methods, public or not, for one with the given name and exactly matching
    /// parameter types. It must be virtual, declared in a subclass of Observer, and override an
    /// earlier declaration. For class MyObs : Observer overriding
    /// onInterfaceAliasChanged(Interface, string), the declaring type is MyObs and the base
    /// definition's is Observer, so the result is true. Observer's own method fails the subclass
    /// test, and a new virtual method fails the last test.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || !methodInfo.Name.Equals(methodName))
          continue;
        global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
        if (parameters.Length != methodTypes.Length)
          continue;
        bool hasDerivedMethod = true;
        for (int i = 0; i < parameters.Length; i++)
          hasDerivedMethod = hasDerivedMethod && parameters[i].ParameterType == methodTypes[i];
        if (hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(la.networkInterface.NetworkInterfaceHelper.Observer)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Native code calls this with a raw pointer. A non-zero pointer becomes an Interface with
    /// ownership false, so disposing it in the override never deletes the native interface; zero
    /// becomes null.
    /// </summary>
    private void SwigDirectorMethodonInterfaceAdded(global::System.IntPtr intfc) {
      onInterfaceAdded((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false));
    }

    private void SwigDirectorMethodonInterfaceRemoved(global::System.IntPtr intfc) {
      onInterfaceRemoved((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false));
    }

    private void SwigDirectorMethodonInterfaceEnabledStateChanged(global::System.IntPtr intfc, bool isEnabled) {
      onInterfaceEnabledStateChanged((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false), isEnabled);
    }

    private void SwigDirectorMethodonInterfaceConnectedStateChanged(global::System.IntPtr intfc, bool isConnected) {
      onInterfaceConnectedStateChanged((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false), isConnected);
    }

    private void SwigDirectorMethodonInterfaceAliasChanged(global::System.IntPtr intfc, string alias) {
      onInterfaceAliasChanged((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false), alias);
    }

    /// <summary>
    /// Both pointers are wrapped without ownership, and either one being zero yields null for that
    /// argument.
    /// </summary>
    private void SwigDirectorMethodonInterfaceIPAddressInfosChanged(global::System.IntPtr intfc, global::System.IntPtr ipAddressInfos) {
      onInterfaceIPAddressInfosChanged((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false), (ipAddressInfos == global::System.IntPtr.Zero) ? null : new global::IPAddressInfos(ipAddressInfos, false));
    }

    /// <summary>
    /// Gateways are wrapped without ownership like the interface, and a zero pointer gives null.
    /// </summary>
    private void SwigDirectorMethodonInterfaceGateWaysChanged(global::System.IntPtr intfc, global::System.IntPtr gateways) {
      onInterfaceGateWaysChanged((intfc == global::System.IntPtr.Zero) ? null : new la.networkInterface.Interface(intfc, false), (gateways == global::System.IntPtr.Zero) ? null : new global::Gateways(gateways, false));
    }

    /// <summary>
    /// Native-callable signatures: object arguments arrive as raw pointers, while bool and string
    /// pass directly.
    /// </summary>
    public delegate void SwigDelegateObserver_0(global::System.IntPtr intfc);
    public delegate void SwigDelegateObserver_1(global::System.IntPtr intfc);
    public delegate void SwigDelegateObserver_2(global::System.IntPtr intfc, bool isEnabled);
    public delegate void SwigDelegateObserver_3(global::System.IntPtr intfc, bool isConnected);
    public delegate void SwigDelegateObserver_4(global::System.IntPtr intfc, string alias);
    public delegate void SwigDelegateObserver_5(global::System.IntPtr intfc, global::System.IntPtr ipAddressInfos);
    public delegate void SwigDelegateObserver_6(global::System.IntPtr intfc, global::System.IntPtr gateways);

    /// <summary>
    /// These fields keep each connected delegate from being collected while this observer is alive.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private SwigDelegateObserver_1 swigDelegate1;
    private SwigDelegateObserver_2 swigDelegate2;
    private SwigDelegateObserver_3 swigDelegate3;
    private SwigDelegateObserver_4 swigDelegate4;
    private SwigDelegateObserver_5 swigDelegate5;
    private SwigDelegateObserver_6 swigDelegate6;

    /// <summary>
    /// Arrays 0 and 1 hold identical types, so the two callbacks are told apart only by the method
    /// name passed alongside.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(la.networkInterface.Interface) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(la.networkInterface.Interface) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(la.networkInterface.Interface), typeof(bool) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(la.networkInterface.Interface), typeof(bool) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(la.networkInterface.Interface), typeof(string) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(la.networkInterface.Interface), typeof(global::IPAddressInfos) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(la.networkInterface.Interface), typeof(global::Gateways) };
  }
}

}
