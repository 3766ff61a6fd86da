/*
 * Factory that builds firmware upgrade dialog view models from the dialog service, target devices,
 * file path and file bytes.
 */
using ViewModels.CommonObservables;
using ViewModels.Services.Interfaces.Dialogs;

namespace ViewModels.DialogsAndWindows.Interfaces;

public interface IFirmwareUpgradeDialogViewModelFactory
{
    IFirmwareUpgradeDialogViewModel Create(IFirmwareUpgradeDialogService firmwareUpgradeDialogService, ICollection<ObservableDevice> devices, string path, byte[] content);
}
