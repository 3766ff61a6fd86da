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
/// The onboarding and the status bar's network-interface view: with no interface known to the app
/// the onboarding opens the interface selection dialog, listing the service's interfaces; Apply
/// sends the choice and closes it; the onboarding does not ask again.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class StatusBarTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void OnboardingAsksForTheInterfaceOnce_AndApplySendsIt()
    {
        // An interface selection dialog an earlier test's app opened is not this app's.
        foreach (var stale in ((Avalonia.Application.Current!.ApplicationLifetime as Avalonia.Controls.ApplicationLifetimes.IClassicDesktopStyleApplicationLifetime)?.Windows ?? []).OfType<InterfaceSelectionDialog>().ToList())
            stale.Close();
        using var session = TabsSession.OpenWithoutInterface(service);
        var services = session.Services;
        var status = services.GetRequiredService<INetworkInterfaceStatusViewModel>();
        var view = new NetworkInterfaceStatus { DataContext = status };
        var window = new Window { Content = view, Width = 400, Height = 100 };
        window.Show();

        var onboarding = services.GetRequiredService<IOnboardingService>();
        _ = onboarding.HandleOnboardingForInterfaceSelectionDialog(status);
        var dialog = HeadlessApp.WaitForWindow<InterfaceSelectionDialog>();
        var primary = dialog.FindControl<ComboBox>("xe_PrimaryInterface")!;
        HeadlessApp.WaitUntil(() => primary.Items.OfType<ObservableNetworkInterface>().Any(i => !i.IsEmptyInterface));
        Assert.Single(primary.Items.OfType<ObservableNetworkInterface>(), i => i.IsEmptyInterface);
        primary.SelectedItem = primary.Items.OfType<ObservableNetworkInterface>().Last(i => !i.IsEmptyInterface);
        dialog.Click("xe_ApplyButton");

        HeadlessApp.WaitUntil(() => !dialog.IsVisible);

        _ = onboarding.HandleOnboardingForInterfaceSelectionDialog(status);
        Avalonia.Threading.Dispatcher.UIThread.RunJobs();
        Assert.DoesNotContain(((Avalonia.Controls.ApplicationLifetimes.IClassicDesktopStyleApplicationLifetime)Avalonia.Application.Current!.ApplicationLifetime!).Windows,
            w => w is InterfaceSelectionDialog && w.IsVisible);
        window.Close();
    }
}
