namespace ControllerServiceModel
{
    public interface IMessageCenterDebugLogger
    {
        /// <summary>
        /// Writes a debug message to the message center, either alone or tied to an entity ID.
        /// </summary>
        void DebugLog(string message);

        void DebugLog(ulong entityId, string message);
    }
}
