/*
 * Saves and restores the main window's placement. GetWindowPosition records the last normal-state
 * bounds and whether the window was maximized or full screen, so a maximized window still keeps
 * its restore size. Restoring skips invalid settings and finds the screen under the saved top-left
 * corner. It recenters the window when that corner lies outside the screen, then applies state,
 * size and position.
 */
using System.Runtime.InteropServices;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Platform;
using ViewModels.Services.Interfaces;
using ViewModels.Settings;

namespace TelbeVo.Services;

public class WindowPositionService : IWindowPositionService
{
    public void ApplyWindowPosition(WindowPositionSettings windowPositionSettings)
    {
        SetWindowPosition(App.Current.MainWindow, windowPositionSettings);
    }

    public WindowPositionSettings GetWindowPosition()
    {
        var windowPositionSettings = new WindowPositionSettings();
        // With no main window, an empty rectangle and the normal state are recorded.
        var lastNormalStatePosition = App.Current.MainWindow?.LastNormalStatePosition ?? new Rect(); 
        var actualWindowState = App.Current.MainWindow?.WindowState ?? WindowState.Normal;

        windowPositionSettings.LeftOffset = (int)lastNormalStatePosition.Left;
        windowPositionSettings.TopOffset = (int)lastNormalStatePosition.Top;
        windowPositionSettings.WindowWidth = (int)lastNormalStatePosition.Width;
        windowPositionSettings.WindowHeight = (int)lastNormalStatePosition.Height;
        windowPositionSettings.IsWindowMaximized = actualWindowState is WindowState.Maximized or WindowState.FullScreen;

        return windowPositionSettings;
    }

    private static void SetWindowPosition(Window window, WindowPositionSettings settings)
    {
        if (!settings.IsValid)
        {
            return;
        }

        // Maximized settings have their offsets moved 8 pixels right and down before the screen
        // lookup and bounds check; the shifted values are also the ones applied.
        if (settings.IsWindowMaximized)
        {
            settings.LeftOffset += 8;
            settings.TopOffset += 8;
        }

        // Falls back to the primary screen when no screen contains the point; if there is neither,
        // nothing is applied.
        var screen = window.Screens.ScreenFromPoint(new PixelPoint(settings.LeftOffset, settings.TopOffset))
            ?? window.Screens.Primary;

        if (screen is null)
        {
            return;
        }

        if (IsWindowBeyondScreen(screen, settings))
        {
            CenterWindowOnScreen(screen, settings);
        }

        SetWindowPositionFromSettings(window, settings);
    }

    private static void SetWindowPositionFromSettings(Window window, WindowPositionSettings settings)
    {
        // On macOS, a maximized window is restored as full screen.
        var maximizedState = RuntimeInformation.IsOSPlatform(OSPlatform.OSX)
            ? WindowState.FullScreen
            : WindowState.Maximized;

        window.WindowState = settings.IsWindowMaximized ? maximizedState : WindowState.Normal;

        // The saved bounds become the normal-state position again, so a later GetWindowPosition on
        // a maximized window still returns them.
        if (window is MainWindow mainWindow)
        {
            mainWindow.LastNormalStatePosition = new Rect(settings.LeftOffset, settings.TopOffset, settings.WindowWidth,
                settings.WindowHeight);
        }

        // A zero or negative size leaves the window's current width or height in place.
        if (settings.WindowWidth > 0)
        {
            window.Width = settings.WindowWidth;
        }

        if (settings.WindowHeight > 0)
        {
            window.Height = settings.WindowHeight;
        }

        window.Position = new PixelPoint(settings.LeftOffset, settings.TopOffset);
    }

    private static void CenterWindowOnScreen(Screen screen, WindowPositionSettings settings)
    {
        // An oversized window is clamped to the full screen size in both dimensions. Example: a
        // screen at X 1920 with width 1920 and a window width of 1000 gives (1920 - 1000) / 2 =
        // 460, so the left edge lands at 2380.
        if (settings.WindowWidth > screen.Bounds.Width || settings.WindowHeight > screen.Bounds.Height)
        {
            settings.WindowWidth = screen.Bounds.Width;
            settings.WindowHeight = screen.Bounds.Height;
        }

        var screenOffsetX = screen.Bounds.X;
        var screenOffsetY = screen.Bounds.Y;
        var actualWidthDiff = screen.Bounds.Width - settings.WindowWidth;
        var actualHeightDiff = screen.Bounds.Height - settings.WindowHeight;
        var actualWidthDiffCenter = actualWidthDiff / 2;
        var actualHeightDiffCenter = actualHeightDiff / 2;
        var centeredWindowX = screenOffsetX + actualWidthDiffCenter;
        var centeredWindowY = screenOffsetY + actualHeightDiffCenter;

        settings.LeftOffset = centeredWindowX;
        settings.TopOffset = centeredWindowY;
    }

    private static bool IsWindowBeyondScreen(Screen screen, WindowPositionSettings settings)
    {
        // Only the top-left corner is checked; a corner exactly on the right or bottom edge still
        // counts as inside.
        var isWidthBeyondScreen = settings.LeftOffset > screen.Bounds.X + screen.Bounds.Width ||
                                  settings.LeftOffset < screen.Bounds.X;
        var isHeightBeyondScreen = settings.TopOffset > screen.Bounds.Y + screen.Bounds.Height ||
                                   settings.TopOffset < screen.Bounds.Y;

        return isWidthBeyondScreen || isHeightBeyondScreen;
    }
}
