/*
 * Input stream that adds nullable dynamic info on top of IAvbStream.
 */
using Model.StreamInfo;

namespace Model.Controller;

public interface IAvbInputStream : IAvbStream
{
    InputStreamDynamicInfo? DynamicInfo { get; }
}
