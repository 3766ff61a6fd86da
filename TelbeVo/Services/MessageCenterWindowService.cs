/*
 * Opens the message center window with a view model from the container, and reopens later windows
 * at the size and position of the last one closed. Closing captures the geometry. Closed raises
 * WindowClosed, disposes the view model and clears the window reference. The saved geometry lives
 * only as long as this service instance.
 */
using Avalonia.Controls;
using Microsoft.Extensions.DependencyInjection;
using TelbeVo.Dialogs;
using TelbeVo.Utils;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

public class MessageCenterWindowService : IMessageCenterWindowService
{
    private readonly IServiceProvider _serviceProvider;
    private Window? _messageCenterWindow;
    private WindowPosition? _windowPosition = null;

    public event EventHandler? WindowClosed;

    public MessageCenterWindowService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Each call builds a new window and view model, and the field then refers to the newest
    /// window.
    /// </summary>
    public void OpenWindow()
    {
        _messageCenterWindow = new MessageCenterWindow();
        var viewModel = _serviceProvider.GetRequiredService<IMessageCenterWindowViewModel>();
        _messageCenterWindow.DataContext = viewModel;
        _messageCenterWindow.Closed += (s, e) =>
        {
            WindowClosed?.Invoke(this, EventArgs.Empty);
            viewModel.Dispose();
            _messageCenterWindow = null;
        };
        // Geometry is captured on Closing, before the Closed handler clears the reference.
        _messageCenterWindow.Closing += (s, e) =>
        {
            if (s is Window window)
            {
                _windowPosition = new WindowPosition(window);
            }
        };
        // On the first open nothing has been saved yet, so the window keeps its default placement.
        _windowPosition?.SetOnWindow(_messageCenterWindow);
        _messageCenterWindow.Show();
    }

    public void CloseWindow()
    {
        // Only a visible window is closed; a hidden or absent one is left alone.
        if (_messageCenterWindow?.IsVisible == true)
        {
            _messageCenterWindow.Close();
        }
    }

    /// <summary>
    /// Does nothing unless the message center is visible. Otherwise, after closing it, it restores
    /// the main window from the minimized state and brings it to the front.
    /// </summary>
    public void CloseAndReturnToMainWindow()
    {
        if (_messageCenterWindow?.IsVisible == true)
        {
            _messageCenterWindow.Close();
            var mainWindow = App.Current.MainWindow;
            if (mainWindow != null)
            {
                mainWindow.UndoMinimizedState();
                mainWindow.Activate();
            }
        }
    }

    public object? GetWindow()
    {
        return _messageCenterWindow;
    }

    /// <summary>
    /// A snapshot of the window's Bounds size and screen Position, taken at close.
    /// </summary>
    private sealed class WindowPosition
    {
        public WindowPosition(Window window)
        {
            Width = window.Bounds.Width;
            Height = window.Bounds.Height;
            Left = window.Position.X;
            Top = window.Position.Y;
        }

        public double Width { get; }
        public double Height { get; }
        public int Left { get; }
        public int Top { get; }

        public void SetOnWindow(Window window)
        {
            // Moves the window first, then applies the saved width and height.
            window.Position = window.Position.WithX(Left).WithY(Top);
            window.Width = Width;
            window.Height = Height;
        }
    }
}
