/*
 * Routes errors raised inside the native avdecc library back to managed code. Native code calls
 * one of three registered callbacks with a message, and the callback wraps it in an
 * ApplicationException, ControllerException or ControlledEntityException and parks it in a
 * per-thread slot until a wrapper takes it out and rethrows it. The static constructor does the
 * registration, so it runs before this class's static members are first used.
 */
using System;
using System.Runtime.InteropServices;

public partial class avdeccControllerPINVOKE {
  /// <summary>
  /// Holds the error that native code raised during the last call on this thread, until the
  /// wrapper that made the call rethrows it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error stored during a native call on one
    /// thread cannot surface in a wrapper on another.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(global::System.Exception e) {
      pendingException = e;
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      // Clearing the slot means a stored error comes out once, and Pending then reads false on
      // this thread.
      pendingException = null;
      return e;
    }
  }

  public delegate void ExceptionCallback(string message);

  /// <summary>
  /// Held in a static field so the delegate passed to native code stays referenced and cannot be
  /// garbage collected while native code holds it.
  /// </summary>
  private static readonly ExceptionCallback exceptionCallback = SetPendingApplicationException;

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SWIGRegisterExceptionCallback_avdeccController")]
  public static extern void SWIGRegisterExceptionCallback_avdeccController(ExceptionCallback cb);

  static void SetPendingApplicationException(string message) {
    SWIGPendingException.Set(new global::System.ApplicationException(message));
  }

  private static readonly ExceptionCallback controllerExceptionCallback = SetPendingControllerException;

  private static readonly ExceptionCallback controlledEntityExceptionCallback = SetPendingControlledEntityException;

  /// <summary>
  /// Registers the callbacks through which native code raises the controller's own exception types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SWIGRegisterControllerExceptionCallbacks_avdeccController")]
  public static extern void SWIGRegisterControllerExceptionCallbacks_avdeccController(ExceptionCallback controllerCallback, ExceptionCallback controlledEntityCallback);

  static void SetPendingControllerException(string message) {
    SWIGPendingException.Set(new la.avdecc.controller.ControllerException(message));
  }

  static void SetPendingControlledEntityException(string message) {
    SWIGPendingException.Set(new la.avdecc.controller.ControlledEntityException(message));
  }

  /// <summary>
  /// Both registrations pass the static delegate fields, not new delegates, so the objects native
  /// code holds are the ones kept alive above.
  /// </summary>
  static avdeccControllerPINVOKE() {
    SWIGRegisterExceptionCallback_avdeccController(exceptionCallback);
    SWIGRegisterControllerExceptionCallbacks_avdeccController(controllerExceptionCallback, controlledEntityExceptionCallback);
  }
}
