/*
 * Shared state and selection logic for the entity-model picker; derived classes supply the default
 * source, app state and command bodies. Changing DataSource rebuilds Entries and picks a
 * selection. That selection, in turn, rebuilds Configurations, clears DeviceName and picks the
 * default configuration. Each of the four abstract command methods gets a generated command, and
 * Close is gated on the app not processing.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using EntityModels;
using Model.Analytics;
using Model.Controller;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.EntityModelPicker;
using ViewModels.Services;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using ViewModels.Utils;

namespace ViewModels.DialogsAndWindows;

public abstract partial class EntityModelPickerDialogViewModelCore : ObservableObject, IEntityModelPickerDialogViewModel
{
    #region ObservableProperties
    /// <summary>
    /// Computed rather than stored, so it changes only when the derived class raises
    /// CanExecuteChanged on CloseCommand.
    /// </summary>
    public bool CanClose => !AppState.IsProcessing;

    /// <summary>
    /// IsDefaultSource is derived from DataSource, so it is re-notified on every source change.
    /// </summary>
    [NotifyPropertyChangedFor(nameof(IsDefaultSource))]
    [ObservableProperty]
    private IEntityModelSource? _dataSource;

    [ObservableProperty]
    private EntityModelEntry? _selected;

    [ObservableProperty]
    private EntityModelConfigEntry? _selectedConfiguration;

    [ObservableProperty]
    private int? _selectedCount = 1;  // defualt

    [ObservableProperty]
    private string? _deviceName = string.Empty;

    [ObservableProperty]
    private int _sortIndex = 0;
    [ObservableProperty]
    private ListSortDirection _sortDirection = ListSortDirection.Ascending;

    [ObservableProperty]
    private bool _isFilterOpened = true;
    [ObservableProperty]
    private string? _filterVendor;
    [ObservableProperty]
    private string? _filterType;

    [ObservableProperty]
    private string? _startIndex;

    /// <summary>
    /// The configuration picker is offered only when there are at least two choices; with 0 or 1 it
    /// is hidden.
    /// </summary>
    public bool IsConfigSelectionAvailable => Configurations.Count > 1;
    #endregion

    #region Properties
    /// <summary>
    /// Interface-typed == compares references, so a different source with equal content still
    /// counts as non-default.
    /// </summary>
    public bool IsDefaultSource => DataSource == DefaultSource;

    public abstract IMainAppStateService AppState { get; }

    public ObservableCollection<EntityModelEntry> Entries { get; } = new();

    public ObservableCollection<EntityModelConfigEntry> Configurations { get; } = new();

    protected abstract IEntityModelSource? DefaultSource { get; }
    #endregion

    #region RelayCommands
    [RelayCommand]
    protected abstract Task AddSelectedEntityModel();

    [RelayCommand]
    protected abstract Task SelectSource();

    [RelayCommand]
    protected abstract void ResetSource();


    /// <summary>
    /// The generated CloseCommand evaluates CanClose before it runs.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanClose))]
    protected abstract void Close();
    #endregion

    #region PropertyChanged
    partial void OnDataSourceChanged(IEntityModelSource? oldValue, IEntityModelSource? newValue)
    {
        Entries.Clear();
        // A null source yields an empty list instead of an exception.
        Entries.AddRange(newValue?.Entries ?? []);
        // Example: a source with exactly one entry selects it automatically; 0 or 3 entries leave
        // nothing selected. Either way OnSelectedChanged runs next, if the value changed.
        if (Entries.Count == 1)
        {
            Selected = Entries.First();
        }
        else
        {
            Selected = null;
        }
    }

    partial void OnSelectedChanged(EntityModelEntry? oldValue, EntityModelEntry? newValue)
    {
        // Any typed name is discarded on every selection change, including when the selection is
        // cleared.
        DeviceName = string.Empty;
        Configurations.Clear();
        if (newValue != null)
        {
            Configurations.AddRange(newValue.Configurations);
            SelectedConfiguration = newValue.DefaultConfig;
        }
        else
        {
            SelectedConfiguration = null;
        }
        // Raised by hand because the count comes from Configurations, which has no change link to
        // this property.
        OnPropertyChanged(nameof(IsConfigSelectionAvailable));
    }
    #endregion
}
