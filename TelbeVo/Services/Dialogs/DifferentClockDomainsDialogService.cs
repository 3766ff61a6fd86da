using Avalonia.Controls;
using Microsoft.Extensions.DependencyInjection;
using TelbeVo.Utils;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    /// <summary>
    /// Warns that a connection will join different clock domains. The warning is not shown while
    /// suppressed, nor again once the user ticked "don't show again" (until the app restarts).
    /// </summary>
    public class DifferentClockDomainsDialogService : IDifferentClockDomainsDialogService
    {
        private readonly IServiceProvider _serviceProvider;
        private Window? _window;
        private bool? _result;
        private bool _isSuppressed;
        private bool _dontShowAgain;

        public DifferentClockDomainsDialogService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public event EventHandler<EventArgs>? DialogOpenRequest;

        public bool TryShowDialog()
        {
            if (_isSuppressed || _dontShowAgain || _window != null)
            {
                return false;
            }

            DialogOpenRequest?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public async Task<bool?> ShowDialog()
        {
            _result = null;
            var window = DialogUtils.CreateDialogWindow(typeof(IDifferentClockDomainsDialogViewModel));
            window.DataContext = _serviceProvider.GetRequiredService<IDifferentClockDomainsDialogViewModel>();
            _window = window;
            await window.ShowDialog(App.Current.MainWindow!);
            _window = null;
            return _result;
        }

        public void Close(bool result, bool dontShowAgain)
        {
            _result = result;
            _dontShowAgain = dontShowAgain;
            _window?.Close();
        }

        /// <summary>
        /// Returns whether the state changed.
        /// </summary>
        public bool Suppress()
        {
            var changed = !_isSuppressed;
            _isSuppressed = true;
            return changed;
        }

        public bool Unsuppress()
        {
            var changed = _isSuppressed;
            _isSuppressed = false;
            return changed;
        }

        /// <summary>
        /// Called by the debug window (by name) to show the warning again.
        /// </summary>
        public void DebugClearDontShowAgain() => _dontShowAgain = false;
    }
}
