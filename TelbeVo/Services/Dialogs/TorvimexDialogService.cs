/*
 * Shows modal dialogs backed by an ITorvimexDialogViewModel. The view model is either resolved
 * from the service provider, passed in, or produced by the nested builder from a fluent chain
 * ending in Build(). Every ShowDialog overload goes through ShowDialogCore. It wraps the view
 * model in a TorvimexDialog, records the pair in a dictionary while the window is open, and
 * returns the view model's Result once the modal closes. CloseDialog uses the same dictionary to
 * find the window for a view model. The builder stores texts, resource keys, delegates and flags,
 * and turns them into view model values only in Build.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Avalonia.Controls;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using TelbeVo.DialogsAndWindows;
using TelbeVo.Utils;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    public class TorvimexDialogService : ITorvimexDialogService
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly ILocalizationService _localizationService;

        /// <summary>
        /// Maps each view model to its open window. An entry exists only between showing and
        /// closing, so a view model can back one window at a time.
        /// </summary>
        private readonly Dictionary<ITorvimexDialogViewModel, TorvimexDialog> _dialogs = new();

        public TorvimexDialogService(IServiceProvider serviceProvider, ILocalizationService localizationService)
        {
            _serviceProvider = serviceProvider;
            _localizationService = localizationService;
        }

        /// <summary>
        /// The view model type is resolved from the service provider, and setup runs on it before
        /// the window exists. This lets callers fill in data that the dialog reads when it first
        /// binds.
        /// </summary>
        public Task<object?> ShowDialog<T>(string? parentTag = null, Action<T>? setup = null) where T : ITorvimexDialogViewModel
        {
            var dialog = _serviceProvider.GetRequiredService<T>();
            setup?.Invoke(dialog);

            return ShowDialogCore(dialog, parentTag);
        }

        /// <summary>
        /// The delegate gets a fresh builder and must return the finished view model, usually by
        /// ending the chain with Build().
        /// </summary>
        public Task<object?> ShowDialog(Func<ITorvimexDialogBuilder, ITorvimexDialogViewModel> buildingDelegate, string? parentTag = null)
        {
            var viewModel = buildingDelegate(GetViewModelBuilder());
            return ShowDialogCore(viewModel, parentTag);
        }

        public Task<object?> ShowDialog(ITorvimexDialogViewModel viewModel, string? parentTag = null)
        {
            return ShowDialogCore(viewModel, parentTag);
        }

        /// <summary>
        /// Each call returns a new builder, so settings from one dialog never carry over into
        /// another.
        /// </summary>
        public ITorvimexDialogBuilder GetViewModelBuilder()
        {
            return new TorvimexDialogBuilder(this, _localizationService);
        }
        
        /// <summary>
        /// This does nothing if the view model has no open window. The window may still refuse to
        /// close when the view model disallows closing.
        /// </summary>
        public void CloseDialog(ITorvimexDialogViewModel viewModel)
        {
            _dialogs.GetValueOrDefault(viewModel)?.Close();
        }

        /// <summary>
        /// The returned task completes only after the modal window closes, and its value is
        /// whatever the view model's Result holds at that moment.
        /// </summary>
        private async Task<object?> ShowDialogCore(ITorvimexDialogViewModel viewModel, string? parentWindowTag)
        {
            // Task.Yield hands the task back to the caller before any window is created, and the
            // rest runs as a continuation.
            await Task.Yield();

            var dialog = new TorvimexDialog
            {
                DataContext = viewModel
            };
            
            // The duplicate check comes after the window object is built, so a rejected call still
            // constructs a TorvimexDialog that is never shown.
            if (_dialogs.ContainsKey(viewModel))
                throw new ArgumentException("Cannot show multiple dialog instances with shared view model! Please take a break and rethink what you just tried to do.");

            // A null Tag leaves the window's own tag untouched. Other code can pass a tag as
            // parentTag to place a dialog over this one.
            if (viewModel.Tag != null)
                dialog.Tag = viewModel.Tag;

            // A null tag is a normal input here, because the public overloads default parentTag to
            // null.
            var parentWindow = DialogUtils.ResolveParentWindow(parentWindowTag);
            parentWindow.UndoMinimizedState();

            // The handler and the dictionary entry are added before showing, so CloseDialog and
            // the closing rule work as soon as the window opens.
            dialog.Closing += DialogOnClosing;
            _dialogs[viewModel] = dialog;
            await dialog.ShowDialog(parentWindow);
            // Removing the entry after the modal ends lets the same view model be shown again
            // later without triggering the duplicate check.
            _dialogs.Remove(viewModel);
            dialog.Closing -= DialogOnClosing;

            return viewModel.Result;

            // IsClosingAllowed is read on each closing attempt, not once, so the view model can
            // switch it while the dialog is open.
            void DialogOnClosing(object? _, WindowClosingEventArgs e) => e.Cancel = !viewModel.IsClosingAllowed;
        }

        /// <summary>
        /// Collects dialog settings and builds one TorvimexDialogViewModel. For each title, content,
        /// button label and button command, the last setter called wins because it clears the other
        /// ways of setting that same item.
        /// </summary>
        private sealed class TorvimexDialogBuilder : ITorvimexDialogBuilder
        {
            private readonly ITorvimexDialogService _dialogService;
            private readonly ILocalizationService _localizationService;

            /// <summary>
            /// The defaults give a closable dialog with all three buttons enabled, their hotkeys
            /// active, and the interface's default size limits.
            /// </summary>
            private bool _preventClosing = false;
            private bool _isPrimaryButtonEnabled = true;
            private bool _isPrimaryButtonHotKeyDisabled = false;
            private bool _isSecondaryButtonEnabled = true;
            private bool _isCancelButtonEnabled = true;
            private bool _isCancelButtonHotKeyDisabled = false;
            private double _width = ITorvimexDialogViewModel.DefaultWidth;
            private double _maxWidth = ITorvimexDialogViewModel.DefaultMaxWidth;
            private double _minHeight = ITorvimexDialogViewModel.DefaultMinHeight;
            private double _maxHeight = ITorvimexDialogViewModel.DefaultMaxHeight;
            private string? _titleText;
            private string? _titleResourceKey;
            private object? _content;
            private string? _contentResourceKey;
            private string? _primaryButtonText;
            private string? _primaryButtonResourceKey;
            private string? _secondaryButtonText;
            private string? _secondaryButtonResourceKey;
            private string? _cancelButtonText;
            private string? _cancelButtonResourceKey;
            private string? _tag;
            private bool _showTextBox;
            /// <summary>
            /// Runs at Build time with the view model under construction and the localization
            /// service, so the content can depend on both.
            /// </summary>
            private Func<TorvimexDialogViewModel, ILocalizationService, object?>? _contentFactoryDelegate;
            private Action<TorvimexDialogViewModel>? _primaryAction;
            private Func<TorvimexDialogViewModel, Task>? _primaryAsyncAction;
            private Action<TorvimexDialogViewModel>? _secondaryAction;
            private Func<TorvimexDialogViewModel, Task>? _secondaryAsyncAction;
            private Action<TorvimexDialogViewModel>? _cancelAction;
            private Func<TorvimexDialogViewModel, Task>? _cancelAsyncAction;
            /// <summary>
            /// Produces the initial text box text from the built view model. Null means the text
            /// box starts empty.
            /// </summary>
            private Func<TorvimexDialogViewModel, ILocalizationService, string?>? _textBoxContentBuilder;
            private Action<TorvimexDialogViewModel, string?>? _textBoxTextChangedHandler;

            public TorvimexDialogBuilder(ITorvimexDialogService dialogService, ILocalizationService localizationService)
            {
                _dialogService = dialogService;
                _localizationService = localizationService;
            }

            /// <summary>
            /// Preset for an entity-locked message: a localized title and body, and a primary
            /// button that closes the dialog with a null result. Setters called after it in the
            /// chain override these choices.
            /// </summary>
            public ITorvimexDialogBuilder UseEntityLockedDialogTemplate()
            {
                return SetTitleResourceKey("InfoDialog_Header")
                .SetContentResourceKey("EntityLockedException_ErrorMessage")
                .SetPrimaryButtonResourceKey("InfoDialog_ConfirmButton")
                .SetPrimaryButtonCommand(vm => vm.CloseDialogWithResult(null));
            }

            /// <summary>
            /// Preset for a failed operation. It shows a localized message and a single cancel-slot
            /// button labelled OK, which closes the dialog with a null result. The exception
            /// message is appended only when forceDetails is true.
            /// </summary>
            public ITorvimexDialogBuilder UseOperationFailedDialogTemplate(Exception ex, bool forceDetails = false)
            {
                return SetTitleResourceKey("ExceptionDialog_Title")
                    .SetContent((vm, loc) =>
                    {
                        // This uses the builder's own localization service. It is the same
                        // instance that ResolveContent passes as loc. A missing resource yields an
                        // empty string instead of null.
                        var content = _localizationService.RetrieveLocalizedRawString("ExceptionDialog_Content") ?? string.Empty;

                        if (forceDetails)
                        {
                            // With forceDetails true and a message of "Timeout", the content
                            // becomes the localized text followed by a blank line and "Details:
                            // Timeout".
                            content += $"\n\nDetails: {ex.Message}";
                        }

                        return content;
                    })
                    .SetCancelButtonText(CommonDialogButtons.Ok)
                    .SetCancelButtonCommand(vm => vm.CloseDialogWithResult(null));
            }

            public ITorvimexDialogBuilder SetWidth(double width)
            {
                _width = width;
                return this;
            }

            public ITorvimexDialogBuilder SetMaxWidth(double maxWidth)
            {
                _maxWidth = maxWidth;
                return this;
            }
            
            public ITorvimexDialogBuilder SetMinHeight(double minHeight)
            {
                _minHeight = minHeight;
                return this;
            }

            public ITorvimexDialogBuilder SetMaxHeight(double maxHeight)
            {
                _maxHeight = maxHeight;
                return this;
            }
            
            /// <summary>
            /// Becomes IsClosingAllowed = false, which makes the Closing handler cancel every
            /// attempt to close the window.
            /// </summary>
            public ITorvimexDialogBuilder PreventClosing()
            {
                _preventClosing = true;
                return this;
            }
            
            /// <summary>
            /// The synchronous and async command setters for each button replace each other. Build
            /// therefore wraps at most one action per button.
            /// </summary>
            public ITorvimexDialogBuilder SetCancelButtonCommand(Action<TorvimexDialogViewModel> cancelAction)
            {
                _cancelAction = cancelAction;
                _cancelAsyncAction = null;
                return this;
            }
            
            public ITorvimexDialogBuilder SetCancelButtonCommand(Func<TorvimexDialogViewModel, Task> cancelAsyncAction)
            {
                _cancelAsyncAction = cancelAsyncAction;
                _cancelAction = null;
                return this;
            }

            /// <summary>
            /// The flag is inverted at Build, so calling this sets CancelButtonHotkeyEnabled to
            /// false.
            /// </summary>
            public ITorvimexDialogBuilder SetCancelButtonHotKeyDisabled()
            {
                _isCancelButtonHotKeyDisabled = true;
                return this;
            }
            
            public ITorvimexDialogBuilder SetCancelButtonDisabled()
            {
                _isCancelButtonEnabled = false;
                return this;
            }

            public ITorvimexDialogBuilder SetCancelButtonResourceKey(string cancelButtonResourceKey)
            {
                _cancelButtonResourceKey = cancelButtonResourceKey;
                _cancelButtonText = null;
                return this;
            }

            public ITorvimexDialogBuilder SetCancelButtonText(string cancelButtonText)
            {
                _cancelButtonText = cancelButtonText;
                _cancelButtonResourceKey = null;
                return this;
            }

            /// <summary>
            /// The enum is mapped to a resource key right away, so an unknown value throws here
            /// instead of at Build.
            /// </summary>
            public ITorvimexDialogBuilder SetCancelButtonText(CommonDialogButtons commonButton)
            {
                _cancelButtonResourceKey = ResolveCommonButtonKey(commonButton);
                _cancelButtonText = null;
                return this;
            }
            
            /// <summary>
            /// Fixed content object, returned as is by ResolveContent, with no localization
            /// applied.
            /// </summary>
            public ITorvimexDialogBuilder SetContent(object content)
            {
                _content = content;
                _contentFactoryDelegate = null;
                _contentResourceKey = null;
                return this;
            }

            public ITorvimexDialogBuilder SetContent(Func<TorvimexDialogViewModel, ILocalizationService, object?> contentFactoryDelegate)
            {
                _contentFactoryDelegate = contentFactoryDelegate;
                _content = null;
                _contentResourceKey = null;
                return this;
            }

            public ITorvimexDialogBuilder SetContentResourceKey(string contentResourceKey)
            {
                _contentResourceKey = contentResourceKey;
                _content = null;
                _contentFactoryDelegate = null;
                return this;
            }

            public ITorvimexDialogBuilder SetPrimaryButtonCommand(Action<TorvimexDialogViewModel> primaryAction)
            {
                _primaryAction = primaryAction;
                _primaryAsyncAction = null;
                return this;
            }
            
            public ITorvimexDialogBuilder SetPrimaryButtonCommand(Func<TorvimexDialogViewModel, Task> primaryAsyncAction)
            {
                _primaryAsyncAction = primaryAsyncAction;
                _primaryAction = null;
                return this;
            }

            public ITorvimexDialogBuilder SetPrimaryButtonHotKeyDisabled()
            {
                _isPrimaryButtonHotKeyDisabled = true;
                return this;
            }
            
            public ITorvimexDialogBuilder SetPrimaryButtonDisabled()
            {
                _isPrimaryButtonEnabled = false;
                return this;
            }

            public ITorvimexDialogBuilder SetPrimaryButtonResourceKey(string primaryButtonResourceKey)
            {
                _primaryButtonResourceKey = primaryButtonResourceKey;
                _primaryButtonText = null;
                return this;
            }

            public ITorvimexDialogBuilder SetPrimaryButtonText(string primaryButtonText)
            {
                _primaryButtonText = primaryButtonText;
                _primaryButtonResourceKey = null;
                return this;
            }

            public ITorvimexDialogBuilder SetPrimaryButtonText(CommonDialogButtons commonButton)
            {
                _primaryButtonResourceKey = ResolveCommonButtonKey(commonButton);
                _primaryButtonText = null;
                return this;
            }

            public ITorvimexDialogBuilder SetSecondaryButtonDisabled()
            {
                _isSecondaryButtonEnabled = false;
                return this;
            }

            public ITorvimexDialogBuilder SetSecondaryButtonCommand(Action<TorvimexDialogViewModel> secondaryAction)
            {
                _secondaryAction = secondaryAction;
                _secondaryAsyncAction = null;
                return this;
            }

            public ITorvimexDialogBuilder SetSecondaryButtonCommand(Func<TorvimexDialogViewModel, Task> secondaryAsyncAction)
            {
                _secondaryAsyncAction = secondaryAsyncAction;
                _secondaryAction = null;
                return this;
            }

            public ITorvimexDialogBuilder SetSecondaryButtonResourceKey(string secondaryButtonResourceKey)
            {
                _secondaryButtonResourceKey = secondaryButtonResourceKey;
                _secondaryButtonText = null;
                return this;
            }

            public ITorvimexDialogBuilder SetSecondaryButtonText(string secondaryButtonText)
            {
                _secondaryButtonText = secondaryButtonText;
                _secondaryButtonResourceKey = null;
                return this;
            }

            public ITorvimexDialogBuilder SetSecondaryButtonText(CommonDialogButtons commonButton)
            {
                _secondaryButtonResourceKey = ResolveCommonButtonKey(commonButton);
                _secondaryButtonText = null;
                return this;
            }

            public ITorvimexDialogBuilder SetTag(string tag)
            {
                _tag = tag;
                return this;
            }

            public ITorvimexDialogBuilder SetTitle(string title)
            {
                _titleText = title;
                _titleResourceKey = null;
                return this;
            }

            public ITorvimexDialogBuilder SetTitleResourceKey(string titleResourceKey)
            {
                _titleResourceKey = titleResourceKey;
                _titleText = null;
                return this;
            }


            /// <summary>
            /// Shows the text box but keeps any content builder set earlier.
            /// </summary>
            public ITorvimexDialogBuilder SetTextBox()
            {
                _showTextBox = true;
                return this;
            }

            /// <summary>
            /// Passing null still shows the text box, and it starts with null content.
            /// </summary>
            public ITorvimexDialogBuilder SetTextBox(Func<TorvimexDialogViewModel, ILocalizationService, string?>? initialTextBoxContentBuilder)
            {
                _showTextBox = true;
                _textBoxContentBuilder = initialTextBoxContentBuilder;
                return this;
            }
            
            /// <summary>
            /// Independent of the SetTextBox calls. The handler is copied to the view model even
            /// when no text box is shown.
            /// </summary>
            public ITorvimexDialogBuilder SetTextBoxHandler(Action<TorvimexDialogViewModel, string?>? textBoxTextChangedHandler)
            {
                _textBoxTextChangedHandler = textBoxTextChangedHandler;
                return this;
            }

            /// <summary>
            /// Settings that need no view model instance go into the object initializer. Content,
            /// button commands and text box content are resolved afterwards, because their
            /// delegates receive the instance being built.
            /// </summary>
            public ITorvimexDialogViewModel Build()
            {
                // Titles and button labels are localized here, once. A later language change does
                // not update an already built view model.
                var builtViewModel = new TorvimexDialogViewModel(_dialogService, _localizationService)
                {
                    Title = ResolveTitle(),
                    Width = _width,
                    MaxWidth = _maxWidth,
                    MaxHeight = _maxHeight,
                    MinHeight = _minHeight,
                    IsClosingAllowed = !_preventClosing,
                    TextBoxTextChangedHandler = _textBoxTextChangedHandler,
                    PrimaryButtonHotkeyEnabled = !_isPrimaryButtonHotKeyDisabled,
                    CancelButtonHotkeyEnabled = !_isCancelButtonHotKeyDisabled,
                    IsPrimaryButtonEnabled = _isPrimaryButtonEnabled,
                    IsSecondaryButtonEnabled = _isSecondaryButtonEnabled,
                    IsCancelButtonEnabled = _isCancelButtonEnabled,
                    Tag = _tag,
                    HasTextBox = _showTextBox
                };

                // Button labels follow the same rule as the title: raw text first, then the
                // resource key, otherwise null.
                builtViewModel.Content = ResolveContent(builtViewModel);
                builtViewModel.PrimaryButtonContent = ResolveButtonText(_primaryButtonText, _primaryButtonResourceKey);
                builtViewModel.SecondaryButtonContent = ResolveButtonText(_secondaryButtonText, _secondaryButtonResourceKey);
                builtViewModel.CancelButtonContent = ResolveButtonText(_cancelButtonText, _cancelButtonResourceKey);

                // When no action was set, ?? keeps the command the view model already had instead
                // of replacing it with null.
                builtViewModel.PrimaryButtonCommand = ResolveButtonCommand(builtViewModel, _primaryAction, _primaryAsyncAction) ?? builtViewModel.PrimaryButtonCommand;
                builtViewModel.SecondaryButtonCommand = ResolveButtonCommand(builtViewModel, _secondaryAction, _secondaryAsyncAction) ?? builtViewModel.SecondaryButtonCommand;
                builtViewModel.CancelButtonCommand = ResolveButtonCommand(builtViewModel, _cancelAction, _cancelAsyncAction) ?? builtViewModel.CancelButtonCommand;

                // This runs last, so the text builder can read any property set above, such as
                // Title or Content.
                builtViewModel.TextBoxContent = _textBoxContentBuilder?.Invoke(builtViewModel, _localizationService);

                return builtViewModel;
            }

            /// <summary>
            /// Because the setters clear each other, at most one of the two fields is non-null. The
            /// order only matters for the null fallback.
            /// </summary>
            private string? ResolveTitle()
            {
                if (_titleText != null)
                    return _titleText;

                if (_titleResourceKey != null)
                    return _localizationService.RetrieveLocalizedRawString(_titleResourceKey);

                return null;
            }

            /// <summary>
            /// The factory delegate runs only when neither a fixed object nor a resource key is
            /// set. It runs once per Build.
            /// </summary>
            private object? ResolveContent(TorvimexDialogViewModel buildingInstance)
            {
                if (_content != null)
                    return _content;

                if (_contentResourceKey != null)
                    return _localizationService.RetrieveLocalizedRawString(_contentResourceKey);

                if (_contentFactoryDelegate != null)
                    return _contentFactoryDelegate(buildingInstance, _localizationService);

                return null;
            }

            private string? ResolveButtonText(string? rawText, string? resourceKey)
            {
                if (rawText != null)
                    return rawText;

                if (resourceKey != null)
                    return _localizationService.RetrieveLocalizedRawString(resourceKey);

                return null;
            }

            /// <summary>
            /// The action and the instance are captured in a closure. Every later execution of the
            /// command acts on the same built view model.
            /// </summary>
            private ICommand? ResolveButtonCommand(TorvimexDialogViewModel buildingInstance, Action<TorvimexDialogViewModel>? action, Func<TorvimexDialogViewModel, Task>? asyncAction)
            {
                if (action != null)
                    return new RelayCommand(() => action(buildingInstance));

                // AsyncRelayCommand lets the caller's task run without blocking the UI thread.
                if (asyncAction != null)
                    return new AsyncRelayCommand(() => asyncAction(buildingInstance));

                return null;
            }

            /// <summary>
            /// Maps each standard button to its resource key. For example, CommonDialogButtons.Ok
            /// becomes "Dialog_Ok", which ResolveButtonText later localizes.
            /// </summary>
            private static string ResolveCommonButtonKey(CommonDialogButtons button)
            {
                return button switch
                {
                    CommonDialogButtons.Yes => "Text_Yes",
                    CommonDialogButtons.No => "Text_No",
                    CommonDialogButtons.Cancel => "Dialog_Cancel",
                    CommonDialogButtons.Ok => "Dialog_Ok",
                    CommonDialogButtons.Apply => "Dialog_Apply",
                    _ => throw new ArgumentOutOfRangeException(nameof(button))
                };
            }
        }
    }
}
