/*
 * Creates firmware upgrade dialog view models. Create passes the dialog service, target devices,
 * file path and raw file bytes to a new FirmwareUpgradeDialogViewModel on each call.
 */
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows;

public class FirmwareUpgradeDialogViewModelFactory : IFirmwareUpgradeDialogViewModelFactory
{
    public IFirmwareUpgradeDialogViewModel Create(IFirmwareUpgradeDialogService firmwareUpgradeDialogService, ICollection<CommonObservables.ObservableDevice> devices, string path, byte[] content) => new FirmwareUpgradeDialogViewModel(firmwareUpgradeDialogService, devices, path, content);
}
