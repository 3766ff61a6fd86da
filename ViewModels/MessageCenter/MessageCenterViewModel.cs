/*
 * Keeps a filtered, UI-bound copy of the message center's log list that shows only entries
 * relevant to the currently selected device system. The constructor seeds the list and subscribes
 * to three sources: log additions and clears from the display service, selected-system changes,
 * and removed stream connections. Every collection edit from these handlers, and from the per-log
 * DeviceSystemInfo watcher, is queued onto the UI thread through the dispatcher. ShouldBeDisplayed
 * is the one visibility rule all of them apply. The commands pass counter reset, floating,
 * closing, confirmed clearing and click navigation on to services.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Model.MessageCenter;
using ViewModels.Navigation;
using System.Linq;
using ViewModels.DialogsAndWindows.Interfaces;
using Model.SystemId;
using Model.Analytics;
using Model.StreamConnections;
using Model.Controller;
using Communication.Interfaces.MessageCenter;

namespace ViewModels.MessageCenter
{
    public partial class MessageCenterViewModel : ObservableObject, IMessageCenterViewModel
    {
        /// <summary>
        /// Services set once in the constructor: the display service owns the full log list, while
        /// the device system, devices and stream connection services feed the visibility test.
        /// </summary>
        protected readonly IDevicesService _devicesService;
        protected readonly IMessageCenterDisplayService _messageCenterDisplayService;
        protected readonly IFilePickerDialogService _filePickerDialogService;
        protected readonly INavigationService _navigationService;
        protected readonly IDeviceSystemService _deviceSystemService;
        protected readonly IStreamConnectionsService _streamConnectionsService;
        protected readonly IMessageCenterService _messageCenterService;
        protected readonly ITorvimexDialogService _dialogService;
        protected readonly IDispatcherService _dispatcherService;

        public bool IsFloating { get; }
        public IExportLocalLogsViewModel ExportLogsVM { get; }

        /// <summary>
        /// The toolkit's source generator turns each [ObservableProperty] field into a public
        /// property (Logs, MessageCounter and so on) that raises PropertyChanged, so code outside
        /// the constructor assigns the properties to refresh bound views.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<EventLogMessage> _logs;
        [ObservableProperty]
        private int _messageCounter;
        [ObservableProperty]
        private EventLogLevel? _highestMessageLevel;
        [ObservableProperty]
        private List<double> _columnWidths = new();
        [ObservableProperty]
        private ListSortDirection _sortingDirection = ListSortDirection.Descending;
        [ObservableProperty]
        private int _sortingIndex;
        [ObservableProperty]
        private string _levelFilter = null;
        [ObservableProperty]
        private string _deviceFilter;
        [ObservableProperty]
        private string _messageFilter;

        public MessageCenterViewModel(IDevicesService devicesService,
            IMessageCenterDisplayService messageCenterDisplayService,
            IFilePickerDialogService filePickerDialogService,
            IMessageCenterService messageCenterService,
            ITorvimexDialogService dialogService,
            INavigationService navigationService,
            IDeviceSystemService deviceSystemService,
            IDispatcherService dispatcherService,
            IStreamConnectionsService streamConnectionsService,
            IExportLocalLogsViewModel exportLogsVM)
        {
            _devicesService = devicesService;
            _messageCenterDisplayService = messageCenterDisplayService;
            _messageCenterService = messageCenterService;
            _dialogService = dialogService;
            _filePickerDialogService = filePickerDialogService;
            _navigationService = navigationService;
            _deviceSystemService = deviceSystemService;
            _streamConnectionsService = streamConnectionsService;
            _dispatcherService = dispatcherService;
            ExportLogsVM = exportLogsVM;

            // Sets the backing field directly because nothing is bound yet; only entries passing
            // ShouldBeDisplayed are copied, in the service's order.
            _logs = new ObservableCollection<EventLogMessage>(messageCenterDisplayService.Logs.Where(ShouldBeDisplayed));
            // Every log, shown or hidden, is subscribed, because a hidden entry may become visible
            // once its DeviceSystemInfo changes.
            foreach (var log in messageCenterDisplayService.Logs)
            {
                log.PropertyChanged += Log_PropertyChanged;
            }

            messageCenterDisplayService.LogsUpdated += (object s, MessageCenterLogsUpdatedEventArgs e) =>
             {
                 dispatcherService.EnqueueOnUiThread(() =>
                 {
                     switch (e.EventType)
                     {
                         case MessageCenterLogsUpdatedType.Added:
                             // An Added event without a message adds nothing but still updates the
                             // counter and level below.
                             if (e.NewMessage != null)
                             {
                                 // The handler is attached before the visibility test so that a
                                 // message hidden now can still appear later through
                                 // Log_PropertyChanged.
                                 e.NewMessage.PropertyChanged += Log_PropertyChanged;
                                 if (ShouldBeDisplayed(e.NewMessage))
                                 {
                                     Logs.Add(e.NewMessage);
                                 }
                             }
                             break;
                         case MessageCenterLogsUpdatedType.Cleared:
                             Logs.Clear();
                             break;
                     }
                     // Counter and highest level are copied from the event for every event type,
                     // so they follow the service's totals rather than the number of filtered
                     // entries in Logs.
                     MessageCounter = e.MessageCounter;
                     HighestMessageLevel = e.HighestMessageLevel;
                 });
             };

            deviceSystemService.SelectedSystemChanged += (object s, SelectedDeviceSystemChangedEventArgs e) =>
            {
                dispatcherService.EnqueueOnUiThread(() =>
                {
                    // A system change can flip the visibility of any entry, so the list is rebuilt
                    // from all of the service's logs; assigning the Logs property swaps the whole
                    // collection and notifies bindings once instead of per item.
                    Logs = new ObservableCollection<EventLogMessage>(messageCenterDisplayService.Logs.Where(ShouldBeDisplayed));
                });
            };

            streamConnectionsService.StreamConnectionUpdated += (object s, StreamConnectionUpdatedEventArgs e) =>
             {
                 // Only removals are handled: only currently shown entries are rechecked against
                 // the remaining connections, and nothing is added here.
                 if (e.Type == StreamConnectionUpdatedType.Removed)
                 {
                     dispatcherService.EnqueueOnUiThread(() =>
                     {
                         // ToList takes a snapshot first, because removing from Logs while
                         // enumerating it would throw.
                         var logs = Logs.Where(l => !ShouldBeDisplayed(l)).ToList();
                         foreach (var log in logs)
                         {
                             Logs.Remove(log);
                         }
                     });
                 }
             };

            MessageCounter = _messageCenterDisplayService.MessageCounter;
            HighestMessageLevel = _messageCenterDisplayService.HighestMessageLevel;
        }


        /// <summary>
        /// Only a change to DeviceSystemInfo triggers a recheck; the visibility test here applies
        /// the per-type rules in ShouldBeDisplayed.
        /// </summary>
        private void Log_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (sender is EventLogMessage log)
            {
                if (e.PropertyName == nameof(log.DeviceSystemInfo))
                {

                    // The result is compared with current membership, so nothing is added twice or
                    // removed when absent; for example, a hidden log whose new DeviceSystemInfo
                    // lies in the selected system gives true versus false and is added.
                    var shouldBeVisible = ShouldBeDisplayed(log);
                    if (shouldBeVisible != Logs.Contains(log))
                    {
                        _dispatcherService.EnqueueOnUiThread(() =>
                        {
                            if (shouldBeVisible)
                            {
                                Logs.Add(log);
                            }
                            else
                            {
                                Logs.Remove(log);
                            }
                        });
                    }
                }
            }
        }


        [RelayCommand]
        private void ResetCounter()
        {
            // Only the display service's counter is reset; MessageCounter here changes when that
            // service raises LogsUpdated.
            _messageCenterDisplayService.ResetMessageCounter();
        }

        [RelayCommand]
        private void Float()
        {
            _messageCenterDisplayService.DetachOrAttach();
        }

        [RelayCommand]
        private void Close()
        {
            _messageCenterDisplayService.CloseMessageCenter();
        }

        [RelayCommand]
        public async Task ClearLogs(string windowTag)
        {
            // Builds a confirmation dialog from resource keys and shows it in the window named by
            // windowTag.
            var dialogVM = _dialogService.GetViewModelBuilder()
                .SetTitleResourceKey("MessageCenter_ConfirmClearLogs_Title")
                .SetContentResourceKey("MessageCenter_ConfirmClearLogs_Content")
                .SetPrimaryButtonResourceKey("MessageCenter_ConfirmClearLogs_Confirm")
                .SetCancelButtonResourceKey("MessageCenter_ConfirmClearLogs_Cancel")
                 .Build();

            var result = await _dialogService.ShowDialog(dialogVM, windowTag);

            // Only an explicit true clears; false, null or any other result does nothing. Logs
            // itself is emptied only in the LogsUpdated handler's Cleared case, not here.
            if (result is true)
            {
                _messageCenterService.ClearMessages();
            }
        }

        [RelayCommand]
        private void MessageClicked(object? args)
        {

            // Arguments that are not log messages, and messages not marked Clickable, are ignored.
            if (args is EventLogMessage log && log.Clickable)
            {

                switch (log.BaseMessage.Type)
                {
                    case NotificationType.InterstackControllersDoNotMatch:
                    case NotificationType.InterstackControllersDoNotMatchEncrypted:
                    case NotificationType.EntityDeviceCompatibilityChanged:
                    case NotificationType.InterstackControllerOffline:
                    case NotificationType.GeneralEntityStateChanged:
                    case NotificationType.DeviceAdded:

                        // Each navigation copies a factory request with a with-expression, adding
                        // the message type and Messages as the origin place.
                        _navigationService.Navigate(NavigationRequest
                             .DevicesTabShow(originPlace: ApplicationPlace.Messages) with
                        {
                            MessageCenterMessageType = log.BaseMessage.Type,
                        });

                        break;

                    case NotificationType.InterstackRedundancyMismatch:

                        _navigationService.Navigate(NavigationRequest.NetworkTabShow(originPlace: ApplicationPlace.Messages) with
                        {
                            MessageCenterMessageType = log.BaseMessage.Type,
                        });
                        break;

                    case NotificationType.AvbStateDifferent:
                    case NotificationType.TalkerStreamPresenceNotStable:

                        _navigationService.Navigate(NavigationRequest.OverviewTabShow(originPlace: ApplicationPlace.Messages) with
                        {
                            MessageCenterMessageType = log.BaseMessage.Type,
                        });
                        break;

                    case NotificationType.StreamNotReceivedWithAvailableConnection:
                        // Without a connection nothing happens; otherwise the talker entity id and
                        // talker stream index pick the stream on the routing tab.
                        var connection = log.BaseMessage.Connection;
                        if (connection != null)
                        {
                            _navigationService.Navigate(NavigationRequest
                            .RoutingTabShowTalkerStream(originPlace: ApplicationPlace.Messages, connection.TalkerEntityId, connection.TalkerStreamIndex) with
                            {
                                MessageCenterMessageType = log.BaseMessage.Type
                            });
                        }

                        break;

                    case NotificationType.StreamRunningDesynchronized:
                    case NotificationType.StreamRunningSynchronized:
                    case NotificationType.TalkerStampsInvalid:
                    case NotificationType.ListenerNotReceivingValidFrames:
                    // Every type not routed above, including the four listed, throws, so a
                    // clickable message of such a type ends in an exception instead of being
                    // ignored.
                    default:

                        throw new System.Exception($"Hey programmer! You forgot to implement action for type{log.BaseMessage.Type}! Please open class: {this.GetType()} and finish your work");

                }




            }
        }


        /// <summary>
        /// Returns true at once when the device itself is in the selected system; otherwise it
        /// follows the talker's available connections to their listeners. Example: a talker outside
        /// the selection with one listener whose SystemInfo is selected gives true; listeners that
        /// are not found are skipped, and no connections gives false.
        /// </summary>
        private bool IsDeviceOrItsAnyListenerInSelectedSystem(EntityId entityId)
        {
            var device = _devicesService.GetDevice(entityId, false);

            if (device != null && _deviceSystemService.IsSelectedSystemContainsSystem(device.SystemInfo))
            {
                return true;
            }

            return _streamConnectionsService.GetAvailableConnectionsForTalker(entityId)
                .Select(c => _devicesService.GetDevice(c.ListenerEntityId, true))
                .Where(d => d != null)
                .Any(d => _deviceSystemService.IsSelectedSystemContainsSystem(d.SystemInfo));
        }

        /// <summary>
        /// Three rules by message type: entity-based types use the talker-or-listener test, stream
        /// and device state types use the log's DeviceSystemInfo, and general types use the base
        /// message's SystemId; every other type is always shown.
        /// </summary>
        private bool ShouldBeDisplayed(EventLogMessage message)
        {
            bool result;
            switch (message.BaseMessage.Type)
            {
                case NotificationType.InterstackControllerOffline:
                case NotificationType.InterstackControllersDoNotMatch:
                case NotificationType.InterstackControllersDoNotMatchEncrypted:
                case NotificationType.StreamInputPresentButNotConnected:
                    // These types must carry an EntityId, since Value on a null one throws
                    // InvalidOperationException.
                    result = IsDeviceOrItsAnyListenerInSelectedSystem(message.BaseMessage.EntityId.Value);
                    break;

                case NotificationType.AvbStateDifferent:
                case NotificationType.StreamRunningDesynchronized:
                case NotificationType.StreamNotReceivedWithAvailableConnection:
                case NotificationType.StreamRunningSynchronized:
                case NotificationType.EntityDeviceCompatibilityChanged:
                case NotificationType.TalkerStampsInvalid:
                case NotificationType.TalkerStreamPresenceNotStable:
                case NotificationType.RedAvbStateDifferent:
                    // This is the value that can change after creation, which is why
                    // Log_PropertyChanged rechecks only the DeviceSystemInfo property.
                    result = _deviceSystemService.IsSelectedSystemContainsSystem(message.DeviceSystemInfo);
                    break;

                case NotificationType.GeneralEntityStateChanged:
                case NotificationType.GeneralInfo:
                    result = _deviceSystemService.IsSelectedSystemContainsSystem(message.BaseMessage.SystemId);
                    break;
                default:
                    result = true;
                    break;
            };

            return result;
        }

    }
}
