namespace ControllerServiceModel
{
    /// <summary>
    /// Tracks system IDs known on the network and assigns them to entities.
    /// </summary>
    public interface ISystemIdController
    {
        /// <summary>
        /// Maps each system ID to its display name.
        /// </summary>
        IReadOnlyDictionary<ulong, string> Systems { get; }

        /// <summary>
        /// Event is raised when new System ID is available from network
        /// </summary>
        event EventHandler<SystemIdAddedEventArgs> SystemIDAdded;

        event EventHandler<SystemIdRemovedEventArgs> SystemIDRemoved;

        ulong AddSystem(string name);

        void RemoveSystem(ulong systemId);

        /// <summary>
        /// Returns the ID of the replacement system.
        /// </summary>
        ulong ReplaceSystem(ulong idToReplace, string newName);

        void SetSystemForEntities(Dictionary<ulong, SystemId> systemPerEntity);
    }
}
