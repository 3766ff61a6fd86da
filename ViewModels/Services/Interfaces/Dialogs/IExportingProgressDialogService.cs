/*
 * Contract for a progress dialog that receives the export path, the running export task and its
 * cancellation token source.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ViewModels.Services.Interfaces.Dialogs;

public interface IExportingProgressDialogService
{
	Task ShowDialog(string path, Task exportTask, CancellationTokenSource cancellationTokenSource, string? parentWindowTag);
	void CloseDialog();
}
