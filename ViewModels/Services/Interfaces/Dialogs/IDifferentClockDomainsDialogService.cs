/*
 * Contract for the different clock domains dialog, with suppression control and an event asking
 * the view to open it.
 */
using System;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface IDifferentClockDomainsDialogService
{
	event EventHandler<EventArgs> DialogOpenRequest;

	bool TryShowDialog();
	Task<bool?> ShowDialog();
	void Close(bool result, bool dontShowAgain);
	bool Suppress();
	bool Unsuppress();
}
