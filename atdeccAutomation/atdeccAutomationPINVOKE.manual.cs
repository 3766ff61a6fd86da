/*
 * Native code reports an error through the registered callback, which stores an
 * ApplicationException in a per-thread slot; wrappers check Pending after a native call and throw
 * what Retrieve returns. The static constructor registers the callback before any static member of
 * this class is first used.
 */
using System;
using System.Runtime.InteropServices;

public partial class atdeccAutomationPINVOKE {
  /// <summary>
  /// Holds the error that native code raised during the last call on this thread, until the
  /// wrapper that made the call rethrows it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic keeps each thread's error apart, so one thread cannot rethrow another's.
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
      // Clearing the slot stops the next Pending check from throwing the same error again.
      pendingException = null;
      return e;
    }
  }

  public delegate void ExceptionCallback(string message);

  /// <summary>
  /// Holding the delegate in a static field keeps it reachable while native code may call it.
  /// </summary>
  private static readonly ExceptionCallback exceptionCallback = SetPendingApplicationException;

  [global::System.Runtime.InteropServices.DllImport("avdecc", EntryPoint="SWIGRegisterExceptionCallback_atdeccAutomation")]
  public static extern void SWIGRegisterExceptionCallback_atdeccAutomation(ExceptionCallback cb);

  static void SetPendingApplicationException(string message) {
    SWIGPendingException.Set(new global::System.ApplicationException(message));
  }

  static atdeccAutomationPINVOKE() {
    SWIGRegisterExceptionCallback_atdeccAutomation(exceptionCallback);
  }
}
