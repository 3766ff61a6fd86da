namespace Communication.Interfaces.StreamDynamicInfo;

public interface IStreamOutputDynamicInfoAdapter : IBaseAdapter<OutputStreamDynamicInfoUpdateReceivedEventArgs>
{
    /// <summary>
    /// index is a stream index on entityId, and presentationTime is a uint.
    /// </summary>
    Task SetPresentationTime(ulong entityId, ushort index, uint presentationTime);
}
