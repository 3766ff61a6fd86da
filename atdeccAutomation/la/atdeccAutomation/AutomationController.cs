/*
 * Wraps a native automation controller behind a managed handle and forwards every call through the
 * atdeccAutomationPINVOKE entry points. Many of these calls then rethrow any exception the native
 * side left pending. setOnline attaches a Controller, and entity configurations are then set,
 * forced, removed or queried by UniqueIdentifier, while status changes come back through
 * registered observers. The nested Observer lets managed subclasses receive native callbacks: its
 * constructor finds by reflection which handlers a subclass overrides and hands the native side
 * delegates for just those. Disposal deletes the native object only when the wrapper owns it, then
 * zeroes the handle so later disposals do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace la.atdeccAutomation {

using la.avdecc.logger;
using la.avdecc.controller;
using la.avdecc;
using la.avdecc.entity.model;

public class AutomationController : IDisposable {
  /// <summary>
  /// Native pointer wrapped with this object as its owner, which keeps the wrapper reachable for
  /// the duration of each P/Invoke call; it becomes IntPtr.Zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; it is cleared before
  /// deletion and by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn alone decides whether Dispose will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public AutomationController(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AutomationController obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and throws if this wrapper does not own it,
  /// so the same pointer cannot be handed off twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef swigRelease(AutomationController obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose drop the handle without deleting the
      // native object that the returned pointer still refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path: disposing is false, but an owned native object is still deleted here if
  /// Dispose was never called.
  /// </summary>
  ~AutomationController() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the native object is already handled, so the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the native delete happen at most once when Dispose is reached from several
    // threads.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          atdeccAutomationPINVOKE.delete_la_atdeccAutomation_AutomationController(swigCPtr);
        }
        // The handle is zeroed for non-owned objects too, so a second Dispose finds IntPtr.Zero
        // and does nothing, and later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the controller's native pointer is passed; a null controller becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  public virtual void setOnline(Controller controller) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setOnline(swigCPtr, Controller.getCPtr(controller));
  }

  public virtual void setOffline(bool removeAllEntityConfigurations) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setOffline__SWIG_0(swigCPtr, removeAllEntityConfigurations);
  }

  /// <summary>
  /// A separate native entry point handles the parameterless overload, so the value used for
  /// removeAllEntityConfigurations is chosen natively, not here.
  /// </summary>
  public virtual void setOffline() {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setOffline__SWIG_1(swigCPtr);
  }

  public virtual bool isOnline() {
    bool ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_isOnline(swigCPtr);
    return ret;
  }

  public virtual void setEntityConfiguration(UniqueIdentifier entityID, EntityConfiguration entityConfiguration) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setEntityConfiguration(swigCPtr, UniqueIdentifier.getCPtr(entityID), EntityConfiguration.getCPtr(entityConfiguration));
    // Native errors are stored as a pending exception and rethrown here once the call returns.
    // Methods without this check, such as setOnline, setOffline, isOnline and the observer and
    // logger calls, do not surface pending exceptions this way.
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void forceEntityConfiguration(UniqueIdentifier entityID) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_forceEntityConfiguration(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeEntityConfiguration(UniqueIdentifier entityID) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_removeEntityConfiguration(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeAllEntityConfigurations() {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_removeAllEntityConfigurations(swigCPtr);
  }

  public virtual EntityConfiguration.Status getEntityConfigurationStatus(UniqueIdentifier entityID) {
    // The native int is cast straight to the enum, and a C# cast does not check the value, so
    // numbers outside the defined members pass through unchanged.
    EntityConfiguration.Status ret = (EntityConfiguration.Status)atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityConfigurationStatus(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EntityConfiguration.ProcessingStep getEntityConfigurationProcessingStep(UniqueIdentifier entityID) {
    EntityConfiguration.ProcessingStep ret = (EntityConfiguration.ProcessingStep)atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityConfigurationProcessingStep(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual EntityConfiguration.Error getEntityConfigurationError(UniqueIdentifier entityID) {
    EntityConfiguration.Error ret = (EntityConfiguration.Error)atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityConfigurationError(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StreamFormatVector getListOfTalkerFormatsCompatibleWithUnit(StreamIdentification talkerIdentification, StreamIdentification entityIdentification) {
    // The result wrapper is created with ownership (true), so disposing or finalizing the returned
    // StreamFormatVector deletes the native vector it holds.
    StreamFormatVector ret = new StreamFormatVector(atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getListOfTalkerFormatsCompatibleWithUnit(swigCPtr, StreamIdentification.getCPtr(talkerIdentification), StreamIdentification.getCPtr(entityIdentification)), true);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTalkerCurrentFormatCompatibleWithUnit(StreamIdentification talkerIdentification, StreamIdentification entityIdentification) {
    bool ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_isTalkerCurrentFormatCompatibleWithUnit(swigCPtr, StreamIdentification.getCPtr(talkerIdentification), StreamIdentification.getCPtr(entityIdentification));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getEntityName(UniqueIdentifier entityID) {
    string ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getEntityName(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshalling as getEntityName but through a different native entry; the choice of name is
  /// made natively.
  /// </summary>
  public virtual string getSmartEntityName(UniqueIdentifier entityID) {
    string ret = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getSmartEntityName(swigCPtr, UniqueIdentifier.getCPtr(entityID));
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the observer's native pointer crosses over; triggerEvents is passed through unchanged.
  /// The callback delegates live in the Observer's own fields, so the managed Observer has to stay
  /// reachable while it is registered.
  /// </summary>
  public virtual void registerObserver(AutomationController.Observer observer, bool triggerEvents) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_registerObserver__SWIG_0(swigCPtr, AutomationController.Observer.getCPtr(observer), triggerEvents);
  }

  public virtual void unregisterObserver(AutomationController.Observer observer) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_0(swigCPtr, AutomationController.Observer.getCPtr(observer));
  }

  /// <summary>
  /// Logger observers use their own native overload, selected by parameter type.
  /// </summary>
  public virtual void registerObserver(Logger.Observer observer) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_registerObserver__SWIG_1(swigCPtr, Logger.Observer.getCPtr(observer));
  }

  public virtual void unregisterObserver(Logger.Observer observer) {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_unregisterObserver__SWIG_1(swigCPtr, Logger.Observer.getCPtr(observer));
  }

  public virtual void setLoggerLevel(Level level) {
    // The Level is sent as its underlying int value; getLoggerLevel casts back without range
    // checking.
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_setLoggerLevel(swigCPtr, (int)level);
  }

  public virtual Level getLoggerLevel() {
    Level ret = (Level)atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_getLoggerLevel(swigCPtr);
    return ret;
  }

  public virtual EntityConfiguration entityConfigurationFromControlledEntity(ControlledEntity controlledEntity) {
    // The returned EntityConfiguration owns its native object (true) and frees it on disposal.
    EntityConfiguration ret = new EntityConfiguration(atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_entityConfigurationFromControlledEntity(swigCPtr, ControlledEntity.getCPtr(controlledEntity)), true);
    if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native pointer without ownership, so Dispose never deletes it; a zero pointer from
  /// native code yields null rather than a wrapper.
  /// </summary>
  public static AutomationController createRawBridge() {
    IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_createRawBridge();
    AutomationController ret = (cPtr == IntPtr.Zero) ? null : new AutomationController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Calls the native destroy directly; swigCPtr and swigCMemOwn are left as they are.
  /// </summary>
  public virtual void destroy() {
    atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_destroy(swigCPtr);
  }

  /// <summary>
  /// Returns an owning wrapper, so Dispose or the finalizer deletes the native controller; null
  /// when native creation returned a zero pointer.
  /// </summary>
  public static AutomationController create() {
    IntPtr cPtr = atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_create();
    AutomationController ret = (cPtr == IntPtr.Zero) ? null : new AutomationController(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Managed base for native callbacks: subclasses override the on* methods, and native code
  /// reaches them through the delegates connected in the constructor.
  /// </summary>
  public class Observer : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// The delegates are stored in fields so the garbage collector keeps them alive while native
    /// code holds their function pointers; each stays null unless the matching handler is
    /// overridden.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private SwigDelegateObserver_1 swigDelegate1;
    private SwigDelegateObserver_2 swigDelegate2;
    private SwigDelegateObserver_3 swigDelegate3;
    private SwigDelegateObserver_4 swigDelegate4;
    private SwigDelegateObserver_5 swigDelegate5;

    /// <summary>
    /// Adopts an existing native observer pointer; it does not connect callbacks, unlike the public
    /// parameterless constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Observer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(AutomationController.Observer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef swigRelease(AutomationController.Observer obj) {
      if (obj != null) {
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

    ~Observer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same disposal rule as the controller: delete only when owned, under the lock, then zero the
    /// handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            atdeccAutomationPINVOKE.delete_la_atdeccAutomation_AutomationController_Observer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// When a subclass overrides this handler, the explicit native entry runs the native base
    /// behaviour; this is the path taken when the override calls base.onTransportError(). Without
    /// an override, the ordinary native virtual entry is called.
    /// </summary>
    public virtual void onTransportError() {
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onTransportErrorSwigExplicitObserver(swigCPtr);
      else
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onTransportError(swigCPtr);
    }

    public virtual void onEntityConfigurationStatusChanged(UniqueIdentifier entityID, EntityConfiguration.Status status) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationStatusChanged", swigMethodTypes1))
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChangedSwigExplicitObserver(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)status);
      else
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationStatusChanged(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)status);
      // Rethrows any exception the native handler left pending.
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEntityConfigurationPendingReasonChanged(UniqueIdentifier entityID, EntityConfiguration.PendingReason pendingReason, UniqueIdentifierVector pendingReasonParameters) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationPendingReasonChanged", swigMethodTypes2))
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChangedSwigExplicitObserver(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)pendingReason, UniqueIdentifierVector.getCPtr(pendingReasonParameters));
      else
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationPendingReasonChanged(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)pendingReason, UniqueIdentifierVector.getCPtr(pendingReasonParameters));
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEntityConfigurationProcessingStepChanged(UniqueIdentifier entityID, EntityConfiguration.ProcessingStep processingStep) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationProcessingStepChanged", swigMethodTypes3))
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChangedSwigExplicitObserver(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)processingStep);
      else
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationProcessingStepChanged(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)processingStep);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEntityConfigurationError(UniqueIdentifier entityID, EntityConfiguration.Error error) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationError", swigMethodTypes4))
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationErrorSwigExplicitObserver(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)error);
      else
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationError(swigCPtr, UniqueIdentifier.getCPtr(entityID), (int)error);
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void onEntityConfigurationInputMappingsFixed(UniqueIdentifier entityID, ChannelMappings channelMappings) {
      if (SwigDerivedClassHasMethod("onEntityConfigurationInputMappingsFixed", swigMethodTypes5))
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixedSwigExplicitObserver(swigCPtr, UniqueIdentifier.getCPtr(entityID), ChannelMappings.getCPtr(channelMappings));
      else
        atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_onEntityConfigurationInputMappingsFixed(swigCPtr, UniqueIdentifier.getCPtr(entityID), ChannelMappings.getCPtr(channelMappings));
      if (atdeccAutomationPINVOKE.SWIGPendingException.Pending) throw atdeccAutomationPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native observer that this wrapper owns, then connects the callbacks;
    /// connecting has to follow construction because it needs swigCPtr.
    /// </summary>
    public Observer() : this(atdeccAutomationPINVOKE.new_la_atdeccAutomation_AutomationController_Observer(), true) {
      SwigDirectorConnect();
    }

    private void SwigDirectorConnect() {
      // Example: a subclass overriding only onEntityConfigurationError sets only swigDelegate4,
      // and the other five are passed to native code as null.
      if (SwigDerivedClassHasMethod("onTransportError", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodonTransportError);
      if (SwigDerivedClassHasMethod("onEntityConfigurationStatusChanged", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodonEntityConfigurationStatusChanged);
      if (SwigDerivedClassHasMethod("onEntityConfigurationPendingReasonChanged", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodonEntityConfigurationPendingReasonChanged);
      if (SwigDerivedClassHasMethod("onEntityConfigurationProcessingStepChanged", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateObserver_3(SwigDirectorMethodonEntityConfigurationProcessingStepChanged);
      if (SwigDerivedClassHasMethod("onEntityConfigurationError", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateObserver_4(SwigDirectorMethodonEntityConfigurationError);
      if (SwigDerivedClassHasMethod("onEntityConfigurationInputMappingsFixed", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateObserver_5(SwigDirectorMethodonEntityConfigurationInputMappingsFixed);
      // Registers all six delegates at once; the native side gets a callback for each non-null
      // one.
      atdeccAutomationPINVOKE.la_atdeccAutomation_AutomationController_Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
    }

    /// <summary>
    /// Scans every public and non-public instance method of the runtime type. It skips a method
    /// whose name or parameter count differs, and one whose parameter types do not all match
    /// methodTypes exactly.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo method in methods) {
        if (method.DeclaringType == null || method.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameters = method.GetParameters();
        if (parameters.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameters.Length; ++i) {
          if (parameters[i].ParameterType != methodTypes[i]) {
            parametersMatch = false;
            break;
          }
        }
        // A method counts only if it is virtual, declared in a subclass of Observer, and declared
        // in a different type than its base definition, which means it is a real override. A plain
        // Observer fails IsSubclassOf, so it connects no delegates, and a method hidden with new
        // virtual is its own base definition and also fails.
        if (parametersMatch && method.IsVirtual && method.DeclaringType.IsSubclassOf(typeof(AutomationController.Observer)) && method.DeclaringType != method.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    private void SwigDirectorMethodonTransportError() {
      onTransportError();
    }

    /// <summary>
    /// The entityID wrapper is created owning (true), so it deletes its native object when disposed
    /// or finalized.
    /// </summary>
    private void SwigDirectorMethodonEntityConfigurationStatusChanged(IntPtr entityID, int status) {
      onEntityConfigurationStatusChanged(new UniqueIdentifier(entityID, true), (EntityConfiguration.Status)status);
    }

    private void SwigDirectorMethodonEntityConfigurationPendingReasonChanged(IntPtr entityID, int pendingReason, IntPtr pendingReasonParameters) {
      // pendingReasonParameters is wrapped without ownership (false), so disposing it never frees
      // the native vector.
      onEntityConfigurationPendingReasonChanged(new UniqueIdentifier(entityID, true), (EntityConfiguration.PendingReason)pendingReason, new UniqueIdentifierVector(pendingReasonParameters, false));
    }

    private void SwigDirectorMethodonEntityConfigurationProcessingStepChanged(IntPtr entityID, int processingStep) {
      onEntityConfigurationProcessingStepChanged(new UniqueIdentifier(entityID, true), (EntityConfiguration.ProcessingStep)processingStep);
    }

    private void SwigDirectorMethodonEntityConfigurationError(IntPtr entityID, int error) {
      onEntityConfigurationError(new UniqueIdentifier(entityID, true), (EntityConfiguration.Error)error);
    }

    private void SwigDirectorMethodonEntityConfigurationInputMappingsFixed(IntPtr entityID, IntPtr channelMappings) {
      // channelMappings is likewise non-owning, and only entityID owns its native object.
      onEntityConfigurationInputMappingsFixed(new UniqueIdentifier(entityID, true), new ChannelMappings(channelMappings, false));
    }

    /// <summary>
    /// Parameter type lists checked by SwigDerivedClassHasMethod; index N pairs with delegate N and
    /// with swigDelegateN.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] {  };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(UniqueIdentifier), typeof(EntityConfiguration.Status) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(UniqueIdentifier), typeof(EntityConfiguration.PendingReason), typeof(UniqueIdentifierVector) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(UniqueIdentifier), typeof(EntityConfiguration.ProcessingStep) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(UniqueIdentifier), typeof(EntityConfiguration.Error) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(UniqueIdentifier), typeof(ChannelMappings) };
    /// <summary>
    /// Delegate signatures take raw pointers and ints as native code passes them; the
    /// SwigDirectorMethod functions turn these back into wrappers and enums.
    /// </summary>
    public delegate void SwigDelegateObserver_0();
    public delegate void SwigDelegateObserver_1(IntPtr entityID, int status);
    public delegate void SwigDelegateObserver_2(IntPtr entityID, int pendingReason, IntPtr pendingReasonParameters);
    public delegate void SwigDelegateObserver_3(IntPtr entityID, int processingStep);
    public delegate void SwigDelegateObserver_4(IntPtr entityID, int error);
    public delegate void SwigDelegateObserver_5(IntPtr entityID, IntPtr channelMappings);
  }

}

}
