/*
 * Contract for the message center. It exposes an observable log collection with column widths, the
 * highest message level, a message counter and an export-logs sub-view-model. Its commands reset
 * the counter, close, float, handle message clicks and clear logs, and it keeps sorting state and
 * text filters for level, device and message. Extending INotifyPropertyChanged lets UI bindings
 * track its property changes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.MessageCenter;

public interface IMessageCenterViewModel : INotifyPropertyChanged
{
    IExportLocalLogsViewModel ExportLogsVM { get; }

    List<double> ColumnWidths { get; set; }
    ObservableCollection<EventLogMessage> Logs { get; }

    EventLogLevel? HighestMessageLevel { get; }
    int MessageCounter { get; }

    bool IsFloating { get; }

    // Commands
    public IRelayCommand ResetCounterCommand { get; }
    public IRelayCommand CloseCommand { get; }
    public IRelayCommand FloatCommand { get; }
    public IRelayCommand<object?> MessageClickedCommand { get; }
    public IAsyncRelayCommand<string?> ClearLogsCommand { get; }

    // Filtering and sorting
    int SortingIndex { get; set; }
    System.ComponentModel.ListSortDirection SortingDirection { get; set; }
    string LevelFilter { get; set; }
    string DeviceFilter { get; set; }
    string MessageFilter { get; set; }
}
