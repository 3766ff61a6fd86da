/*
 * Payload for controller events that works as a tagged union: each public constructor sets Type
 * and fills only its matching DTO, leaving the other property null, so consumers should switch on
 * Type before reading a payload.
 */
using Communication.Dto.Controller;

namespace Communication.Interfaces.Controller
{
    public class ControllerEventReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// A fresh instance on each access, with Type Unknown and both payloads null.
        /// </summary>
        public static ControllerEventReceivedEventArgs Unknown => new();

        private ControllerEventReceivedEventArgs()
        {
            Type = ControllerEventType.Unknown;
        }

        public ControllerEventReceivedEventArgs(OnlineStatusChangedEventDto statusChangedEvent)
        {
            Type = ControllerEventType.OnlineStatusChanged;
            StatusChangedEvent = statusChangedEvent;
        }

        public ControllerEventReceivedEventArgs(SelectedInterfaceChangedEventDto selectedInterfaceChangedEvent)
        {
            Type = ControllerEventType.SelectedInterfaceChanged;
            SelectedInterfaceChangedEvent = selectedInterfaceChangedEvent;
        }

        public ControllerEventType Type { get; }
        public OnlineStatusChangedEventDto? StatusChangedEvent { get; }
        public SelectedInterfaceChangedEventDto? SelectedInterfaceChangedEvent { get; }
    }
}
