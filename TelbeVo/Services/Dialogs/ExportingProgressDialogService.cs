using Avalonia.Threading;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    /// <summary>
    /// Shows a dialog with the export's path while the export runs; Cancel cancels the export, and the
    /// dialog closes when the export ends in any way.
    /// </summary>
    public class ExportingProgressDialogService : IExportingProgressDialogService
    {
        private readonly ITorvimexDialogService _dialogService;
        private ITorvimexDialogViewModel? _viewModel;

        public ExportingProgressDialogService(ITorvimexDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public async Task ShowDialog(string path, Task exportTask, CancellationTokenSource cancellationTokenSource, string? parentWindowTag)
        {
            if (exportTask.IsCompleted)
            {
                return;
            }

            var viewModel = _dialogService.GetViewModelBuilder()
                .SetTitle("Exporting network state")
                .SetContent(new ExportingProgressDialogContent(path))
                .SetCancelButtonText(CommonDialogButtons.Cancel)
                .SetCancelButtonCommand(_ => cancellationTokenSource.Cancel())
                .SetMinHeight(200)
                .Build();
            _viewModel = viewModel;

            var dialogTask = _dialogService.ShowDialog(viewModel, parentWindowTag);
            // Posted after the dialog's own start-up, so the dialog is open when it is told to close.
            _ = exportTask.ContinueWith(_ => Dispatcher.UIThread.Post(() => _dialogService.CloseDialog(viewModel)));
            await dialogTask;
            _viewModel = null;
        }

        public void CloseDialog()
        {
            if (_viewModel != null)
            {
                _dialogService.CloseDialog(_viewModel);
            }
        }
    }
}
