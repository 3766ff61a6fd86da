/*
 * Makes a log entry whose text names one input audio stream. When device info is refreshed and the
 * log refers to exactly one stream index, the device's input stream with that index is chosen. The
 * text is built from the common name of that stream and its redundant stream, and is rebuilt
 * whenever either raises PropertyChanged. Disposing removes those handlers.
 */
using Model.Controller;
using Model.MessageCenter;
using Model.StreamInfo;
using System;
using System.Linq;
using ViewModels.Services.Interfaces;

namespace ViewModels.MessageCenter
{
    public class OneStreamEventLogMessage:EventLogMessage
    {
        private IAvbInputStream? _inputAudioStream;

        public OneStreamEventLogMessage(LogMessage message, ILocalizationService localizationService, IDevicesService devicesService) : 
            base(message, localizationService, devicesService)
        {
            // If no stream has been assigned by this point, both names passed on are null; a null
            // common name becomes "unknown".
            this.Message = GetMessageString(message, InputAudioStream, localizationService); 
        }

        private static string GetMessageString(LogMessage message, IAvbInputStream? inputstream, ILocalizationService localizationService)
        {
            return localizationService
                .ResolveEventLogMessageLocalization(message.Type, StreamInfoService.GetCommonName(inputstream?.Name, inputstream?.GetRedundantStream()?.Name)?? "unknown");
        }


        protected override void UpdateDeviceInfo()
        {
            base.UpdateDeviceInfo();

            if (Device != null)
            {
                // Logs with zero or several stream indexes keep their current stream and text.
                if (_logMessage.StreamIndexes?.Count == 1)
                {
                    // FirstOrDefault gives null when no stream has that Index; UpdateStreamInfo
                    // still rewrites the text, because the setter refreshes only for a non-null
                    // stream.
                    InputAudioStream = Device.InputAudioStreams.FirstOrDefault(stream=> stream.Index == _logMessage.StreamIndexes[0]);
                    UpdateStreamInfo();
                }
            }
        }


        private void StreamPropertyUpdated(object? sender, EventArgs? e)
        {
            UpdateStreamInfo();
        }

        private void UpdateStreamInfo()
        {
            this.Message = GetMessageString(_logMessage, InputAudioStream, _localizationService);
        }

        protected IAvbInputStream? InputAudioStream
        {
            get { return _inputAudioStream; }
            set
            {
                // The old stream and its redundant stream are unsubscribed before the new ones are
                // subscribed, so each stream has one handler; assigning the same stream again
                // removes and re-adds it without doubling.
                if (InputAudioStream != null)
                {
                    InputAudioStream.PropertyChanged -= StreamPropertyUpdated;

                    var system2 = InputAudioStream.GetRedundantStream();

                    if (system2 != null)
                    {
                        system2.PropertyChanged -= StreamPropertyUpdated;
                    }
                }

                _inputAudioStream = value;

                if (InputAudioStream != null)
                {

                    UpdateStreamInfo();

                    InputAudioStream.PropertyChanged += StreamPropertyUpdated;

                    var system2 = InputAudioStream.GetRedundantStream();

                    if (system2 != null)
                    {
                        system2.PropertyChanged += StreamPropertyUpdated;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Going through the setter with null removes the handlers from both streams.
                InputAudioStream = null; 
            }
        }

    }
}
