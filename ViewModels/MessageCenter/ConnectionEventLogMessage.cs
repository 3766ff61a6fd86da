/*
 * Builds the shown text of a connection log entry and keeps it current as the talker device and
 * its streams become known or change. The constructor checks that the message has a Connection,
 * subscribes to device collection changes and looks up the talker by entity id. Setting Talker
 * resolves OutputAudioStream by TalkerStreamIndex, and UpdateDeviceInfo resolves InputAudioStream
 * on Device by ListenerStreamIndex. Each property setter moves its PropertyChanged subscriptions
 * from the old object to the new one, and each change rebuilds Message through GetMessageString.
 * Dispose clears all three properties to drop those subscriptions, then detaches from the devices
 * service.
 */
using Model;
using Model.Controller;
using Model.MessageCenter;
using System;
using System.Linq;
using ViewModels.Services.Interfaces;

namespace ViewModels.MessageCenter
{
    public class ConnectionEventLogMessage : EventLogMessage
    {
        #region Constructor

        private IAvbStream? _inputAudioStream;
        private IAvbStream? _outputAudioStream;
        private IDevice? _talker;
        private readonly EntityId _talkerEntityId;

        /// <param name="message">MessageCenter message object that is mapped to this eventLogMessage object.</param>
        /// <param name="localizationService">Service used to resolve message types and stream indexes</param>
        /// <param name="devicesService">Service used to resolve entity ids to devices.</param>
        /// <exception cref="ArgumentException">
        ///     The parameter <paramref name="message"/> is not in the intended format, i.e. the property
        ///     Connection is not set.
        /// </exception>
        public ConnectionEventLogMessage( LogMessage message, ILocalizationService localizationService, IDevicesService devicesService )
            : base( message, localizationService, devicesService )
        {
            // Later reads of Connection use the null-forgiving operator and rely on this check.
            if ( message.Connection == null )
                throw new ArgumentException( "Could not create ConnectionEventLogMessage from message without Connection" );

            // Kept so that a talker added to the device collection later can be matched by id.
            _talkerEntityId = message.Connection.TalkerEntityId;
            // Subscribing before the lookup lets a talker that is not known yet be attached once
            // it is added.
            devicesService.DeviceCollectionChanged += DevicesService_DeviceCollectionChanged;
            var talkerFound = devicesService.GetDevice( _talkerEntityId, false );

            if ( talkerFound != null )
            {
                // Assigning through the property resolves the output stream and subscribes to the
                // talker's changes.
                Talker = talkerFound;
            }

            // Runs even when no talker was found, so the fallback texts are shown until it
            // appears.
            Message = GetMessageString( message );
        }

        private string GetMessageString( LogMessage message )
        {
            // With no resolved stream and ListenerStreamIndex 2, the text is "Stream 2"; the
            // talker side uses TalkerStreamIndex the same way.
            string inputStream = InputAudioStream?.Name ?? $"Stream {message.Connection!.ListenerStreamIndex}";
            string outputStream = OutputAudioStream?.Name ?? $"Stream {message.Connection!.TalkerStreamIndex}";
            string talker = Talker?.Name ?? "Talker";
            // AvbInterfaceIndex 0 gives "Primary"; any other value gives "Secondary".
            string interfaceMessageString = message.AvbInterfaceIndex == 0 ? "Primary" : "Secondary";

            return _localizationService.ResolveEventLogMessageLocalization( message.Type, inputStream, talker, outputStream, interfaceMessageString );
        }

        #endregion Constructor

        #region Methods

        protected override void UpdateDeviceInfo()
        {
            base.UpdateDeviceInfo();

            if ( Device != null )
            {
                // If no listener stream has a matching index, this sets null and the indexed
                // fallback name is used.
                InputAudioStream = Device.InputAudioStreams.FirstOrDefault( stream => stream.Index == _logMessage.Connection!.ListenerStreamIndex );
                UpdateMessage();
            }
        }

        private void StreamPropertyUpdated( object? sender, EventArgs e )
        {
            UpdateMessage();
        }

        private void UpdateMessage()
        {
            Message = GetMessageString( _logMessage );
        }

        #endregion Methods

        #region ObservedProperties

        protected IAvbStream? InputAudioStream
        {
            get => _inputAudioStream;
            set
            {
                // The old stream and its redundant partner are unsubscribed first, so a replaced
                // stream no longer rebuilds this message.
                if ( InputAudioStream != null )
                {
                    InputAudioStream.PropertyChanged -= StreamPropertyUpdated;

                    var redundantStream = InputAudioStream.GetRedundantStream();

                    if ( redundantStream != null )
                    {
                        redundantStream.PropertyChanged -= StreamPropertyUpdated;
                    }
                }

                _inputAudioStream = value;

                if ( InputAudioStream != null )
                {
                    UpdateMessage();

                    // The redundant stream is subscribed as well, so its property changes also
                    // refresh the text.
                    InputAudioStream.PropertyChanged += StreamPropertyUpdated;

                    var redundantStream = InputAudioStream.GetRedundantStream();

                    if ( redundantStream != null )
                    {
                        redundantStream.PropertyChanged += StreamPropertyUpdated;
                    }
                }
            }
        }

        protected IAvbStream? OutputAudioStream
        {
            get => _outputAudioStream;
            set
            {
                if ( OutputAudioStream != null )
                {
                    OutputAudioStream.PropertyChanged -= StreamPropertyUpdated;
                }

                _outputAudioStream = value;

                if ( OutputAudioStream != null )
                {
                    UpdateMessage();

                    OutputAudioStream.PropertyChanged += StreamPropertyUpdated;
                }
            }
        }

        protected IDevice? Talker
        {
            get => _talker;
            set
            {
                if ( Talker != null )
                {
                    Talker.PropertyChanged -= TalkerPropertyUpdated;
                }

                _talker = value;

                if ( Talker != null )
                {
                    // The output stream follows the talker, so replacing Talker also replaces the
                    // stream and its subscription.
                    OutputAudioStream = Talker.OutputAudioStreams.FirstOrDefault( stream => stream.Index == _logMessage.Connection!.TalkerStreamIndex );

                    Talker.PropertyChanged += TalkerPropertyUpdated;
                    UpdateMessage();
                }
            }
        }

        private void TalkerPropertyUpdated( object? sender, DeviceUpdatedEventArgs e )
        {
            Message = GetMessageString( _logMessage );
        }

        #endregion ObservedProperties

        #region eventHandling

        private void DevicesService_DeviceCollectionChanged( object? sender, DeviceCollectionChangedEventArgs e )
        {
            // Only added devices are checked; if a device with the talker's id is added again,
            // Talker moves to the new object.
            var device = e.AddedDevices.FirstOrDefault( d => d.EntityId == _talkerEntityId );

            if ( device != null )
            {
                Talker = device;
            }
        }

        #endregion eventHandling

        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );

            if ( disposing )
            {
                // Assigning null runs each setter's unsubscribe branch before the devices service
                // subscription is removed.
                InputAudioStream = null;
                OutputAudioStream = null;
                Talker = null;

                _devicesService.DeviceCollectionChanged -= DevicesService_DeviceCollectionChanged;
            }
        }
    }
}
