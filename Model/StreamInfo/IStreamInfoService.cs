/*
 * Reads and writes per-stream information addressed by entity and stream index: names, formats,
 * dynamic info and signaling values, kept separately for input and output streams. Each kind of
 * information has its own updated event for each direction, and signaling exists only on the
 * output side. Names and presentation time are set asynchronously, while formats are only read
 * here. The name, dynamic info and signaling getters return nullable results, but the format
 * getters do not.
 */
using Model.SamplingRate;

namespace Model.StreamInfo;

public interface IStreamInfoService : IStartableService
{
    event EventHandler<InputStreamNameUpdatedEventArgs> InputStreamNameUpdated;
    event EventHandler<OutputStreamNameUpdatedEventArgs> OutputStreamNameUpdated;
    event EventHandler<InputStreamFormatUpdatedEventArgs> InputStreamFormatUpdated;
    event EventHandler<OutputStreamFormatUpdatedEventArgs> OutputStreamFormatUpdated;
    event EventHandler<InputStreamDynamicInfoUpdatedEventArgs> InputStreamDynamicInfoUpdated;
    event EventHandler<OutputStreamDynamicInfoUpdatedEventArgs> OutputStreamDynamicInfoUpdated;
    event EventHandler<OutputStreamSignalingInfoUpdatedEventArgs> OutputStreamSignalingInfoUpdated;

    string? GetInputStreamName(EntityId entityId, ushort streamIndex);
    string? GetOutputStreamName(EntityId entityId, ushort streamIndex);
    InputStreamDynamicInfo? GetInputStreamDynamicInfo(EntityId entityId, ushort streamIndex);
    OutputStreamDynamicInfo? GetOutputStreamDynamicInfo(EntityId entityId, ushort streamIndex);

    Task SetInputStreamName(EntityId entityId, ushort streamIndex, string name);
    Task SetOutputStreamName(EntityId entityId, ushort streamIndex, string name);
    Task SetPresentationTime(EntityId entityId, ushort index, PresentationTime presentationTime);

    StreamingFormat GetOutputStreamFormat(EntityId entityId, ushort streamIndex);
    StreamingFormat GetInputStreamFormat(EntityId entityId, ushort streamIndex);
    
    IReadOnlyDictionary<ushort, bool>? GetOutputStreamSignalingInfo(EntityId entityId, ushort streamIndex);
}
