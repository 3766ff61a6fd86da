using Avalonia.Controls;
using Microsoft.Extensions.DependencyInjection;
using TelbeVo.Utils;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;

namespace TelbeVo.Services.Dialogs
{
    /// <summary>
    /// Shows the dialog window of a view model type as a modal window; each showing gets a new view
    /// model from the container, and the view model closes its window through CloseDialog.
    /// </summary>
    public class GenericDialogService<TViewModel> : IGenericDialogService<TViewModel> where TViewModel : notnull
    {
        private readonly IServiceProvider _serviceProvider;
        private Window? _window;

        public GenericDialogService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public Task ShowDialog() => ShowDialog(null!);

        public async Task ShowDialog(object owner)
        {
            var viewModel = _serviceProvider.GetRequiredService<TViewModel>();
            var window = DialogUtils.CreateDialogWindow(typeof(TViewModel));
            window.DataContext = viewModel;
            _window = window;
            await window.ShowDialog(DialogUtils.ResolveOwnerWindow(owner));
            if (_window == window)
            {
                _window = null;
            }

            (viewModel as IDisposable)?.Dispose();
        }

        public void CloseDialog() => _window?.Close();
    }

    /// <summary>
    /// As GenericDialogService&lt;TViewModel&gt;, handing the parameter to the view model before
    /// showing and returning the view model's result (null when it has none) after closing.
    /// </summary>
    public class GenericDialogService<TViewModel, TParam, TResult> : IGenericDialogService<TViewModel, TParam, TResult> where TViewModel : notnull
    {
        private readonly IServiceProvider _serviceProvider;
        private Window? _window;

        public GenericDialogService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public Task<TResult?> ShowDialog() => ShowDialog(null!, default!);

        public Task<TResult?> ShowDialog(TParam param) => ShowDialog(null!, param);

        public async Task<TResult?> ShowDialog(object owner, TParam param)
        {
            var viewModel = _serviceProvider.GetRequiredService<TViewModel>();
            if (param is not null && viewModel is IParametrizedDialogViewModel<TParam> parametrized)
            {
                parametrized.SetParameter(param);
            }

            var window = DialogUtils.CreateDialogWindow(typeof(TViewModel));
            window.DataContext = viewModel;
            _window = window;
            await window.ShowDialog(DialogUtils.ResolveOwnerWindow(owner));
            if (_window == window)
            {
                _window = null;
            }

            var result = viewModel is IDialogResult<TResult> dialogResult ? dialogResult.DialogResult : default;
            (viewModel as IDisposable)?.Dispose();
            return result;
        }

        public void CloseDialog() => _window?.Close();
    }
}
