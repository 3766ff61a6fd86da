/*
 * Collects log messages in memory, raising MessageReceived for each one added, and turns
 * notifications from the message-center adapter into such messages once StartListening has
 * subscribed to the adapter. Lost-talker notifications are grouped under a key built from the
 * listener, interface and talker. Only the first lost stream index for a key produces a message,
 * and its clear is logged only after every recorded index for that key has cleared. The list can
 * be cleared or written to a CSV file, and both actions are reported to the analytics service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Communication.Interfaces;
using Communication.Interfaces.MessageCenter;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Model.Analytics;
using Model.Controller;
using Model.SystemId;
using Model.Utils;
using ISystemIdDto = Communication.Interfaces.SystemId.AvailableSystemIdDto;
using StreamConnectionDto = Communication.Dto.StreamConnection.StreamConnectionDto;

namespace Model.MessageCenter;

public class MessageCenterService : IMessageCenterService, IStartableService
{
    private readonly IMessageCenterAdapter _messageCenterAdapter;
    private readonly IAnalyticsService _countlyInfoService;
    /// <summary>
    /// Held in arrival order; Messages wraps this list in a read-only view rather than copying it.
    /// </summary>
    private readonly List<LogMessage> _messages = new List<LogMessage>();
    /// <summary>
    /// Maps each aggregation key to the listener stream indexes currently lost; an entry is removed
    /// once its list empties on a clear.
    /// </summary>
    private readonly Dictionary<string, List<uint>> _listenerConnectionsLostTalkerAggregated = new();

    public MessageCenterService(IAdaptersManager adaptersManager, IAnalyticsService countlyInfoService)
    {
        // Runs before the adapter field is set, which works because AddMessage only touches
        // _messages and the event; no handler can be attached yet, so nobody sees this message's
        // event.
        AddSystemInfoMessage();

        _messageCenterAdapter = adaptersManager.MessageCenterAdapter;
        _countlyInfoService = countlyInfoService;
    }

    public event EventHandler<MessageCenterMessageReceivedEventArgs>? MessageReceived;
    public event EventHandler<EventArgs>? MessagesCleared;

    public IReadOnlyList<LogMessage> Messages => _messages.AsReadOnly();

    public void RequestPrecedentLogs(int numberOfRequestingLogs)
    {
    }

    public void RequestPrecedentLogs(DateTimeOffset allLogsSince)
    {
    }

    public void AddMessage(LogMessage message)
    {
        _messages.Add(message);
        MessageReceived?.Invoke(this, new MessageCenterMessageReceivedEventArgs(message));
    }

    public void StartListening()
    {
        // Subscribing before starting means events raised as soon as the adapter starts already
        // reach the handler.
        _messageCenterAdapter.EventReceived += MessageCenterEventReceived;

        _messageCenterAdapter.StartListeningAndReportException();
    }

    public void StopListening()
    {
        _messageCenterAdapter.StopListening();
        _messageCenterAdapter.EventReceived -= MessageCenterEventReceived;
    }
    
    public Task SetupDebugLogs(bool enabled)
    {
        return _messageCenterAdapter.SetupDebugLogs(enabled);
    }

    private string GetListenerConnectionsLostTalkerAggregatedKey(NotificationReceivedEventArgs e)
    {
        // The stream index is not part of the key, so all listener streams from one talker on one
        // interface share an entry; for example, values 5, 0 and 9 give "5_0_9". The caller must
        // supply a non-null Connection.
        return $"{e.Connection!.listenerEntityId}_{e.AvbInterfaceIndex}_{e.Connection.talkerEntityId}";
    }

    private void MessageCenterEventReceived(object? sender, NotificationReceivedEventArgs e)
    {
        StreamConnection? c = null;
        if (e.Connection != null)
        {
            c = StreamConnection.FromDto(e.Connection);
        }

        var logMsg = new LogMessage(e.DateTimeOffset, e.Type, e.Level)
        {
            EntityId = e.EntityId?.AsEntityId(),
            StreamIndexes = e.StreamIndexes,
            Connection = c,
            AvbInterfaceIndex = e.AvbInterfaceIndex,
            Text = e.Text,
            SystemId = e.SystemId is ISystemIdDto systemIdDto ? DeviceSystem.FromDto(systemIdDto) : null,
            Countable = ResolveCountable(e.Type),
        };

        // Lost-talker notifications and their clears go through aggregation and may add no
        // message; every other type is added directly.
        if (e.Type == NotificationType.AvdeccListenerConnectionLostTalker)
        {
            ProcessListenerConnectionLostTalkerSet(e, logMsg);
        }
        else if (e.Type == NotificationType.AvdeccListenerConnectionLostTalkerClear)
        {
            ProcessListenerConnectionLostTalkerClear(e, logMsg);
        }
        else
        {
            AddMessage(logMsg);
        }
    }

    private bool ResolveCountable(NotificationType type)
    {
        // Only these three types are marked non-countable; any other type counts.
        return type switch
        {
            NotificationType.CanNotFindProcesMacaddress => false,
            NotificationType.OsSystemInfo => false,
            NotificationType.LinuxNetworkcapabilitiesError => false,
            _ => true,
        };
    }

    private void ProcessListenerConnectionLostTalkerClear(NotificationReceivedEventArgs e, LogMessage logMessage)
    {
        string key = GetListenerConnectionsLostTalkerAggregatedKey(e);
        if (_listenerConnectionsLostTalkerAggregated.TryGetValue(key, out List<uint>? listenerUniqueIds))
        {
            // Removing an index that is not in the list changes nothing, and a clear for an
            // unknown key is dropped without a message.
            listenerUniqueIds.Remove((uint)e.Connection!.listenerStreamIndex);

            // Lost on indexes 0 and 1 logs one message; clearing 0 logs nothing; clearing 1 logs
            // the clear and removes the key.
            if (listenerUniqueIds.Count == 0)
            {
                AddMessage(logMessage);

                _listenerConnectionsLostTalkerAggregated.Remove(key);
            }
        }
    }

    private void ProcessListenerConnectionLostTalkerSet(NotificationReceivedEventArgs e, LogMessage logMessage)
    {
        string key = GetListenerConnectionsLostTalkerAggregatedKey(e);
        uint streamIndex = (uint)e.Connection!.listenerStreamIndex;
        if (_listenerConnectionsLostTalkerAggregated.TryGetValue(key, out List<uint>? listenerUniqueIds))
        {
            // A repeated loss for a tracked key only records the index, so no duplicate message is
            // logged.
            if (!listenerUniqueIds.Contains(streamIndex))
            {
                listenerUniqueIds.Add(streamIndex);
            }
        }
        else if (_listenerConnectionsLostTalkerAggregated.TryAdd(key, new List<uint>() { streamIndex }))
        {
            AddMessage(logMessage);
        }
    }

    public void ClearMessages()
    {
        _messages.Clear();
        MessagesCleared?.Invoke(this, new EventArgs());
        _countlyInfoService.ReportClearMessageLogs();
    }

    public async Task SaveMessages(Uri filePath)
    {
        // Validate file path
        if (filePath.IsFile)
        {
            // Non-file URIs write nothing. The path is unescaped, so %20 becomes a space, and
            // File.Create overwrites any existing file.
            using (var writer = new StreamWriter(File.Create(Uri.UnescapeDataString(filePath.AbsolutePath))))
            {
                using (var csv = new CsvWriter(writer, CultureInfo.InvariantCulture, false))
                {
                    // Must be registered before writing so that EntityId columns go through
                    // EntityIdConverter.
                    csv.Context.TypeConverterCache.AddConverter(typeof(EntityId), new EntityIdConverter());
                    // ToArray snapshots the list, so messages added during the asynchronous write
                    // do not change what is enumerated.
                    await csv.WriteRecordsAsync(_messages.ToArray());
                    // Reached only if the write finishes without throwing.
                    _countlyInfoService.ReportSaveMessageLogs();
                }
            }
        }
    }

    private sealed class EntityIdConverter : DefaultTypeConverter
    {
        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData)
        {
            // A zero id or a value that is not an EntityId becomes an empty cell.
            if (value is not EntityId entityId || entityId.Value == 0)
            {
                return string.Empty;
            }

            return entityId.ToString();
        }
    }

    public void AddSelectedNetworkInterfaceMessage(INetworkInterface networkInterface)
    {
        AddMessage(new LogMessage(DateTimeOffset.Now, NotificationType.OsSelectedInterface, NotificationLogLevel.Info)
        {
            Text = networkInterface.Alias,
            Countable = false,
        });
    }

    private void AddSystemInfoMessage()
    {
        AddMessage(new LogMessage(DateTimeOffset.Now, NotificationType.OsSystemInfo, NotificationLogLevel.Info)
        {
            Text = RuntimeInformation.OSDescription + " (arch " + RuntimeInformation.OSArchitecture.ToString().ToLower() + ")",
        });
    }
}
