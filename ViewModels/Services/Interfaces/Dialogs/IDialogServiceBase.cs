/*
 * Minimal dialog contract: show it, optionally with an owner, and close it.
 */
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface IDialogServiceBase
{
	Task ShowDialog();

	Task ShowDialog(object owner);
	
	void CloseDialog();
}
