/*
 * Shows the service disconnection dialog, using the content object as its body. It has a restart
 * button, handled by the app lifecycle service, and a cancel button that closes the dialog.
 */
using CommunityToolkit.Mvvm.Input;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public partial class ServiceDisconnectionDialogViewModel : TorvimexDialogViewModel, IServiceDisconnectionDialogViewModel
{
    private readonly IAppLifecycleService _appLifecycleService;

    public ServiceDisconnectionDialogViewModel(
        ITorvimexDialogService torvimexDialogService, 
        ILocalizationService localizationService,
        IAppLifecycleService appLifecycleService,
        IProcessLaunchService processLaunchService) : base(torvimexDialogService, localizationService)
    {
        _appLifecycleService = appLifecycleService;

        Title = GetText("ServiceDisconnectionDialog_Header");
        Content = new ServiceDisconnectionDialogContent(localizationService, processLaunchService);
        PrimaryButtonContent = GetText("ServiceDisconnectionDialog_RestartAppButton");
        CancelButtonContent = GetText("ServiceDisconnectionDialog_CancelButton");
        PrimaryButtonCommand = RestartCommand;
        CancelButtonCommand = CancelCommand;
    }

    [RelayCommand]
    private void Cancel() => CloseDialog(null);

    [RelayCommand]
    private void Restart() => _appLifecycleService.Restart();
}
