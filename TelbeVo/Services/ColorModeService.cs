/*
 * Keeps the app's light or dark theme in step with a stored color-mode setting, and reports each
 * applied mode to analytics. Setting ColorMode stores the value and applies it at once. Init
 * applies the stored mode and subscribes to platform color changes so that Auto follows the OS.
 * Init must run after the main window exists, because it dereferences the window's
 * PlatformSettings with the null-forgiving operator.
 */
using Avalonia;
using Model.Analytics;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

public class ColorModeService : IColorModeService
{
    private readonly IAppSettingsService _settings;
    private readonly IAnalyticsService _analyticsService;

    public ColorModeService(IAppSettingsService settings, IAnalyticsService analyticsService)
    {
        _settings = settings;
        _analyticsService = analyticsService;
    }

    /// <summary>
    /// The getter reads straight from settings, so it returns whatever was last persisted, even
    /// before Init has applied it.
    /// </summary>
    public ColorMode ColorMode
    {
        get => _settings.ColorModeSettings;
        set
        {
            _settings.ColorModeSettings = value;
            RequestTheme(value);
        }
    }

    public void Init()
    {
        RequestTheme(ColorMode);

        // Only Auto reacts to OS color changes; Light and Dark ignore them. The theme is set
        // directly here, not through RequestTheme, so an OS change sends no analytics event.
        App.Current.MainWindow!.PlatformSettings!.ColorValuesChanged += (s, e) =>
        {
            if (ColorMode == ColorMode.Auto)
            {
                App.Current.RequestedThemeVariant = GetVariantBasedOnSystem();
            }
        };
    }

    /// <summary>
    /// Falls back to Light when the window or its platform settings are missing, because the
    /// null-conditional chain then compares null with Dark.
    /// </summary>
    public Avalonia.Styling.ThemeVariant GetVariantBasedOnSystem() =>
        App.Current.MainWindow?.PlatformSettings?.GetColorValues().ThemeVariant == Avalonia.Platform.PlatformThemeVariant.Dark
            ? Avalonia.Styling.ThemeVariant.Dark
            : Avalonia.Styling.ThemeVariant.Light;

    private void RequestTheme(ColorMode mode)
    {
        // An out-of-range enum value throws before the theme changes or analytics is sent.
        var themeRequest = mode switch
        {
            ColorMode.Light => Avalonia.Styling.ThemeVariant.Light,
            ColorMode.Dark => Avalonia.Styling.ThemeVariant.Dark,
            ColorMode.Auto => GetVariantBasedOnSystem(),
            _ => throw new ArgumentException($"unknown {nameof(ColorMode)}: {mode}"),
        };

        App.Current.RequestedThemeVariant = themeRequest;
        // Analytics records the chosen mode, not the resolved variant: Auto is reported as System
        // even when it resolves to Dark.
        _analyticsService.CollectSelectedColorMode(ToAnalyticsEnum(mode));
    }

    private Model.Analytics.ColorModeAnalytics ToAnalyticsEnum(ColorMode colorMode) =>
        colorMode switch
        {
            ColorMode.Light => Model.Analytics.ColorModeAnalytics.Light,
            ColorMode.Dark => Model.Analytics.ColorModeAnalytics.Dark,
            ColorMode.Auto => Model.Analytics.ColorModeAnalytics.System,
            _ => throw new ArgumentException($"unknown {nameof(ColorMode)}: {colorMode}"),
        };
}
