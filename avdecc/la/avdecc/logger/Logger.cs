/*
 * Connects managed code to the native logger. getInstance returns a non-owning wrapper, so
 * disposing it never deletes the logger. A managed class derives from Logger.Observer and
 * overrides onLogItem. Its constructor creates an owned native observer and uses reflection to
 * find the override. It then hands native code a delegate that calls back into that override. The
 * observer is then passed to registerObserver, and setLevel sends a Level to the native logger as
 * an int.
 */
namespace la.avdecc.logger {

public class Logger : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Logger(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Logger obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This throws if the wrapper does not own its memory. Otherwise it returns the handle after
  /// clearing ownership, and the Dispose call then only zeroes this wrapper's handle. Null input
  /// gives a zero handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(Logger obj) {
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

  ~Logger() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native logger is deleted only by an owning wrapper. Wrappers from getInstance are
  /// non-owning, so for them this only zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          avdeccPINVOKE.delete_talvoto_logger_Logger(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call wraps the returned pointer anew with ownership false. A zero pointer gives null.
  /// </summary>
  public static la.avdecc.logger.Logger getInstance() {
    global::System.IntPtr cPtr = avdeccPINVOKE.talvoto_logger_Logger_getInstance();
    la.avdecc.logger.Logger ret = (cPtr == global::System.IntPtr.Zero) ? null : new la.avdecc.logger.Logger(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only the observer's handle crosses to native code, and a null observer goes down as a zero
  /// handle. Any exception recorded as pending during the native call is rethrown here.
  /// </summary>
  public void registerObserver(la.avdecc.logger.Logger.Observer observer) {
    avdeccPINVOKE.talvoto_logger_Logger_registerObserver(swigCPtr, la.avdecc.logger.Logger.Observer.getCPtr(observer));
    if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum travels as its integer value, for example Warn as 3 and None as 99.
  /// </summary>
  public void setLevel(la.avdecc.logger.Level level) {
    avdeccPINVOKE.talvoto_logger_Logger_setLevel(swigCPtr, (int)level);
  }

  /// <summary>
  /// A native-backed observer whose onLogItem may be overridden in a managed subclass. Overrides
  /// are detected at construction and wired to the native object as a callback.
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

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            avdeccPINVOKE.delete_talvoto_logger_Logger_Observer(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates and owns a new native observer through the chained constructor. The handle must
    /// already be set when SwigDirectorConnect passes it to the native side.
    /// </summary>
    public Observer() : this(avdeccPINVOKE.new_talvoto_logger_Logger_Observer(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// The base version forwards to the native implementation and rethrows any pending exception.
    /// Native callbacks reach this method virtually, so a subclass override runs instead.
    /// </summary>
    public virtual void onLogItem(la.avdecc.logger.Level level, la.avdecc.logger.LogItem item) {
      avdeccPINVOKE.talvoto_logger_Logger_Observer_onLogItem(swigCPtr, (int)level, la.avdecc.logger.LogItem.getCPtr(item));
      if (avdeccPINVOKE.SWIGPendingException.Pending) throw avdeccPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// swigDelegate0 stays null unless onLogItem is overridden, and native code then gets a null
    /// callback. Keeping the delegate in a field stops it from being collected while this observer
    /// is alive.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("onLogItem", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonLogItem);
      avdeccPINVOKE.talvoto_logger_Logger_Observer_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Looks for a virtual method with the given name and exactly matching parameter types,
    /// declared in a subclass that overrides an earlier declaration. For MyObserver : Observer
    /// overriding onLogItem(Level, LogItem), the declaring type is MyObserver and the base
    /// definition's is Observer, so the result is true. Observer's own method fails the subclass
    /// test. A new virtual method fails the last test, because its base definition is itself.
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
        if (hasDerivedMethod && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(la.avdecc.logger.Logger.Observer)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Native code calls this with raw values. The int becomes a Level, and a non-zero pointer
    /// becomes a LogItem with ownership false, so the native entry is never deleted here.
    /// </summary>
    private void SwigDirectorMethodonLogItem(int level, global::System.IntPtr item) {
      onLogItem((la.avdecc.logger.Level)level, (item == global::System.IntPtr.Zero) ? null : new la.avdecc.logger.LogItem(item, false));
    }

    public delegate void SwigDelegateObserver_0(int level, global::System.IntPtr item);

    private SwigDelegateObserver_0 swigDelegate0;

    /// <summary>
    /// The parameter types an override must match exactly to be detected.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(la.avdecc.logger.Level), typeof(la.avdecc.logger.LogItem) };
  }
}

}
