/*
 * Contract for the dialog that loads an offline network state from a file.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces;

public interface ILoadOfflineNetworkStateDialogService
{
	Task ShowDialog(Uri filePath);
	void CloseDialog();
}
