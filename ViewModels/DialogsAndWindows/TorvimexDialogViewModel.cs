/*
 * Base view model for the app's dialogs. It holds the title, content, button labels, commands,
 * size limits and an optional text box. It closes by storing a Result and passing itself to the
 * dialog service. Derived dialogs fill in these members in their constructors and often replace
 * the default commands.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Windows.Input;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class TorvimexDialogViewModel : ObservableObject, ITorvimexDialogViewModel
{
    protected readonly ITorvimexDialogService _torvimexDialogService;
    protected readonly ILocalizationService _localizationService;

    /// <summary>
    /// Plain properties like these raise no change notification. Only the [ObservableProperty]
    /// fields below generate notifying properties.
    /// </summary>
    public bool PrimaryButtonHotkeyEnabled { get; set; } = true;
    public bool CancelButtonHotkeyEnabled { get; set; } = true;

    [ObservableProperty] 
    bool _isPrimaryButtonEnabled = true;

    [ObservableProperty] 
    bool _isSecondaryButtonEnabled = true;
    
    [ObservableProperty] 
    bool _isCancelButtonEnabled = true;

    public bool IsClosingAllowed { get; init; } = true;

    public double Width { get; init; } = ITorvimexDialogViewModel.DefaultWidth;
    public double MinHeight { get; init; } = ITorvimexDialogViewModel.DefaultMinHeight;
    public double MaxWidth { get; init; } = ITorvimexDialogViewModel.DefaultMaxWidth;
    public double MaxHeight { get; init; } = ITorvimexDialogViewModel.DefaultMaxHeight;

    public TorvimexDialogViewModel(ITorvimexDialogService torvimexDialogService, ILocalizationService localizationService)
    {
        _torvimexDialogService = torvimexDialogService;
        _localizationService = localizationService;

        // By default, primary stores true, secondary stores false and cancel stores null in
        // Result. Derived constructors run after this and may overwrite these commands.
        PrimaryButtonCommand = new RelayCommand(() => CloseDialogWithResult(true));
        SecondaryButtonCommand = new RelayCommand(() => CloseDialogWithResult(false));
        CancelButtonCommand = new RelayCommand(() => CloseDialogWithResult(null));
    }

    public object? Title { get; set; }

    public object? Content { get; set; }
    
    public object? PrimaryButtonContent { get; set; }
    public object? SecondaryButtonContent { get; set; }
    public object? CancelButtonContent { get; set; }

    public ICommand? PrimaryButtonCommand { get; set; }
    public ICommand? SecondaryButtonCommand { get; set; }
    public ICommand? CancelButtonCommand { get; set; }

    [ObservableProperty] 
    string? _textBoxContent;

    public bool HasTextBox { get; set; }

    public object? Result { get; set; }

    public object? Tag { get; set; }

    /// <summary>
    /// Works like CloseDialog but is public, so outside code can close the dialog. Result is set
    /// before the service call, so it is already in place when closing happens.
    /// </summary>
    public void CloseDialogWithResult(object? result)
    {
        Result = result;
        _torvimexDialogService.CloseDialog(this);
    }
    
    protected string? GetText(string resId) => _localizationService?.RetrieveLocalizedRawString(resId);

    protected void CloseDialog(object? result)
    {
        Result = result;
        _torvimexDialogService.CloseDialog(this);
    }

    /// <summary>
    /// Creates a new command on every call, and each one captures its own result value.
    /// </summary>
    protected RelayCommand CloseDialogCommand(object? result) => new(() => CloseDialog(result));

    public Action<TorvimexDialogViewModel, string>? TextBoxTextChangedHandler { get; init; }

    /// <summary>
    /// Generated hook that runs after TextBoxContent changes. It passes this dialog and the new
    /// text to the optional handler; if there is no handler, nothing happens.
    /// </summary>
    partial void OnTextBoxContentChanged(string? value) => TextBoxTextChangedHandler?.Invoke(this, value);
}
