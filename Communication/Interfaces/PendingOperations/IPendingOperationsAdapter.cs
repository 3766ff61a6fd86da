namespace Communication.Interfaces.PendingOperations;

public interface IPendingOperationsAdapter : IBaseAdapter<PendingOperationReceivedEventArgs>
{
    /// <summary>
    /// isPending selects the pending state to simulate.
    /// </summary>
    Task SimulatePendingOperations(bool isPending);
}
