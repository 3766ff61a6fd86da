namespace Communication.Interfaces.StreamDynamicInfo;

/// <summary>
/// The input side is receive-only; only the output side can set values.
/// </summary>
public interface IStreamInputDynamicInfoAdapter : IBaseAdapter<InputStreamDynamicInfoUpdateReceivedEventArgs>
{
}
