/*
 * Contract for the network errors list. It exposes observable error items with a selection and a
 * sort direction, a total error count, the current error's description and a view-toggled event.
 * Its commands clear the total, selected, primary or secondary error counts.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ViewModels.Network;

public interface INetworkErrorsViewModel
{
    ObservableCollection<NetworkErrorItem> Errors { get; }

    NetworkErrorItem SelectedError { get; set; }

    ListSortDirection SortingDirection { get; set; }

    int TotalErrorsCount { get; }

    string CurrentErrorDescription { get; }

    event EventHandler ViewToggled;

    // Commands
    public IRelayCommand ClearTotalErrorsCountCommand { get; }

    public IRelayCommand ClearSelectedErrorsCountCommand { get; }
    public IRelayCommand<NetworkErrorItem> ClearPrimaryErrorsCountCommand { get; }
    public IRelayCommand<NetworkErrorItem> ClearSecondaryErrorsCountCommand { get; }
}
