namespace ViewModels.DialogsAndWindows.Interfaces;

/// <summary>
/// Key under which the dialog service resolves this dialog's view model.
/// </summary>
public interface IServiceDisconnectionDialogViewModel : ITorvimexDialogViewModel
{
}
