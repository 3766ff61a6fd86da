/*
 * Models one output stream of a device by caching its name, current format, dynamic info and
 * per-channel signaling state, all read from the stream info service. The constructor seeds these
 * values from the service's getters and then subscribes to four update events. Each handler
 * filters by parent entity id and stream index, replaces one cached value and raises the base
 * class's property-changed notifications. Renaming and presentation-time changes are sent to the
 * service and never touch the fields, so cached values change only through the handlers. Dispose
 * detaches the four handlers, and until it is called the service keeps delivering updates to the
 * instance.
 */
using Communication.Dto.Controller;
using Model.StreamInfo;

namespace Model.Controller;

public class AvbOutputStream : AvbStream, IAvbOutputStream, IDisposable
{
    private string _name;
    private StreamingFormat _currentFormat;
    private OutputStreamDynamicInfo? _dynamicInfo;
    private IReadOnlyDictionary<ushort, bool>? _signalingInfo;

    public AvbOutputStream(IDevice parentDevice, uint index, uint avbInterface, ICollection<uint> redundantStreamIndexes,
                           ICollection<ulong> supportedFormats, string defaultName, IStreamInfoService streamInfoService) :
        base(parentDevice, index, avbInterface, redundantStreamIndexes, supportedFormats, defaultName,
             streamInfoService)
    {
        // The service addresses streams by entity id and a 16-bit stream index, so Index is
        // narrowed to ushort here and in every other service call below.
        _name = streamInfoService.GetOutputStreamName(this.ParentDevice.EntityId, (ushort) Index);
        _currentFormat = streamInfoService.GetOutputStreamFormat(this.ParentDevice.EntityId, (ushort) Index);
        _dynamicInfo = streamInfoService.GetOutputStreamDynamicInfo(this.ParentDevice.EntityId, (ushort) Index);
        _signalingInfo = streamInfoService.GetOutputStreamSignalingInfo(this.ParentDevice.EntityId, (ushort) Index);

        // A single supported format overrides whatever the service reported, e.g. supportedFormats
        // {F} gives CurrentFormat F; a later format event can still replace it.
        if (supportedFormats.Count == 1)
            _currentFormat = new StreamingFormat(supportedFormats.First());

        streamInfoService.OutputStreamFormatUpdated += StreamInfoService_OutputStreamFormatUpdated;
        streamInfoService.OutputStreamNameUpdated += StreamInfoService_OutputStreamNameUpdated;
        streamInfoService.OutputStreamSignalingInfoUpdated += StreamInfoService_OutputStreamSignalingInfoUpdated;
        streamInfoService.OutputStreamDynamicInfoUpdated += StreamInfoService_OutputStreamDynamicInfoUpdated;
    }

    private void StreamInfoService_OutputStreamFormatUpdated(object? sender, OutputStreamFormatUpdatedEventArgs e)
    {
        // The service raises this for every stream of every device, so only events matching both
        // this device's entity id and this stream's index are applied.
        if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
        {
            _currentFormat = e.Format;
            // No property name is passed, so listeners must re-read every property they show.
            OnPropertyChanged();
        }
    }

    private void StreamInfoService_OutputStreamNameUpdated(object? sender, OutputStreamNameUpdatedEventArgs e)
    {
        if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
        {
            _name = e.Name;
            OnPropertyChanged();
        }
    }

    private void StreamInfoService_OutputStreamSignalingInfoUpdated(object? sender,
                                                                    OutputStreamSignalingInfoUpdatedEventArgs e)
    {
        if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
        {
            _signalingInfo = e.SignalingInfo;
            OnPropertyChanged();
        }
    }

    private void StreamInfoService_OutputStreamDynamicInfoUpdated(object? sender,
                                                                  OutputStreamDynamicInfoUpdatedEventArgs e)
    {
        if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
        {
            _dynamicInfo = e.DynamicInfo;
            OnPropertyChanged();
        }
    }

    public override string Name => _name;

    public override StreamingFormat CurrentFormat => _currentFormat;

    public OutputStreamDynamicInfo? DynamicInfo => _dynamicInfo;

    /// <summary>
    /// Only settable during initialization; FromDto fills it from the DTO.
    /// </summary>
    public bool SignalingSupported { get; init; }
    
    /// <summary>
    /// Each read builds a new read-only copy, so callers get a snapshot that later signaling
    /// updates do not alter.
    /// </summary>
    public IReadOnlyDictionary<ushort, bool>? SignalingInfo =>
        _signalingInfo == null
            ? null
            : new Dictionary<ushort, bool>(_signalingInfo).AsReadOnly();

    public bool GetSignalingValue(ushort channelIndex)
    {
        // No signaling info and an unknown channel both read as false, the default that
        // GetValueOrDefault yields for bool.
        if (_signalingInfo == null) return false;

        return _signalingInfo.GetValueOrDefault(channelIndex);
    }

    public override AvbOutputStream? GetRedundantStream()
    {
        // Looks among the parent's output streams on interface 0 or 1 for the first that lists
        // this stream's index as redundant; e.g. for Index 3, a stream on interface 1 with
        // RedundantStreamIndexes {3} is returned. A match that is not an AvbOutputStream gives
        // null.
        if (ParentDevice.OutputAudioStreams
                .Where(s => s.AvbInterface < 2)
                .FirstOrDefault((s) => s.RedundantStreamIndexes.Contains(Index)) is AvbOutputStream redundantStream)
            return redundantStream;

        return null;
    }

    public override Task ChangeName(string name)
    {
        // The new name reaches Name only once the service raises OutputStreamNameUpdated for this
        // stream.
        return _streamInfoService.SetOutputStreamName(ParentDevice.EntityId, (ushort) Index, name);
    }

    public Task SetPresentationTime(PresentationTime presentationTime)
    {
        return _streamInfoService.SetPresentationTime(ParentDevice.EntityId, (ushort) Index, presentationTime);
    }

    public void Dispose()
    {
        _streamInfoService.OutputStreamFormatUpdated -= StreamInfoService_OutputStreamFormatUpdated;
        _streamInfoService.OutputStreamNameUpdated -= StreamInfoService_OutputStreamNameUpdated;
        _streamInfoService.OutputStreamSignalingInfoUpdated -= StreamInfoService_OutputStreamSignalingInfoUpdated;
        _streamInfoService.OutputStreamDynamicInfoUpdated -= StreamInfoService_OutputStreamDynamicInfoUpdated;
    }

    public static AvbOutputStream FromDto(IDevice parentDevice, AvbStreamDto streamDto,
                                          IStreamInfoService streamInfoService)
    {
        // SignalingSupported is set by the object initializer, after the constructor has already
        // read state and subscribed to events.
        return new AvbOutputStream(parentDevice, streamDto.index, streamDto.avbInterface,
                                   streamDto.redundantStreamIndexes, streamDto.supportedFormats, streamDto.defaultName,
                                   streamInfoService)
        {
            SignalingSupported = streamDto.signalingSupported,
        };
    }
}
