/*
 * Kinds of map input action: port invocation, drag start and drag submission.
 */
namespace ViewModels.CommandArgs;

public enum TorvimexMapInputActionType
{
    PortInvoked,
    DragStarted,
    DragSubmited
}
