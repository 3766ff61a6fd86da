/*
 * Base exception for controller failures, with a timeout subtype. The constructor that takes only
 * an exception reuses its message and keeps it as the inner exception; passing null there throws
 * NullReferenceException before the base constructor runs.
 */
namespace ControllerServiceModel.Exceptions
{
    public class AvdeccControllerException : System.Exception
    {
        public AvdeccControllerException(string message) : base(message) { }
        public AvdeccControllerException(string message, System.Exception ex) : base(message, ex) { }
        public AvdeccControllerException(System.Exception ex) : this(ex.Message, ex) { }
    }

    public class AvdeccOperationTimeoutException : AvdeccControllerException
    {
        public AvdeccOperationTimeoutException(string message) : base(message) { }
        public AvdeccOperationTimeoutException(System.Exception ex) : base(ex) { }
        public AvdeccOperationTimeoutException(string message, System.Exception ex) : base(message, ex) { }
    }
}
