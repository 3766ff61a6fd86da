namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// States of pending connection operations, keyed by a 64-bit ID.
    /// </summary>
    public interface IPendingOperationDataStore
    {
        /// <summary>
        /// Event is raised when new connection pending operation has changed state.
        /// </summary>
        event EventHandler<PendingOperationStateChangeEvent>? PendingOperationStateChanged;

        Dictionary<ulong, PendingOperationState> GetPendingOperationStates();

        PendingOperationState GetPendingOperationState(ulong id);
    }
}
