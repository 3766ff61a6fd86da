namespace Model.Controller;

/// <summary>
/// Allows to detect a pending long-lasting operation.
/// </summary>
public interface IPendingOperationService : IStartableService
{
    /// <summary>
    /// Changes indicator that tells if any operations is pending.
    /// </summary>
    event EventHandler<ProcessingChangedEventArgs> IsProcessingChanged;

    /// <summary>
    /// Property that tells if any operation is pending.
    /// </summary>
    bool IsProcessing { get; }

    /// <summary>
    /// Gets current time since the oldest pending operation.
    /// </summary>
    TimeSpan InProgressSpan { get; }
    
    /// <summary>
    /// Gets total Count of pending operations.
    /// </summary>
    int TotalOperationCount { get; }

    /// <summary>
    /// Test hook that toggles a fake pending operation.
    /// </summary>
    Task SimulatePendingOperation(bool isPending);
}
