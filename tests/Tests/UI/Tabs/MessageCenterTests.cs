using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Threading;
using Communication.Interfaces.MessageCenter;
using Model.Controller;
using Model.Logging;
using Model.SystemId;
using TelbeVo.Controls;
using TelbeVo.Controls.MainWindow;
using TelbeVo.Dialogs;
using ViewModels.Devices;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.MessageCenter;
using ViewModels.Services.Interfaces;
using Tests.Service;
using Xunit;

namespace Tests.UI.Tabs;

/// <summary>
/// The docked message center and its floating window, on the service's notifications for
/// the sample network state.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class MessageCenterTests(ServiceFixture service)
{
    [AvaloniaFact]
    public void DockedMessageCenterListsTheDevicesAdded()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = session.Get<IMessageCenterViewModel>();
        var panel = new MessageCenterPanel { DataContext = vm };
        var window = new Window { Content = panel, Width = 600, Height = 600 };
        window.Show();

        var logs = panel.FindControl<ListBox>("xe_Logs")!;
        // This counts every message that names one of the two devices, whatever its type, so it
        // asks for at least two. The log is then known to be filled before the test picks a
        // message or clicks anything.
        HeadlessApp.WaitUntil(() => logs.Items.OfType<EventLogMessage>().Count(m => m.DeviceName is "Stage Box 1" or "Amp Rack A") >= 2);

        // A device-added message opens the Devices tab.
        var added = logs.Items.OfType<EventLogMessage>().First(m => m.BaseMessage.Type == NotificationType.DeviceAdded);
        // The command runs directly rather than through a click on a row. The tab it selects is
        // read back from the main window view model in the same container.
        vm.MessageClickedCommand.Execute(added);
        Assert.IsAssignableFrom<IDevicesMainTabViewModel>(((MainWindowViewModel)session.Get<IMainWindowViewModel>()).SelectedTab);
        // Mark read resets the unread count; Export writes the logs to the chosen file.
        window.Click(panel.FindControl<Button>("xe_ResetCounterButton")!);
        // The click pumps the UI jobs only once, so the reset of the counter is polled for.
        HeadlessApp.WaitUntil(() => vm.MessageCounter == 0);
        // The temporary folder is new on each run, so the file cannot exist before this export
        // writes it.
        var file = Path.Combine(Directory.CreateTempSubdirectory("ui-logs").FullName, "logs.zip");
        PickedFile.Install(TelbeVo.App.Current.MainWindow!, file);
        window.Click(panel.FindControl<Button>("xe_ExportLogsButton")!);
        // A file can exist before the export has finished writing it. The wait therefore also
        // requires IsExporting to be false before the zip is opened. It is given 20000 ms instead
        // of the default 10000.
        HeadlessApp.WaitUntil(() => File.Exists(file) && !vm.ExportLogsVM.IsExporting, 20000);
        using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
            Assert.Contains(zip.Entries, e => e.Name == "EventLog.csv");
        // The service's log is looked up in the app's log folder, where the service writes it.
        var files = session.Get<ILocalLogsService>();
        Assert.Equal(Path.Combine(files.GetCurrentLogsFolder()!, "CalvetroService.log"), files.GetCurrentBackendLogsFile());

        // With a teaching tip shown in its window, the wheel still scrolls the list to its last rows.
        var tip = new TeachingTip();
        TeachingTipBehaviors.SetTeachingTip(panel.FindControl<Button>("xe_CloseButton")!, tip);
        tip.Content = vm;
        // At 150 pixels high the list overflows. UpdateLayout applies the new height before the
        // wheel event, which is hit-tested against the current layout.
        window.Height = 150;
        window.UpdateLayout();
        // The point (100, 60) in the list's own coordinates is translated into the window. The
        // negative Y delta scrolls towards the last rows, so the offset rises above 0.
        window.MouseWheel(logs.TranslatePoint(new Point(100, 60), window)!.Value, new Vector(0, -10));
        Assert.True(logs.Scroll!.Offset.Y > 0);
        window.Close();
    }

    [AvaloniaFact]
    public async Task ADeviceAddedMessageStaysListed_WhenItsDeviceMovesToASystemNotSelected()
    {
        using var session = TabsSession.OpenWithSample(service);
        var vm = session.Get<IMessageCenterViewModel>();
        var systems = session.Get<IDeviceSystemService>();
        // The local function reads vm.Logs again on each call, so it finds the message once it
        // appears.
        EventLogMessage? Added() => vm.Logs.FirstOrDefault(m => m.BaseMessage.Type == NotificationType.DeviceAdded && m.DeviceName == "Stage Box 1");
        // A Guid suffix keeps both names unique among systems made by other tests on the same
        // service. Cutting to 12 characters leaves the 6-character prefix plus 6 hex digits, for
        // example "Shown 3fa85f".
        var (selected, other) = ($"Shown {Guid.NewGuid():N}"[..12], $"Other {Guid.NewGuid():N}"[..12]);
        await systems.AddSystem(selected);
        await systems.AddSystem(other);
        // The awaited calls return before AvailableSystems lists the new systems.
        HeadlessApp.WaitUntil(() => systems.AvailableSystems.Any(s => s.Name == selected) && systems.AvailableSystems.Any(s => s.Name == other));
        systems.SelectSystem(systems.AvailableSystems.Single(s => s.Name == selected));
        HeadlessApp.WaitUntil(() => Added() != null);
        var message = Added()!;

        var device = session.Get<IDevicesService>().GetDevices().Single(d => d.Name == "Stage Box 1");
        await systems.AssignToSystem(systems.AvailableSystems.Single(s => s.Name == other), [device]);
        // The wait lasts until the message's own system info follows the moved device. RunJobs
        // then lets any refresh of the list that was posted run before the assertion.
        HeadlessApp.WaitUntil(() => message.DeviceSystemInfo?.Name == other);
        Dispatcher.UIThread.RunJobs();
        Assert.Contains(message, vm.Logs);
        systems.SelectSystem(null);
    }

    [AvaloniaFact]
    public void FloatOpensTheMessageCenterWindow_AndItsCloseClosesIt()
    {
        using var session = TabsSession.OpenWithSample(service);
        var display = session.Get<IMessageCenterDisplayService>();
        var vm = session.Get<IMessageCenterViewModel>();
        // The center is opened docked first, so the Float button starts from an open, docked
        // state.
        display.OpenMessageCenter();
        var panel = new MessageCenterPanel { DataContext = vm };
        var main = new Window { Content = panel, Width = 600, Height = 600 };
        main.Show();

        main.Click(panel.FindControl<Button>("xe_FloatButton")!);
        var floating = HeadlessApp.WaitForWindow<MessageCenterWindow>();
        Assert.True(display.IsFloating);
        var floatingLogs = floating.FindControl<MessageCenterPanel>("xe_MessageCenter")!.FindControl<ListBox>("xe_Logs")!;
        // The floating window holds its own panel, and that panel fills from the same view model.
        HeadlessApp.WaitUntil(() => floatingLogs.Items.OfType<EventLogMessage>().Any(m => m.DeviceName == "Amp Rack B"));
        // Its Float button docks it again; floated once more, its close button closes it.
        floating.Click(floating.FindControl<MessageCenterPanel>("xe_MessageCenter")!.FindControl<Button>("xe_FloatButton")!);
        // Docked again means three things: the window is hidden, the center is still open and it
        // is no longer floating.
        HeadlessApp.WaitUntil(() => !floating.IsVisible && display.IsOpen && !display.IsFloating);
        main.Click(panel.FindControl<Button>("xe_FloatButton")!);
        // WaitForWindow returns the last visible MessageCenterWindow, so the second float is
        // looked up anew.
        floating = HeadlessApp.WaitForWindow<MessageCenterWindow>();

        floating.Click(floating.FindControl<MessageCenterPanel>("xe_MessageCenter")!.FindControl<Button>("xe_CloseButton")!);
        // Closing from the floating window closes the message center itself, not only the window.
        HeadlessApp.WaitUntil(() => !floating.IsVisible && !display.IsOpen);
        main.Close();
    }
}
