/*
 * Decides which devices need a sampling-rate change and applies a new general rate. The rate is
 * cached in storage, sent to the controller for the chosen devices, then announced through a
 * normal event and a weak event. Devices are judged by their first audio unit and their output
 * streams, with stream formats looked up in IStreamInfoService and connections in
 * IStreamConnectionsService.
 */
using System.Linq;
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Model.Controller;
using Model.SamplingRate;
using Model.StreamConnections;
using Model.StreamInfo;
using WeakEvent;

namespace Model.SamplingRate
{
    public class SamplingRateService : ISamplingRateService
    {
        private Freq _generalSamplingRate;
        private readonly ISamplingRateStorageService _samplingRateStorageService;
        private readonly IControllerService _controllerService;
        private readonly IStreamInfoService _streamInfoService;
        private readonly IStreamConnectionsService _streamConnectionsService;
        /// <summary>
        /// Backs WeakGeneralSamplingRateChanged; the WeakEvent library holds subscribers weakly, so
        /// they can be collected without unsubscribing.
        /// </summary>
        private readonly WeakEventSource<GeneralSamplingRateChangedEventArgs> _weakGeneralSamplingRateChangedEventSource = new WeakEventSource<GeneralSamplingRateChangedEventArgs>();
        public SamplingRateService(ISamplingRateStorageService samplingRateStorageService, IControllerService controllerService, 
            IStreamInfoService streamInfoService, IStreamConnectionsService streamConnectionsService)
        {
            _samplingRateStorageService = samplingRateStorageService;
            _controllerService = controllerService;
            // Starts from the value cached in storage rather than from a fixed default.
            _generalSamplingRate = _samplingRateStorageService.SamplingRateCachedValue;
            _streamInfoService = streamInfoService;
            _streamConnectionsService = streamConnectionsService;
        }

        public Freq GeneralSamplingRate => _generalSamplingRate;

        public event EventHandler<GeneralSamplingRateChangedEventArgs> GeneralSamplingRateChanged;
        public event EventHandler<GeneralSamplingRateChangedEventArgs> WeakGeneralSamplingRateChanged
        {
            add => _weakGeneralSamplingRateChangedEventSource.Subscribe(value);
            remove => _weakGeneralSamplingRateChangedEventSource.Unsubscribe(value);
        }
        /// <summary>
        /// Keeps devices that have at least one available audio connection as listener or talker
        /// and that DoesDeviceRequireChange says need the rate. Devices with no audio connections
        /// are left out even if their rate differs.
        /// </summary>
        public List<IDevice> ResolveInterruptedDevices(IEnumerable<IDevice> devices, Freq requestedRate) =>
            devices
                .Where(d => (_streamConnectionsService.GetAvailableConnectionsForListener(d.EntityId, StreamConnectionType.Audio).Any() ||
                             _streamConnectionsService.GetAvailableConnectionsForTalker(d.EntityId, StreamConnectionType.Audio).Any()) &&
                            DoesDeviceRequireChange(d, requestedRate))
                .ToList();

        /// <summary>
        /// Reads only AudioUnits[0], so a device must have at least one audio unit. Example: a unit
        /// at 48 kHz whose supported list includes 96 kHz needs a change for 96 kHz. A unit already
        /// at 96 kHz can still need one if an output stream runs at another rate and offers an AAF
        /// format at 96 kHz.
        /// </summary>
        public bool DoesDeviceRequireChange(IDevice device, Freq requestedRate)
        {
            var deviceSamplingRateIsNotEqual = device.AudioUnits[0].CurrentSamplingRate != requestedRate;
            var unitContainsRequestedRate = device.AudioUnits[0].SupportedSamplingRates.Contains(requestedRate) && deviceSamplingRateIsNotEqual;
            var deviceContainsRequestedRateInStreamPortOut = device.OutputAudioStreams.Any(s => {
                var currentStreamFormat = _streamInfoService.GetOutputStreamFormat(device.EntityId, (ushort)s.Index);
                var currentStreamFormatIsInequal = currentStreamFormat.Rate != requestedRate;
                return currentStreamFormatIsInequal && s.SupportedFormats.Any(f =>
                {
                    return f.IsAAF && f.Rate == requestedRate;
                });
            });
            return unitContainsRequestedRate || deviceContainsRequestedRateInStreamPortOut;
        }


        public async Task SetGeneralSamplingRate(Freq rate, IEnumerable<IDevice> devicesToChange)
        {
            // The field and storage are updated before the controller call, so if SendChangeRate
            // throws, the new rate is kept but neither event is raised.
            _generalSamplingRate = rate;
            SaveGeneralSamplingRate();
            await SendChangeRate(rate, devicesToChange.Select(d => d.EntityId));
            var eventArgs = new GeneralSamplingRateChangedEventArgs(rate);
            GeneralSamplingRateChanged?.Invoke(this, eventArgs);
            // The ordinary and the weak subscribers receive the same args instance.
            _weakGeneralSamplingRateChangedEventSource.Raise(this, eventArgs);
        }
        private Task SendChangeRate(Freq newRate, IEnumerable<EntityId> entityIdList) => _controllerService.SetSamplingRate(newRate, entityIdList);
        private void SaveGeneralSamplingRate() => _samplingRateStorageService.SamplingRateCachedValue = _generalSamplingRate;
    }

}
