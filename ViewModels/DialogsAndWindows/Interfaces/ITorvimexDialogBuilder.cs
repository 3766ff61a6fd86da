/*
 * Fluent contract for assembling a dialog view model. Each setter returns the builder, so calls
 * chain until Build produces an ITorvimexDialogViewModel. The title, the content and each of the
 * primary, secondary and cancel buttons can be given as literal text or as a resource key. Buttons
 * also accept a CommonDialogButtons value, a sync or async command, and switches that disable
 * them. Content and initial text-box text can also come from factories that receive the dialog
 * view model and the localization service. The two templates supply ready-made content for
 * locked-entity and failed-operation dialogs.
 */
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface ITorvimexDialogBuilder
{
    #region Templates (Content)
    ITorvimexDialogBuilder UseEntityLockedDialogTemplate();
    /// <summary>
    /// Template built from the given exception; forceDetails is optional and defaults to false.
    /// </summary>
    ITorvimexDialogBuilder UseOperationFailedDialogTemplate(Exception ex, bool forceDetails = false);
    #endregion

    #region Size
    ITorvimexDialogBuilder SetWidth(double width);
    ITorvimexDialogBuilder SetMaxWidth(double maxWidth);

    ITorvimexDialogBuilder SetMinHeight(double minHeight);
    ITorvimexDialogBuilder SetMaxHeight(double maxHeight);
    #endregion

    #region Tag
    ITorvimexDialogBuilder SetTag(string tag);
    #endregion

    #region Title
    ITorvimexDialogBuilder SetTitle(string title);

    ITorvimexDialogBuilder SetTitleResourceKey(string titleResourceKey);
    #endregion

    #region Content
    ITorvimexDialogBuilder SetContent(object content);

    /// <summary>
    /// Overload that takes a factory instead of a fixed object. The factory receives the
    /// TorvimexDialogViewModel and an ILocalizationService and returns the content object.
    /// </summary>
    ITorvimexDialogBuilder SetContent(Func<TorvimexDialogViewModel, ILocalizationService, object> contentFactoryDelegate);

    ITorvimexDialogBuilder SetContentResourceKey(string contentResourceKey);
    #endregion

    #region PrimaryButton
    ITorvimexDialogBuilder SetPrimaryButtonText(string primaryButtonText);

    ITorvimexDialogBuilder SetPrimaryButtonText(CommonDialogButtons commonButton);

    ITorvimexDialogBuilder SetPrimaryButtonResourceKey(string primaryButtonResourceKey);

    ITorvimexDialogBuilder SetPrimaryButtonHotKeyDisabled();

    ITorvimexDialogBuilder SetPrimaryButtonDisabled();

    /// <summary>
    /// The Action and Func&lt;…, Task&gt; overloads let the button run sync or async work. Both
    /// receive the dialog view model; the secondary and cancel buttons use the same pattern.
    /// </summary>
    ITorvimexDialogBuilder SetPrimaryButtonCommand(Action<TorvimexDialogViewModel> primaryAction);

    ITorvimexDialogBuilder SetPrimaryButtonCommand(Func<TorvimexDialogViewModel, Task> primaryAsyncAction);
    #endregion

    #region SecondaryButton
    ITorvimexDialogBuilder SetSecondaryButtonText(string secondaryButtonText);

    ITorvimexDialogBuilder SetSecondaryButtonText(CommonDialogButtons commonButton);

    ITorvimexDialogBuilder SetSecondaryButtonResourceKey(string secondaryButtonResourceKey);

    ITorvimexDialogBuilder SetSecondaryButtonDisabled();

    ITorvimexDialogBuilder SetSecondaryButtonCommand(Action<TorvimexDialogViewModel> secondaryAction);

    ITorvimexDialogBuilder SetSecondaryButtonCommand(Func<TorvimexDialogViewModel, Task> secondaryAsyncAction);
    #endregion

    #region CancelButton
    ITorvimexDialogBuilder SetCancelButtonText(string cancelButtonText);

    ITorvimexDialogBuilder SetCancelButtonText(CommonDialogButtons commonButton);

    ITorvimexDialogBuilder SetCancelButtonResourceKey(string cancelButtonResourceKey);

    ITorvimexDialogBuilder SetCancelButtonHotKeyDisabled();

    ITorvimexDialogBuilder SetCancelButtonDisabled();

    ITorvimexDialogBuilder SetCancelButtonCommand(Action<TorvimexDialogViewModel> cancelAction);

    ITorvimexDialogBuilder SetCancelButtonCommand(Func<TorvimexDialogViewModel, Task> cancelAsyncAction);
    #endregion

    #region TextBox
    ITorvimexDialogBuilder SetTextBox();

    /// <summary>
    /// Unlike the parameterless SetTextBox, this overload computes the initial text from the view
    /// model and the localization service.
    /// </summary>
    ITorvimexDialogBuilder SetTextBox(Func<TorvimexDialogViewModel, ILocalizationService, string> initialTextBoxContentBuilder);

    /// <summary>
    /// Handler that receives the dialog view model and the changed text.
    /// </summary>
    ITorvimexDialogBuilder SetTextBoxHandler(Action<TorvimexDialogViewModel, string> textBoxTextChangedHandler);
    #endregion

    ITorvimexDialogBuilder PreventClosing();

    /// <summary>
    /// Ends the chain and returns the interface, not the concrete TorvimexDialogViewModel that the
    /// delegates receive.
    /// </summary>
    ITorvimexDialogViewModel Build();
}
