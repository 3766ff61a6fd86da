/*
 * Reduces a list of entity ids to whether any operation is pending, discarding the ids themselves.
 */
namespace Communication.Interfaces.PendingOperations;

public class PendingOperationReceivedEventArgs : EventArgs
{
    public bool IsOperationsPending { get; }

    public PendingOperationReceivedEventArgs(List<ulong> pendingOperationsEntities)
    {
        IsOperationsPending = pendingOperationsEntities.Any();
    }
}
