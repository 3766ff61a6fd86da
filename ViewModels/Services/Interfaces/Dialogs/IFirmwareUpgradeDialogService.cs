/*
 * Contract for a dialog that takes the target devices, the file path and the firmware content
 * bytes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ViewModels.CommonObservables;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface IFirmwareUpgradeDialogService
{
	Task ShowDialog(ICollection<ObservableDevice> devices, string path, byte[] content);
	void CloseDialog();
}
