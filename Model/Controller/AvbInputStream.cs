/*
 * Represents one AVB input stream of a device. Its name, current format and dynamic info are read
 * from a stream info service at construction and then kept current by that service's three update
 * events. Renaming is sent to the service, and the local name changes only when the matching name
 * update event comes back. Dispose detaches the three handlers; until it runs, the service's
 * events keep a reference to the stream and keep updating it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Communication.Dto.Controller;
using Model.StreamInfo;
using Model.Utils;

namespace Model.Controller
{
    public class AvbInputStream : AvbStream, IAvbInputStream, IDisposable
    {
        private string _name;
        private StreamingFormat _currentFormat;
        private InputStreamDynamicInfo _dynamicInfo;

        /// <summary>
        /// Private, so FromDto is the way to build one from a DTO; the initial values are read from
        /// the service before the update handlers are attached.
        /// </summary>
        private AvbInputStream(IDevice parentDevice, uint index, uint avbInterface, System.Collections.Generic.ICollection<uint> redundantStreamIndexes, System.Collections.Generic.ICollection<ulong> supportedFormats, string defaultName, IStreamInfoService streamInfoService)
            : base(parentDevice, index, avbInterface, redundantStreamIndexes, supportedFormats, defaultName, streamInfoService)
        {
            _name = streamInfoService.GetInputStreamName(ParentDevice.EntityId, (ushort)Index);
            _currentFormat = streamInfoService.GetInputStreamFormat(ParentDevice.EntityId, (ushort)Index);
            _dynamicInfo = streamInfoService.GetInputStreamDynamicInfo(ParentDevice.EntityId, (ushort)Index);

            streamInfoService.InputStreamFormatUpdated += StreamInfoService_InputStreamFormatUpdated;
            streamInfoService.InputStreamNameUpdated += StreamInfoService_InputStreamNameUpdated;
            streamInfoService.InputStreamDynamicInfoUpdated += StreamInfoService_InputStreamDynamicInfoUpdated;
        }

        private void StreamInfoService_InputStreamFormatUpdated(object? sender, InputStreamFormatUpdatedEventArgs e)
        {
            // Events are matched on both the parent entity id and this stream's index, and any
            // other event is ignored; the same filter guards the name and dynamic info handlers.
            if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
            {
                _currentFormat = e.Format;
                OnPropertyChanged();
            }
        }

        private void StreamInfoService_InputStreamNameUpdated(object? sender, InputStreamNameUpdatedEventArgs e)
        {
            if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
            {
                _name = e.Name;
                OnPropertyChanged();
            }
        }

        private void StreamInfoService_InputStreamDynamicInfoUpdated(object? sender, InputStreamDynamicInfoUpdatedEventArgs e)
        {
            if (e.EntityId == ParentDevice.EntityId && e.StreamIndex == Index)
            {
                _dynamicInfo = e.DynamicInfo;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Searches the parent's input streams on interface 0 or 1 for one whose
        /// RedundantStreamIndexes contains this index. It returns null when none matches or when
        /// the match is not an AvbInputStream.
        /// </summary>
        public override AvbInputStream? GetRedundantStream()
        {
            return ParentDevice.InputAudioStreams.Where(s => s.AvbInterface < 2).FirstOrDefault(s => s.RedundantStreamIndexes.Contains(Index)) as AvbInputStream;
        }

        public override string Name => _name;

        public override StreamingFormat CurrentFormat => _currentFormat;

        public InputStreamDynamicInfo DynamicInfo => _dynamicInfo;

        /// <summary>
        /// Does not touch _name; the new name shows here only after the service raises
        /// InputStreamNameUpdated for this stream.
        /// </summary>
        public override Task ChangeName(string name)
        {
            return _streamInfoService.SetInputStreamName(ParentDevice.EntityId, (ushort)Index, name);
        }

        public void Dispose()
        {
            _streamInfoService.InputStreamFormatUpdated -= StreamInfoService_InputStreamFormatUpdated;
            _streamInfoService.InputStreamNameUpdated -= StreamInfoService_InputStreamNameUpdated;
            _streamInfoService.InputStreamDynamicInfoUpdated -= StreamInfoService_InputStreamDynamicInfoUpdated;
        }

        public static AvbInputStream FromDto(Device parentDevice, AvbStreamDto streamDto, IStreamInfoService streamInfoService)
        {
            return new AvbInputStream(
                parentDevice,
                streamDto.index,
                streamDto.avbInterface,
                streamDto.redundantStreamIndexes,
                streamDto.supportedFormats,
                streamDto.defaultName,
                streamInfoService);
        }
    }
}
