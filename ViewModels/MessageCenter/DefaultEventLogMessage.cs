using Communication.Interfaces.MessageCenter;
using Model.Controller;
using Model.MessageCenter;
using System;
using ViewModels.Services.Interfaces;

namespace ViewModels.MessageCenter
{
    /// <summary>
    ///     Used for the display of <see cref="LogMessage"/>s of any type that need not render any important
    ///     information.
    /// </summary>
    public class DefaultEventLogMessage : EventLogMessage
    {
        /// <param name="message">MessageCenter item that is mapped to this eventLogMessage object.</param>
        /// <param name="localizationService">Service used to translate <see cref="LogMessage.Type"/> into a readable string.</param>
        /// <param name="devicesService">Service used to resolve entity ids to devices.</param>
        public DefaultEventLogMessage( LogMessage message, ILocalizationService localizationService, IDevicesService devicesService )
            : base( message, localizationService, devicesService )
        {
            // The text is built once here; this class never rebuilds it later.
            Message = GetMessageString( message, _localizationService );
        }

        /// <summary>
        /// The argument list depends on the notification type, so each group passes only the values
        /// its localized text uses.
        /// </summary>
        private static string GetMessageString( LogMessage message, ILocalizationService localizationService ) => message.Type switch
        {
            NotificationType.AavbFormatIncompatible => localizationService.ResolveEventLogMessageLocalization( message.Type, message.StreamIndexes?.Count ?? null ),
            NotificationType.MsrpFailure or NotificationType.SrpStreamReservationSuccess or NotificationType.OtherEntityError or NotificationType.DeviceWentOffline => localizationService.ResolveEventLogMessageLocalization( message.Type, message.Text ),
            NotificationType.DeviceErrorOccurred or NotificationType.DataConnectionEventOccurred => message.Text ?? string.Empty,
            NotificationType.ComputerWentOffline or NotificationType.ComputerOnline => localizationService.ResolveEventLogMessageLocalization( message.Type, message.SystemId!.Name ),
            _ => localizationService.ResolveEventLogMessageLocalization( message.Type ),
        };
    }
}
