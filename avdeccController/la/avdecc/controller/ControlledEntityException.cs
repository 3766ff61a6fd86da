namespace la.avdecc.controller {

/// <summary>
/// Raised by the native controller when a call on a controlled entity fails (for example an index that the entity does not have).
/// </summary>
public class ControlledEntityException : global::System.ApplicationException {
  public ControlledEntityException(string message) : base(message) {
  }
}

}
