/*
 * Shows a single debug window, and only when the app runs in debug mode. An open window is reused,
 * while a closed one is dropped, so the next call builds a new window with a fresh view model from
 * the container.
 */
using Microsoft.Extensions.DependencyInjection;
using TelbeVo.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

public class DebugWindowService : IDebugWindowService
{
    private IServiceProvider _serviceProvider;

    public DebugWindowService(IServiceProvider _serviceProvider)
    {
        this._serviceProvider = _serviceProvider;
    }

    public void ShowDebugWindow()
    {
        if (!App.Current.IsDebug)
        {
            return;
        }
        _debugWindow ??= new DebugWindow
        {
            DataContext = _serviceProvider.GetRequiredService<IDebugWindowViewModel>(),
        };
        // Clearing the field on close makes the next call create a new window instead of showing
        // one that is already closed.
        _debugWindow.Closed += (s, e) => _debugWindow = null;
        _debugWindow.Show();
        _debugWindow.Activate();
    }

    private DebugWindow _debugWindow;
}
