/*
 * Observable state for a dialog that shows a message and a single checkbox.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.DialogsAndWindows.Content;

public partial class TorvimexDialogCheckBoxContent : ObservableObject
{
    /// <summary>
    /// The message and label are plain objects, so they can hold text or other content.
    /// </summary>
    [ObservableProperty] private object? _message;
    [ObservableProperty] private object? _checkBoxText;
    
    [ObservableProperty] private bool _isCheckBoxEnabled = true; // if enabled
    [ObservableProperty] private bool _isChecked; // if checked
}
