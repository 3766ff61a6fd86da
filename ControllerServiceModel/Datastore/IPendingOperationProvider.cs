namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// Reports pending operations without the state lookups of the datastore.
    /// </summary>
    public interface IPendingOperationProvider
    {
        /// <summary>
        /// Event is raised when a pending operation has entered/left critical state.
        /// </summary>
        event EventHandler<PendingOperationEvent>? PendingOperationStateChanged;
    }
}
