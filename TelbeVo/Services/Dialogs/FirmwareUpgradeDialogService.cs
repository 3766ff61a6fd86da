/*
 * Creates the upgrade view model through a factory and hands it this service, so the view model
 * can close its own window through CloseDialog. It then shows the window modally over the main
 * window and waits until the window closes.
 */
using Avalonia.Controls;
using TelbeVo.Utils;
using ViewModels.CommonObservables;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    /// <summary>
    /// Shows the firmware upgrade dialog, modal to the main window, for one upgrade of the given devices.
    /// </summary>
    public class FirmwareUpgradeDialogService : IFirmwareUpgradeDialogService
    {
        private readonly IFirmwareUpgradeDialogViewModelFactory _viewModelFactory;
        private Window? _window;

        public FirmwareUpgradeDialogService(IFirmwareUpgradeDialogViewModelFactory viewModelFactory)
        {
            _viewModelFactory = viewModelFactory;
        }

        public async Task ShowDialog(ICollection<ObservableDevice> devices, string path, byte[] content)
        {
            var viewModel = _viewModelFactory.Create(this, devices, path, content);
            var window = DialogUtils.CreateDialogWindow(typeof(IFirmwareUpgradeDialogViewModel));
            window.DataContext = viewModel;
            _window = window;
            await window.ShowDialog(App.Current.MainWindow!);
            // _window is cleared once the window has closed, so a later CloseDialog does nothing.
            // The view model is disposed only if it implements IDisposable.
            _window = null;
            (viewModel as IDisposable)?.Dispose();
        }

        public void CloseDialog() => _window?.Close();
    }
}
