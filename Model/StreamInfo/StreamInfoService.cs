/*
 * Caches the names, formats, dynamic info and signaling values of each entity's input and output
 * streams, as reported by a set of communication adapters, and re-raises them as typed change
 * events. StartListening hooks a handler onto every adapter and then starts it. Each handler wraps
 * the raw id in an EntityId, writes the value into a cache keyed by entity and then stream index,
 * and raises the matching public event when the stored value changed; signaling values are raised
 * on every update. The getters read only these caches. The setters only forward the request to an
 * adapter, so the cache changes only when the adapter later reports the value back. StopListening
 * stops the adapters, detaches the handlers and empties every cache.
 */
using Communication.Interfaces;
using Model.Controller;
using Model.Analytics;
using Model.Utils;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Communication.Interfaces.StreamName;
using Communication.Interfaces.StreamFormat;
using Communication.Interfaces.StreamDynamicInfo;
using Communication.Interfaces.StreamSignaling;

namespace Model.StreamInfo
{
    /// <summary>
    /// Holds all the audio and video streaming information
    /// </summary>
    public class StreamInfoService : IStreamInfoService, IStartableService
    {
        /// <summary>
        /// Adapters are taken once from the adapters manager; the handlers below are attached to
        /// them only between StartListening and StopListening.
        /// </summary>
        private readonly IStreamInputNameAdapter _streamInputNamesAdapter;
        private readonly IStreamOutputNameAdapter _streamOutputNamesAdapter;
        private readonly IStreamInputFormatAdapter _streamInputFormatAdapter;
        private readonly IStreamOutputFormatAdapter _streamOutputFormatAdapter;
        private readonly IStreamInputDynamicInfoAdapter _streamInputDynamicInfoAdapter;
        private readonly IStreamOutputDynamicInfoAdapter _streamOutputDynamicInfoAdapter;
        private readonly IOutputStreamSignalingAdapter _streamOutputSignalingsAdapter;
        private readonly IAnalyticsService _analyticsService;

        public event EventHandler<InputStreamNameUpdatedEventArgs> InputStreamNameUpdated;
        public event EventHandler<OutputStreamNameUpdatedEventArgs> OutputStreamNameUpdated;
        public event EventHandler<InputStreamFormatUpdatedEventArgs> InputStreamFormatUpdated;
        public event EventHandler<OutputStreamFormatUpdatedEventArgs> OutputStreamFormatUpdated;
        public event EventHandler<InputStreamDynamicInfoUpdatedEventArgs> InputStreamDynamicInfoUpdated;
        public event EventHandler<OutputStreamDynamicInfoUpdatedEventArgs> OutputStreamDynamicInfoUpdated;
        public event EventHandler<OutputStreamSignalingInfoUpdatedEventArgs> OutputStreamSignalingInfoUpdated;

        /// <summary>
        /// Each cache maps an entity to a per-stream-index map, and a new inner map is created on
        /// the first event for that entity.
        /// </summary>
        private readonly Dictionary<EntityId, Dictionary<ushort, string>> _streamInputNames = new();
        private readonly Dictionary<EntityId, Dictionary<ushort, string>> _streamOutputNames = new();
        /// <summary>
        /// Formats are cached as the raw ulong from the adapter and wrapped in StreamingFormat only
        /// when read or raised.
        /// </summary>
        private readonly Dictionary<EntityId, Dictionary<ushort, ulong>> _streamInputFormats = new();
        private readonly Dictionary<EntityId, Dictionary<ushort, ulong>> _streamOutputFormats = new();
        private readonly Dictionary<EntityId, Dictionary<ushort, InputStreamDynamicInfo>> _inputStreamDynamicInfos = new();
        private readonly Dictionary<EntityId, Dictionary<ushort, OutputStreamDynamicInfo>> _outputStreamDynamicInfos = new();
        private readonly Dictionary<EntityId, Dictionary<ushort, HashSet<StreamId>>> _latencyErroredStreams = new();
        /// <summary>
        /// The inner value is the signal map exactly as it came in the event args, not a copy made
        /// here.
        /// </summary>
        private readonly Dictionary<EntityId, Dictionary<ushort, IReadOnlyDictionary<ushort, bool>>> _streamOutputSignalings = new();

        public StreamInfoService(IAdaptersManager adaptersManager, IAnalyticsService analyticsService)
        {
            _streamInputNamesAdapter = adaptersManager.StreamInputNameAdapter;
            _streamOutputNamesAdapter = adaptersManager.StreamOutputNameAdapter;
            _streamInputFormatAdapter = adaptersManager.StreamInputFormatAdapter;
            _streamOutputFormatAdapter = adaptersManager.StreamOutputFormatAdapter;
            _streamInputDynamicInfoAdapter = adaptersManager.StreamInputDynamicInfoAdapter;
            _streamOutputDynamicInfoAdapter = adaptersManager.StreamOutputDynamicInfoAdapter;
            _streamOutputSignalingsAdapter = adaptersManager.OutputStreamSignalingAdapter;
            _analyticsService = analyticsService;
        }

        public string GetInputStreamName(EntityId entityId, ushort streamIndex)
        {
            // The value comes only from the event-fed cache, so before the first name event for
            // this stream nothing has been stored.
            return _streamInputNames.GetNestedValue(entityId, streamIndex);
        }

        public string GetOutputStreamName(EntityId entityId, ushort streamIndex)
        {
            return _streamOutputNames.GetNestedValue(entityId, streamIndex);
        }

        public Task SetInputStreamName(EntityId entityId, ushort streamIndex, string name)
        {
            // The cache is not updated here; the new name reaches GetInputStreamName only after
            // the adapter raises its name event.
            return _streamInputNamesAdapter.SetStreamName(entityId.Value, streamIndex, name, true);
        }

        public Task SetOutputStreamName(EntityId entityId, ushort streamIndex, string name)
        {
            return _streamOutputNamesAdapter.SetStreamName(entityId.Value, streamIndex, name, true);
        }

        public Task SetPresentationTime(EntityId entityId, ushort index, PresentationTime presentationTime)
        {
            // The adapter takes the time as a nanosecond count rather than a PresentationTime. The
            // output dynamic info cache changes only when the adapter echoes the value back.
            return _streamOutputDynamicInfoAdapter.SetPresentationTime(entityId.Value, index, presentationTime.Nanoseconds);
        }

        /// <summary>
        /// Keeps the words two names share at the same positions, so "Mic 1 Left" and "Mic 1 Right"
        /// give "Mic 1", and "A x B" with "A y B" gives "A B" because matches need not be adjacent.
        /// </summary>
        public static string GetCommonName(string name1, string name2)
        {
            // If one name is null the other is returned, and if both are null the result is null.
            if (name1 == null || name2 == null)
            {
                return name1 ?? name2;
            }

            var words1 = name1.Split(' ');
            var words2 = name2.Split(' ');

            var builder = new StringBuilder();
            // Names with different word counts are never compared word by word, so "Mic Left" with
            // "Mic 1 Right" falls through to returning name1.
            if (words1.Length == words2.Length)
            {
                for (int i = 0; i < words1.Length; i++)
                {
                    if (words1[i] == words2[i])
                    {
                        // The space is added only between matched words, so the result has no
                        // leading space.
                        if (builder.Length > 0)
                        {
                            builder.Append(' ');
                        }
                        builder.Append(words1[i]);
                    }
                }
            }

            if (builder.Length > 0)
            {
                return builder.ToString();
            }
            // With no word in common, name1 is returned unchanged rather than an empty string.
            return name1;
        }

        public StreamingFormat GetInputStreamFormat(EntityId entityId, ushort streamIndex)
        {
            // A stream with no cached format gives StreamingFormat built from 0, the default
            // ulong.
            return new StreamingFormat(_streamInputFormats.GetNestedValue(entityId, streamIndex, default));
        }

        public StreamingFormat GetOutputStreamFormat(EntityId entityId, ushort streamIndex)
        {
            return new StreamingFormat(_streamOutputFormats.GetNestedValue(entityId, streamIndex, default));
        }

        public InputStreamDynamicInfo GetInputStreamDynamicInfo(EntityId entityId, ushort streamIndex)
        {
            return _inputStreamDynamicInfos.GetNestedValue(entityId, streamIndex);
        }

        public OutputStreamDynamicInfo GetOutputStreamDynamicInfo(EntityId entityId, ushort streamIndex)
        {
            return _outputStreamDynamicInfos.GetNestedValue(entityId, streamIndex);
        }

        public IReadOnlyDictionary<ushort, bool> GetOutputStreamSignalingInfo(EntityId entityId, ushort streamIndex)
        {
            return _streamOutputSignalings.GetNestedValue(entityId, streamIndex);
        }
        
        /// <summary>
        /// The cache is overwritten and the event is raised only when Replace returns true.
        /// </summary>
        private void OutputStreamNameEventReceived(object sender, StreamNameReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            if (_streamOutputNames.GetOrCreate(entityId).Replace(e.StreamIndex, e.Name))
            {
                OutputStreamNameUpdated?.Invoke(this, new OutputStreamNameUpdatedEventArgs(entityId, e.StreamIndex, e.Name));
            }
            // Analytics get every received name, including one equal to the name already cached.
            _analyticsService.ReportStreamNameCharactersDetails(e.Name);
        }

        /// <summary>
        /// Mirrors the output handler but writes to the input names cache and raises
        /// InputStreamNameUpdated.
        /// </summary>
        private void InputStreamNameEventReceived(object sender, StreamNameReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            if (_streamInputNames.GetOrCreate(entityId).Replace(e.StreamIndex, e.Name))
            {
                InputStreamNameUpdated?.Invoke(this, new InputStreamNameUpdatedEventArgs(entityId, e.StreamIndex, e.Name));
            }
            _analyticsService.ReportStreamNameCharactersDetails(e.Name);
        }

        /// <summary>
        /// No analytics call is made for formats; only a change reported by Replace raises
        /// OutputStreamFormatUpdated.
        /// </summary>
        private void OutputStreamFormatEventReceived(object sender, StreamFormatUpdateReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            if (_streamOutputFormats.GetOrCreate(entityId).Replace(e.StreamIndex, e.Format))
            {
                OutputStreamFormatUpdated?.Invoke(this, new OutputStreamFormatUpdatedEventArgs(entityId,
                    e.StreamIndex, new StreamingFormat(e.Format)));
            }
        }

        private void InputStreamFormatEventReceived(object sender, StreamFormatUpdateReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            if (_streamInputFormats.GetOrCreate(entityId).Replace(e.StreamIndex, e.Format))
            {
                InputStreamFormatUpdated?.Invoke(this, new InputStreamFormatUpdatedEventArgs(entityId,
                    e.StreamIndex, new StreamingFormat(e.Format)));
            }
        }

        private void InputStreamDynamicInfoEventReceived(object sender, InputStreamDynamicInfoUpdateReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            var dictionary = _inputStreamDynamicInfos.GetOrCreate(entityId);
            // The accumulated latency and HasMsrpOverLatency are compared, so a change to either
            // is stored and raised.
            if (!dictionary.TryGetValue(e.StreamIndex, out var dynamicInfo)
                || !dynamicInfo.MsrpAccumulatedLatency.Equals(e.MsrpAccumulatedLatency)
                || dynamicInfo.HasMsrpOverLatency != e.HasMsrpOverLatency)
            {
                // The stored info wraps the raw latency in MsrpLatency, and the same instance goes
                // into both the cache and the event args.
                var inputStreamDynamicInfo = new InputStreamDynamicInfo(
                    new MsrpLatency(e.MsrpAccumulatedLatency), e.HasMsrpOverLatency);
                dictionary[e.StreamIndex] = inputStreamDynamicInfo;
                InputStreamDynamicInfoUpdated?.Invoke(this, new InputStreamDynamicInfoUpdatedEventArgs(
                    entityId, e.StreamIndex, inputStreamDynamicInfo));
            }
        }

        /// <summary>
        /// The first event for a stream index always stores and raises, because TryGetValue fails.
        /// After that, only a different presentation time does.
        /// </summary>
        private void OutputStreamDynamicInfoEventReceived(object sender, OutputStreamDynamicInfoUpdateReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            var dictionary = _outputStreamDynamicInfos.GetOrCreate(entityId);
            if (!dictionary.TryGetValue(e.StreamIndex, out var dynamicInfo)
                || !dynamicInfo.PresentationTime.Equals(e.PresentationTime))
            {
                // The raw presentation time is wrapped here, so the cache holds PresentationTime
                // values while the event args carry the raw one.
                var outputStreamDynamicInfo = new OutputStreamDynamicInfo(new PresentationTime(e.PresentationTime));
                dictionary[e.StreamIndex] = outputStreamDynamicInfo;
                OutputStreamDynamicInfoUpdated?.Invoke(this, new OutputStreamDynamicInfoUpdatedEventArgs(
                    entityId, e.StreamIndex, outputStreamDynamicInfo));
            }
        }

        /// <summary>
        /// Unlike the other handlers, nothing is compared: every update replaces the cached map and
        /// raises OutputStreamSignalingInfoUpdated, even if the values are the same.
        /// </summary>
        private void OutputStreamSignalingInfoEventReceived(object sender, StreamSignalingUpdateReceivedEventArgs e)
        {
            EntityId entityId = new EntityId(e.EntityId);

            var dictionary = _streamOutputSignalings.GetOrCreate(entityId);

            dictionary[e.StreamIndex] = e.SignalValues;
            OutputStreamSignalingInfoUpdated?.Invoke(this,
                new OutputStreamSignalingInfoUpdatedEventArgs(entityId, e.StreamIndex, e.SignalValues));
        }

        /// <summary>
        /// Handlers are attached before any adapter starts, so events an adapter raises as soon as
        /// it starts reach this service. Calling it twice would attach every handler twice.
        /// </summary>
        public void StartListening()
        {
            _streamInputNamesAdapter.EventReceived += InputStreamNameEventReceived;
            _streamOutputNamesAdapter.EventReceived += OutputStreamNameEventReceived;
            _streamInputFormatAdapter.EventReceived += InputStreamFormatEventReceived;
            _streamOutputFormatAdapter.EventReceived += OutputStreamFormatEventReceived;
            _streamInputDynamicInfoAdapter.EventReceived += InputStreamDynamicInfoEventReceived;
            _streamOutputDynamicInfoAdapter.EventReceived += OutputStreamDynamicInfoEventReceived;
            _streamOutputSignalingsAdapter.EventReceived += OutputStreamSignalingInfoEventReceived;
            _streamInputNamesAdapter.StartListeningAndReportException();
            _streamOutputNamesAdapter.StartListeningAndReportException();
            _streamInputFormatAdapter.StartListeningAndReportException();
            _streamOutputFormatAdapter.StartListeningAndReportException();
            _streamInputDynamicInfoAdapter.StartListeningAndReportException();
            _streamOutputDynamicInfoAdapter.StartListeningAndReportException();
            _streamOutputSignalingsAdapter.StartListeningAndReportException();
        }

        /// <summary>
        /// Adapters are stopped before their handlers are detached, and the caches are cleared
        /// last. After this call, every getter sees an empty cache until listening restarts and
        /// events arrive again.
        /// </summary>
        public void StopListening()
        {
            _streamInputNamesAdapter.StopListening();
            _streamOutputNamesAdapter.StopListening();
            _streamInputFormatAdapter.StopListening();
            _streamOutputFormatAdapter.StopListening();
            _streamInputDynamicInfoAdapter.StopListening();
            _streamOutputDynamicInfoAdapter.StopListening();
            _streamOutputSignalingsAdapter.StopListening();
            _streamInputNamesAdapter.EventReceived -= InputStreamNameEventReceived;
            _streamOutputNamesAdapter.EventReceived -= OutputStreamNameEventReceived;
            _streamInputFormatAdapter.EventReceived -= InputStreamFormatEventReceived;
            _streamOutputFormatAdapter.EventReceived -= OutputStreamFormatEventReceived;
            _streamInputDynamicInfoAdapter.EventReceived -= InputStreamDynamicInfoEventReceived;
            _streamOutputDynamicInfoAdapter.EventReceived -= OutputStreamDynamicInfoEventReceived;
            _streamOutputSignalingsAdapter.EventReceived -= OutputStreamSignalingInfoEventReceived;
            
            // Clearing drops every entity's inner maps, so stale names or formats from an earlier
            // session cannot be returned after a restart.
            _latencyErroredStreams.Clear();
            _streamInputFormats.Clear();
            _streamInputNames.Clear();
            _streamOutputFormats.Clear();
            _streamOutputNames.Clear();
            _inputStreamDynamicInfos.Clear();
            _outputStreamDynamicInfos.Clear();
            _streamOutputSignalings.Clear();
        }

        private record StreamId(EntityId EntityId, ushort StreamIndex);
    }
}
