namespace la.avdecc.controller {

/// <summary>
/// Raised by the native controller when it refuses a request (for example a protocol interface it cannot open).
/// </summary>
public class ControllerException : global::System.ApplicationException {
  public ControllerException(string message) : base(message) {
  }
}

}
