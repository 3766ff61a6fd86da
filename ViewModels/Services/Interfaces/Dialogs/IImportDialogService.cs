/*
 * Contract for the import dialog, which reports whether it is shown through both a property and an
 * event.
 */
using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface IImportDialogService
{
	event EventHandler<bool> IsShownChanged;

	bool IsShown { get; }

	Task ShowDialog(Uri filePath);

	void CloseDialog();
}
