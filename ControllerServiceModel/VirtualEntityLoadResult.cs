/*
 * Result of loading a virtual entity; built with no arguments it holds NoError and a null message.
 */
namespace ControllerServiceModel
{
    public class VirtualEntityLoadResult
    {
        public VirtualEntityLoadResult(AnsFileReadError error = AnsFileReadError.NoError, string errorMessage = null)
        {
            ErrorType = error;
            ErrorMessage = errorMessage;
        }

        public AnsFileReadError ErrorType { get; }

        public string ErrorMessage { get; }
    }
}
