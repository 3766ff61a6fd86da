/*
 * Dynamic info for one input stream: an accumulated latency value and an over-latency flag.
 */
namespace Communication.Interfaces.StreamDynamicInfo
{
    public class InputStreamDynamicInfoUpdateReceivedEventArgs(ulong entityId, ushort streamIndex, uint presentationTime, bool hasMsrpOverLatency) : EventArgs
    {
        public ulong EntityId { get; } = entityId;
        public ushort StreamIndex { get; } = streamIndex;
        /// <summary>
        /// Taken unchanged from the constructor parameter named presentationTime.
        /// </summary>
        public uint MsrpAccumulatedLatency { get; } = presentationTime;
        public bool HasMsrpOverLatency { get; } = hasMsrpOverLatency;
    }
}
