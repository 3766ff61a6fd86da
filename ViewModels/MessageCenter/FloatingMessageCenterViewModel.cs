/*
 * Presents a floating copy of the docked message center that keeps only the column widths itself:
 * other properties and commands read and write through to the docked instance, and its
 * PropertyChanged events are re-raised with this object as sender. Column widths are stored
 * locally and pushed to the docked side when a new list is assigned, while the docked instance's
 * own ColumnWidths notifications are dropped. Dispose detaches from the docked instance's event.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.MessageCenter;

public sealed class FloatingMessageCenterViewModel : IFloatingMessageCenterViewModel
{
    private readonly IMessageCenterViewModel _docked;

    public FloatingMessageCenterViewModel(IMessageCenterViewModel docked)
    {
        _docked = docked;
        // Starts with the same list reference as the docked side, so the setter treats it as
        // unchanged until a different list is assigned.
        _columnWidths = docked.ColumnWidths;
        _docked.PropertyChanged += PropertyChangedProxy;
    }

    public bool IsFloating { get; } = true;

    public event PropertyChangedEventHandler? PropertyChanged;

    private List<double> _columnWidths;
    public List<double> ColumnWidths
    {
        get => _columnWidths;
        set
        {
            // Reference comparison: changing the current list in place raises nothing and does not
            // reach the docked side; only assigning a new list does.
            if (!ReferenceEquals(value, _columnWidths))
            {
                _columnWidths = value;
                // Any ColumnWidths notification the docked side raises for this is dropped by the
                // proxy, so subscribers here see one event.
                _docked.ColumnWidths = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ColumnWidths)));
            }
        }
    }

    private void PropertyChangedProxy(object? sender, PropertyChangedEventArgs e)
    {
        // Because of this filter, widths changed on the docked side alone do not update
        // _columnWidths here.
        if (e.PropertyName != nameof(ColumnWidths))
        {
            PropertyChanged?.Invoke(this, e);
        }
    }

    #region IDispose

    public void Dispose()
    {
        _docked.PropertyChanged -= PropertyChangedProxy;
    }

    #endregion

    #region Forwarded Properties

    public IExportLocalLogsViewModel ExportLogsVM => _docked.ExportLogsVM;
    public ObservableCollection<EventLogMessage> Logs => _docked.Logs;
    public EventLogLevel? HighestMessageLevel => _docked.HighestMessageLevel;
    public int MessageCounter => _docked.MessageCounter;
    /// <summary>
    /// Sorting and filter setters write straight to the docked instance, so both views share one
    /// sort and filter state.
    /// </summary>
    public int SortingIndex { get => _docked.SortingIndex; set => _docked.SortingIndex = value; }
    public ListSortDirection SortingDirection { get => _docked.SortingDirection; set => _docked.SortingDirection = value; }
    public string? LevelFilter { get => _docked.LevelFilter; set => _docked.LevelFilter = value; }
    public string? DeviceFilter { get => _docked.DeviceFilter; set => _docked.DeviceFilter = value; }
    public string? MessageFilter { get => _docked.MessageFilter; set => _docked.MessageFilter = value; }

    #endregion

    #region Forwarded Commands

    public IRelayCommand ResetCounterCommand => _docked.ResetCounterCommand;
    public IRelayCommand<object?> MessageClickedCommand => _docked.MessageClickedCommand;
    public IRelayCommand FloatCommand => _docked.FloatCommand;
    public IRelayCommand CloseCommand => _docked.CloseCommand;
    public IAsyncRelayCommand<string?> ClearLogsCommand => _docked.ClearLogsCommand;

    #endregion
}
