namespace ControllerServiceModel.Datastore
{
    /// <summary>
    /// Interface to notify about name changes
    /// </summary>
    public interface IAvdeccStreamInfoProvider
    {
        /// <summary>
        /// Event is raised when new entity goes online.
        /// </summary>
        event EventHandler<ulong> EntityOnline;

        /// <summary>
        /// Event is raised when entity goes offline.
        /// </summary>
        event EventHandler<EntityOfflineEventArgs> EntityOffline;

        /// <summary>
        /// Event is raised when stream name has changed for input streams
        /// </summary>
        event EventHandler<StreamNameChangedEvent> InputStreamNameChanged;

        /// <summary>
        /// Event is raised when stream name has changed for output streams
        /// </summary>
        event EventHandler<StreamNameChangedEvent> OutputStreamNameChanged;

        /// <summary>
        /// Event is raised when stream format changed for input streams
        /// </summary>
        event EventHandler<StreamCurrentFormatChangedEvent> InputStreamFormatChanged;

        /// <summary>
        /// Event is raised when stream format changed for output streams
        /// </summary>
        event EventHandler<StreamCurrentFormatChangedEvent> OutputStreamFormatChanged;

        /// <summary>
        /// Event is raised when a dynamic info changed for an input stream
        /// </summary>
        event EventHandler<StreamInputDynamicInfoChangedEvent> InputStreamDynamicInfoChanged;

        /// <summary>
        /// Event is raised when a dynamic info changed for an output stream
        /// </summary>
        event EventHandler<StreamOutputDynamicInfoChangedEvent> OutputStreamDynamicInfoChanged;

        /// <summary>
        /// Event is raised when MSRP latency error changed for an input stream
        /// </summary>
        event EventHandler<StreamMsrpLatencyErrorChangedEvent> InputStreamMSRPErrorChanged;

        /// <summary>
        /// Event is raised when signaling info changed for an output stream.
        /// </summary>
        event EventHandler<StreamOutputSignalingInfoChangedEvent> StreamOutputSignalingInfoChanged;
    }
}
