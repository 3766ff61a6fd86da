using System.Reflection;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Threading;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Model.Controller;
using TelbeVo;
using ViewModels.MainWindow;
using Xunit;

[assembly: AvaloniaTestApplication(typeof(Tests.UI.HeadlessApp))]

namespace Tests.UI;

/// <summary>
/// The UI app (TelbeVo.App with its resources and styles) on Avalonia's headless platform, for the
/// view tests ([AvaloniaFact]). Its settings file lives in a temporary folder, not the user's.
/// </summary>
public static class HeadlessApp
{
    public static AppBuilder BuildAvaloniaApp()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory("ui-settings").FullName);
        return AppBuilder.Configure<App>()
            .UseSkia()
            .UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });
    }

    private static ClassicDesktopStyleApplicationLifetime? _lifetime;

    /// <summary>
    /// The container as App composes it (App.BuildServiceProvider) for a service address, made
    /// App.ServiceProvider; and, as the desktop start gives, a lifetime that tracks the open windows
    /// with a shown main window, which the dialog services take as the dialogs' owner.
    /// </summary>
    public static ServiceProvider Compose(string serviceAddress = "http://127.0.0.1:1")
    {
        var services = App.BuildServiceProvider(serviceAddress);
        typeof(App).GetProperty(nameof(App.ServiceProvider), BindingFlags.Public | BindingFlags.Static)!.SetValue(null, services);
        if (Application.Current!.ApplicationLifetime is null)
        {
            _lifetime?.Dispose();
            _lifetime = new ClassicDesktopStyleApplicationLifetime { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            typeof(ClassicDesktopStyleApplicationLifetime).GetMethod("SubscribeGlobalEvents", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(_lifetime, null);
            // The headless session has initialized the app without a lifetime; the setter refuses that late.
            typeof(Application).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(f => f.FieldType == typeof(IApplicationLifetime)).SetValue(Application.Current, _lifetime);
            var mainWindow = new MainWindow();
            _lifetime.MainWindow = mainWindow;
            mainWindow.Show();
        }
        return services;
    }

    /// <summary>
    /// Runs the UI jobs until a window of that type is open (the dialog services open them
    /// asynchronously) and returns it.
    /// </summary>
    public static T WaitForWindow<T>(int timeoutMs = 10000) where T : Window
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (true)
        {
            Dispatcher.UIThread.RunJobs();
            var window = _lifetime?.Windows.OfType<T>().LastOrDefault(w => w.IsVisible);
            if (window != null)
                return window;
            if (DateTime.UtcNow > deadline)
                throw new TimeoutException($"No {typeof(T).Name} opened");
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Runs the UI jobs until the condition holds (background work posts back to the UI thread).
    /// </summary>
    public static void WaitUntil(Func<bool> condition, int timeoutMs = 10000)
    {
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (!condition())
        {
            if (DateTime.UtcNow > deadline)
                throw new TimeoutException("Condition not met");
            Dispatcher.UIThread.RunJobs();
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Clicks the named button of a window with the mouse.
    /// </summary>
    public static void Click(this Window window, string buttonName) =>
        window.Click(window.FindControl<Button>(buttonName) ?? throw new InvalidOperationException($"No button {buttonName}"));

    public static void Click(this Window window, Button button)
    {
        Assert.True(button.IsEffectivelyVisible && button.IsEffectivelyEnabled, $"{button.Name ?? button.Content?.ToString()} cannot be clicked");
        var center = button.TranslatePoint(new Point(button.Bounds.Width / 2, button.Bounds.Height / 2), window)!.Value;
        window.MouseDown(center, MouseButton.Left);
        window.MouseUp(center, MouseButton.Left);
        Dispatcher.UIThread.RunJobs();
    }

    /// <summary>
    /// Unloads the devices the app still shows, then stops the app's model services.
    /// </summary>
    public static async Task Stop(ServiceProvider services)
    {
        var devices = services.GetRequiredService<IDevicesService>();
        var loaded = devices.GetDevices().Select(d => d.EntityId).ToList();
        if (loaded.Count > 0)
        {
            await devices.UnloadVirtualEntities(loaded);
            WaitUntil(() => devices.GetDevices().Count == 0);
        }
        ((IStartableService)services.GetRequiredService<IServicesManager>()).StopListening();
        services.Dispose();
    }

    /// <summary>
    /// Loads the sample network state through the app and waits until it shows its four devices.
    /// </summary>
    public static async Task<IDevicesService> LoadSample(IServiceProvider services)
    {
        var devices = services.GetRequiredService<IDevicesService>();
        await devices.LoadVirtualEntities(Tests.Service.ServiceFixture.DataFile("sample-network-state.json"));
        WaitUntil(() => devices.GetDevices().Count == 4);
        return devices;
    }

    public static AppMenuBarViewModel Menu(IServiceProvider services) => (AppMenuBarViewModel)services.GetRequiredService<IAppMenuBarViewModel>();
}
