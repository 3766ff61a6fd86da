using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using TelbeVo.Controls.MainWindow;
using TelbeVo.Dialogs;
using ViewModels.MessageCenter;
using ViewModels.Services.Interfaces;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// U12 the docked message center and U13 its floating window, on the service's notifications for
/// the sample network state.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class MessageCenterTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void U12_DockedMessageCenterListsTheDevicesAdded()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = session.Get<IMessageCenterViewModel>();
        var panel = new MessageCenterPanel { DataContext = vm };
        var window = new Window { Content = panel, Width = 600, Height = 600 };
        window.Show();

        var logs = panel.FindControl<ListBox>("xe_Logs")!;
        HeadlessApp.WaitUntil(() => logs.Items.OfType<EventLogMessage>().Count(m => m.DeviceName is "Stage Box 1" or "Amp Rack A") >= 2);
        window.Close();
    }

    [AvaloniaFact]
    public void U13_FloatOpensTheMessageCenterWindow_AndItsCloseClosesIt()
    {
        using var session = TabsSession.OpenWithSample(service);
        var display = session.Get<IMessageCenterDisplayService>();
        var vm = session.Get<IMessageCenterViewModel>();
        display.OpenMessageCenter();
        var panel = new MessageCenterPanel { DataContext = vm };
        var main = new Window { Content = panel, Width = 600, Height = 600 };
        main.Show();

        main.Click(panel.FindControl<Button>("xe_FloatButton")!);
        var floating = HeadlessApp.WaitForWindow<MessageCenterWindow>();
        Assert.True(display.IsFloating);
        var floatingLogs = floating.FindControl<MessageCenterPanel>("xe_MessageCenter")!.FindControl<ListBox>("xe_Logs")!;
        HeadlessApp.WaitUntil(() => floatingLogs.Items.OfType<EventLogMessage>().Any(m => m.DeviceName == "Amp Rack B"));
        Assert.False(floating.FindControl<MessageCenterPanel>("xe_MessageCenter")!.FindControl<Button>("xe_FloatButton")!.IsVisible);

        floating.Click(floating.FindControl<MessageCenterPanel>("xe_MessageCenter")!.FindControl<Button>("xe_CloseButton")!);
        HeadlessApp.WaitUntil(() => !floating.IsVisible && !display.IsOpen);
        main.Close();
    }
}
