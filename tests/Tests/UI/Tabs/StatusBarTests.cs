using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Microsoft.Extensions.DependencyInjection;
using Model;
using TelbeVo.Controls.Common;
using TelbeVo.DialogsAndWindows;
using ViewModels.NetworkInterface;
using ViewModels.Services.Interfaces;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// U16 onboarding and the status bar's network-interface view: with no interface selected the
/// onboarding opens the interface selection dialog (once); the interface applied there shows in
/// the status view.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class StatusBarTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void U16_OnboardingAsksForTheInterface_AndTheStatusShowsTheOneApplied()
    {
        using var session = TabsSession.Open(service);
        var services = session.Services;
        var status = services.GetRequiredService<INetworkInterfaceStatusViewModel>();
        var view = new NetworkInterfaceStatus { DataContext = status };
        var window = new Window { Content = view, Width = 400, Height = 100 };
        window.Show();

        var onboarding = services.GetRequiredService<IOnboardingService>();
        _ = onboarding.HandleOnboardingForInterfaceSelectionDialog(status);
        var dialog = HeadlessApp.WaitForWindow<InterfaceSelectionDialog>();
        var primary = dialog.FindControl<ComboBox>("xe_PrimaryInterface")!;
        HeadlessApp.WaitUntil(() => primary.ItemCount > 0);
        primary.SelectedIndex = 0;
        dialog.Click("xe_ApplyButton");

        var name = view.FindControl<TextBlock>("xe_PrimaryInterfaceName")!;
        HeadlessApp.WaitUntil(() => !string.IsNullOrEmpty(name.Text));
        Assert.Equal(status.PrimaryInterface.Alias, name.Text);

        _ = onboarding.HandleOnboardingForInterfaceSelectionDialog(status);
        Avalonia.Threading.Dispatcher.UIThread.RunJobs();
        Assert.DoesNotContain(((Avalonia.Controls.ApplicationLifetimes.IClassicDesktopStyleApplicationLifetime)Avalonia.Application.Current!.ApplicationLifetime!).Windows,
            w => w is InterfaceSelectionDialog && w.IsVisible);
        window.Close();
    }
}
