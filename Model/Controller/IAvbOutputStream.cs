/*
 * Output stream that adds nullable dynamic info, signaling values keyed by channel index, and an
 * asynchronous presentation-time setter.
 */
using Model.StreamInfo;

namespace Model.Controller;

public interface IAvbOutputStream : IAvbStream
{
    OutputStreamDynamicInfo? DynamicInfo { get; }
    bool SignalingSupported { get; }
    IReadOnlyDictionary<ushort, bool>? SignalingInfo { get; }
    bool GetSignalingValue(ushort channelIndex);
    Task SetPresentationTime(PresentationTime presentationTime);
}
