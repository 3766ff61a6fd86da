/*
 * Dialog for loading an offline network state. It shows a sortable list of saved devices and has
 * an async apply command and a synchronous close command.
 */
using System.Collections.Generic;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ViewModels.Import;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface ILoadOfflineNetworkStateViewModel
{
    // Properties
    int SortingIndex { get; set; }
    ListSortDirection SortingDirection { get; set; }
    List<SavedDevice> Devices { get; }

    // Commands
    IAsyncRelayCommand ApplyCommand { get; }
    IRelayCommand CloseCommand { get; }
}
