using Avalonia;

namespace TelbeVo;

public static class Program
{
    /// <summary>
    /// Starts the desktop app. "--service-address URL" points the UI at a controller service other
    /// than the one in the settings (default http://127.0.0.1:50051).
    /// </summary>
    [STAThread]
    public static int Main(string[] args) =>
        BuildAvaloniaApp().StartWithClassicDesktopLifetime(args);

    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<App>()
            .UsePlatformDetect()
            .LogToTrace();
}
