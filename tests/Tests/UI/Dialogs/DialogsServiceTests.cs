/*
 * Drives the app's dialogs end to end against the running controller service. StartApp brings the
 * service online, composes the app's container for the service's loopback port and starts the
 * services manager listening. Each test then opens a dialog through a dialog service or a menu
 * command, clicks named controls on the headless platform and waits for the model services to show
 * the outcome. Results are polled with HeadlessApp.WaitUntil rather than asserted at once, because
 * service round trips and UI jobs finish later. Every test stops the app in finally, so a failing
 * step does not leave services listening for the next test.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Model.Controller;
using Model.StreamConnections;
using Model.SystemId;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Common.DataTable;
using TelbeVo.Controls.MainWindow;
using TelbeVo.Controls.Network;
using TelbeVo.DialogsAndWindows;
using Tests.Service;
using ViewModels.CommonObservables;
using ViewModels.Devices;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.MainWindow;
using ViewModels.Network;
using ViewModels.Network.Diagram;
using ViewModels.Services.Interfaces;
using ViewModels.Services.Interfaces.Dialogs;
using Xunit;

namespace Tests.UI.Dialogs;

/// <summary>
/// The dialogs of the jobs that reach the controller service: the app's container pointed at the
/// service started for the tests (on the native stand-in), its model services started as App starts
/// them, the dialogs opened as the app opens them, on the headless platform.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class DialogsServiceTests(ServiceFixture service)
{
    /// <summary>
    /// Task.Run keeps GoOnline off the UI thread that the headless test runs on.
    /// </summary>
    private async Task<ServiceProvider> StartApp()
    {
        await Task.Run(service.GoOnline);
        // The container points at the fixture's port on 127.0.0.1. The services manager is started
        // before the container is returned, so updates from the service reach the model services
        // from the first step.
        var services = HeadlessApp.Compose($"http://127.0.0.1:{service.Port}");
        ((IStartableService)services.GetRequiredService<IServicesManager>()).StartListening();
        return services;
    }

    [AvaloniaFact]
    public async Task LoadOfflineNetworkState_ListsTheFilesDevices_AndApplyLoadsThem()
    {
        var services = await StartApp();
        try
        {
            var dialogService = services.GetRequiredService<ILoadOfflineNetworkStateDialogService>();
            // The returned task completes only after the dialog is answered; it is polled below
            // once Apply has been clicked.
            var shown = dialogService.ShowDialog(new Uri(ServiceFixture.DataFile("sample-network-state.json")));

            var dialog = HeadlessApp.WaitForWindow<LoadOfflineNetworkStateDialog>();
            // The file's devices are listed after the window opens, so the test waits for one of
            // their names to render.
            HeadlessApp.WaitUntil(() => dialog.GetVisualDescendants().OfType<TextBlock>().Any(t => t.Text == "Stage Box 1"));
            // Four is the number of devices in the sample file; the same count is checked in the
            // devices service after Apply.
            Assert.Equal(4, ((ILoadOfflineNetworkStateViewModel)dialog.DataContext!).Devices.Count);
            dialog.Click("xe_ButtonApply");

            HeadlessApp.WaitUntil(() => shown.IsCompleted);
            var devices = services.GetRequiredService<IDevicesService>();
            // The devices service sees the devices only after the service has loaded and announced
            // them.
            HeadlessApp.WaitUntil(() => devices.GetDevices().Count == 4);
            Assert.Contains(devices.GetDevices(), d => d.Name == "Amp Rack A");
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task RemoveAllConnections_AsksFirst_ThenUnbindsEveryAudioConnection()
    {
        var services = await StartApp();
        try
        {
            // Loads the sample devices first; the CanExecute wait below covers the time until the
            // loaded state reaches the menu.
            await HeadlessApp.LoadSample(services);
            var connections = services.GetRequiredService<IStreamConnectionsService>();
            var menu = (AppMenuBarViewModel)services.GetRequiredService<IAppMenuBarViewModel>();
            HeadlessApp.WaitUntil(() => menu.RemoveAllAudioStreamConnectionsCommand.CanExecute(null));

            // Not awaited, because the command waits on the confirmation dialog, which the test
            // has to answer first.
            var removing = menu.RemoveAllAudioStreamConnectionsCommand.ExecuteAsync(null);
            var dialog = HeadlessApp.WaitForWindow<TorvimexDialog>();
            // The label comes from the localization service, which ties the opened dialog to this
            // command's confirmation text.
            Assert.Equal(services.GetRequiredService<ILocalizationService>().RetrieveLocalizedRawString("MainMenuBar_RemoveAllStreamConnections_DialogOK"),
                dialog.FindControl<Button>("xe_ButtonPrimary")!.Content);
            dialog.Click("xe_ButtonPrimary");

            HeadlessApp.WaitUntil(() => removing.IsCompleted);
            // The connections are removed in the service; the model reports them gone only after
            // the updates arrive.
            HeadlessApp.WaitUntil(() => !connections.HasAnyAudioConnection());
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task OrganiseDevices_AddsASystem_AndAssignsTheSelectedDevicesToIt()
    {
        var services = await StartApp();
        try
        {
            // Resolved here and bound later to a NetworkMainTab window for the dimming check.
            var networkTab = services.GetRequiredService<INetworkMainTabViewModel>();
            await HeadlessApp.LoadSample(services);
            var systems = services.GetRequiredService<IDeviceSystemService>();
            var menu = (AppMenuBarViewModel)services.GetRequiredService<IAppMenuBarViewModel>();
            var shown = menu.OrganiseDevicesCommand.ExecuteAsync(null);

            var dialog = HeadlessApp.WaitForWindow<OrganiseDevicesDialog>();
            // "Stage " is 6 characters, so [..12] keeps the first 6 hex digits of the Guid, for
            // example "Stage 3f9a1c". Systems added by earlier runs against the same service then
            // do not match the name.
            var name = $"Stage {Guid.NewGuid():N}"[..12];
            dialog.FindControl<TextBox>("xe_SystemName")!.Text = name;
            dialog.Click("xe_AddSystemButton");
            HeadlessApp.WaitUntil(() => systems.AvailableSystems.Any(s => s.Name == name));

            var systemsList = dialog.FindControl<ListBox>("xe_Systems")!;
            // The list fills in a later UI job; selecting before it contains the new system would
            // find no matching item.
            HeadlessApp.WaitUntil(() => systemsList.ItemCount == systems.AvailableSystems.Count);
            systemsList.SelectedItem = systems.AvailableSystems.Single(s => s.Name == name);
            var devicesList = dialog.FindControl<ListBox>("xe_Devices")!;
            // Adding to SelectedItems selects Stage Box 1 without a click.
            devicesList.SelectedItems!.Add(devicesList.Items.Cast<ObservableDevice>().First(d => d.Name == "Stage Box 1"));
            dialog.Click("xe_AssignButton");

            var devices = services.GetRequiredService<IDevicesService>();
            // SystemInfo stays null until the assignment reaches the device, hence the
            // null-conditional in the wait.
            HeadlessApp.WaitUntil(() => devices.GetDevices().Single(d => d.Name == "Stage Box 1").SystemInfo?.Name == name);
            dialog.Click("xe_CloseButton");
            HeadlessApp.WaitUntil(() => shown.IsCompleted);

            // The menu bar's system list selects it, and its flyout closes.
            services.GetRequiredService<IAppSettingsService>().ShowPreviewFeatures = true;
            var bar = new Window { Content = new AppMenuBar { DataContext = menu } };
            bar.Show();
            menu.OpenSystemIdDropdownCommand.Execute(null);
            // Single proves the bar has exactly one FlyoutButton; its flyout content is the system
            // list.
            var systemList = (Control)bar.GetVisualDescendants().OfType<FlyoutButton>().Single().FlyoutContent!;
            Button? row = null;
            // The rows are created after the flyout opens, so the test polls until a button whose
            // content is the new name exists.
            HeadlessApp.WaitUntil(() => (row = systemList.GetVisualDescendants().OfType<Button>().FirstOrDefault(b => b.Content as string == name)) != null);
            // By keyboard: the tips the bar shows on the headless platform take the first click.
            row!.Focus();
            // KeyPress goes to the focused row, so Enter acts on it as a click would.
            TopLevel.GetTopLevel(row)!.KeyPress(Key.Enter, RawInputModifiers.None);
            HeadlessApp.WaitUntil(() => systems.SelectedSystem?.Name == name && !menu.IsSystemIdDropdownOpen);
            // The Network tab dims the devices outside it.
            var network = new Window { Content = new NetworkMainTab { DataContext = networkTab }, Width = 1400, Height = 900 };
            network.Show();
            // Only Stage Box 1 was assigned to the selected system, so the other three of the four
            // sample devices carry fromDifferentSystem.
            HeadlessApp.WaitUntil(() => network.GetVisualDescendants().OfType<ToggleButton>().Count(b => b.DataContext is DiagramEntity && b.Classes.Contains("fromDifferentSystem")) == 3);
            network.Close();
            // Clears the selection so later steps and tests do not start with this system
            // selected.
            systems.SelectSystem(null);
            // Organise devices closes the list, which the window would cover once the dialog closes.
            menu.OpenSystemIdDropdownCommand.Execute(null);
            var organising = systemList.GetVisualDescendants().OfType<Button>().Single(b => b.Command == menu.OrganiseDevicesCommand);
            // The click is sent only once a hit test near the button's corner lands on the button
            // itself, meaning nothing covers it.
            HeadlessApp.WaitUntil(() => bar.InputHitTest(organising.TranslatePoint(new Point(4, 4), bar)!.Value) is Visual v && v.FindAncestorOfType<Button>(true) == organising);
            bar.Click(organising);
            // Opening the dialog must also have closed the dropdown, which the next wait checks.
            HeadlessApp.WaitForWindow<OrganiseDevicesDialog>().Close();
            HeadlessApp.WaitUntil(() => !menu.IsSystemIdDropdownOpen);
            bar.Close();
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task FirmwareUpgrade_RunsForTheChosenDevices_AndEndsWithASummary()
    {
        var services = await StartApp();
        try
        {
            // From the Devices tab: the two stage boxes selected (a click, a Ctrl+click), the firmware
            // upgrade of a selected row's context menu (a right click keeps the selection), a file.
            var window = TelbeVo.App.Current.MainWindow!;
            // The main window gets the main view model, so its tabs render the same state the test
            // inspects.
            var mainVm = (MainWindowViewModel)services.GetRequiredService<IMainWindowViewModel>();
            window.DataContext = mainVm;
            var firmware = Path.Combine(Directory.CreateTempSubdirectory("ui-firmware").FullName, "firmware.bin");
            // The firmware file is 4096 zero bytes.
            File.WriteAllBytes(firmware, new byte[4096]);
            PickedFile.Install(window, firmware);
            await HeadlessApp.LoadSample(services);
            var devicesTab = (DevicesMainTabViewModel)mainVm.Tabs.Single(t => t is IDevicesMainTabViewModel);
            mainVm.SelectedTab = devicesTab;
            // Each of the four sample devices shows a firmware text once the tab has laid out its
            // rows.
            HeadlessApp.WaitUntil(() => AppJobsTests.Named(window, "TextBlock_DeviceFirmware").Count() == 4);
            Assert.Equal(devicesTab.Devices.Select(d => d.Firmware).Order(), AppJobsTests.Named(window, "TextBlock_DeviceFirmware").Order());

            // Keeps only the rows of the two stage boxes and orders them by name, so rows[0] is
            // Stage Box 1 and rows[1] is Stage Box 2.
            var rows = window.GetVisualDescendants().OfType<DataTableCellsPresenter>()
                .Where(r => (r.DataContext as ObservableDevice)?.Name.StartsWith("Stage Box") == true).OrderBy(r => ((ObservableDevice)r.DataContext!).Name).ToList();
            void Press(Control row, MouseButton button, RawInputModifiers modifiers = RawInputModifiers.None)
            {
                // The press lands 40% across the row and at half its height, converted to window
                // coordinates.
                var point = row.TranslatePoint(new Point(row.Bounds.Width * 0.4, row.Bounds.Height / 2), window)!.Value;
                window.MouseDown(point, button, modifiers);
                window.MouseUp(point, button, modifiers);
                // Runs the UI jobs the press queued before the next press is sent.
                Dispatcher.UIThread.RunJobs();
            }
            // A user's first click closes the first-start teaching tip (a light-dismiss popup).
            Press(rows[0], MouseButton.Left);
            // This press selects row 0, Ctrl adds row 1, and the right press opens the context
            // menu on row 0.
            Press(rows[0], MouseButton.Left);
            Press(rows[1], MouseButton.Left, RawInputModifiers.Control);
            Press(rows[0], MouseButton.Right);
            var menu = rows[0].ContextMenu!;
            HeadlessApp.WaitUntil(() => menu.IsOpen);
            // Two selected items shows that the right click kept the selection.
            Assert.Equal(2, devicesTab.SelectedItems.Count);
            var upgrade = menu.Items.OfType<MenuItem>().Single(i => (string?)i.Header == "Firmware upgrade");
            Assert.True(upgrade.IsVisible && upgrade.IsEffectivelyEnabled);
            // Runs the item's command with its parameter, as choosing it would.
            upgrade.Command!.Execute(upgrade.CommandParameter);

            var dialog = HeadlessApp.WaitForWindow<FirmwareUpgradeDialog>();
            var viewModel = (FirmwareUpgradeDialogViewModel)dialog.DataContext!;
            // One update item for each selected device.
            Assert.Equal(2, dialog.FindControl<ItemsControl>("xe_UpdateItems")!.ItemCount);
            dialog.Click("xe_StartButton");

            // The Close button becomes visible when the upgrade run has ended, hence the long
            // wait.
            HeadlessApp.WaitUntil(() => dialog.FindControl<Button>("xe_CloseButton")!.IsVisible, 60000);
            Assert.All(viewModel.UpdateItems, i => Assert.False(i.IsRunning));
            Assert.Equal(viewModel.UpdateSummary, dialog.FindControl<TextBlock>("xe_UpdateSummary")!.Text);
            dialog.Click("xe_CloseButton");
            // The tab's upgrade command stays running until the dialog is closed.
            HeadlessApp.WaitUntil(() => !devicesTab.FirmwareUpgradeCommand.IsRunning);
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task EntityModelPicker_OffersTheShippedModels_AndAddsTheChosenOne()
    {
        var services = await StartApp();
        try
        {
            var picker = services.GetRequiredService<IGenericDialogService<IEntityModelPickerDialogViewModel>>();
            var shown = picker.ShowDialog();

            var dialog = HeadlessApp.WaitForWindow<EntityModelPickerDialog>();
            var viewModel = (EntityModelPickerDialogViewModel)dialog.DataContext!;
            Assert.Contains(viewModel.Entries, e => e.Type == "Stage Box 16");
            // The list's rows are laid out by later UI jobs.
            TextBlock? row = null;
            // Rows are laid out by later UI jobs, so row stays null until the text block is found.
            HeadlessApp.WaitUntil(() => (row = dialog.GetVisualDescendants().OfType<TextBlock>().FirstOrDefault(t => t.Text == "Stage Box 16")) != null);
            // Point (2, 2) inside the text block, converted to dialog coordinates, is where the
            // click lands.
            var center = row!.TranslatePoint(new Avalonia.Point(2, 2), dialog)!.Value;
            dialog.MouseDown(center, Avalonia.Input.MouseButton.Left);
            dialog.MouseUp(center, Avalonia.Input.MouseButton.Left);
            // The selection follows the click at once, with no wait.
            Assert.Equal("Stage Box 16", viewModel.Selected?.Type);
            dialog.FindControl<TextBox>("xe_DeviceName")!.Text = "Side fill";
            dialog.Click("xe_AddButton");

            var devices = services.GetRequiredService<IDevicesService>();
            // Only the start of the name is matched.
            HeadlessApp.WaitUntil(() => devices.GetDevices().Any(d => d.Name.StartsWith("Side fill")));
            // Close is enabled again once the app has finished processing the addition.
            HeadlessApp.WaitUntil(() => dialog.FindControl<Button>("xe_CloseButton")!.IsEffectivelyEnabled);
            dialog.Click("xe_CloseButton");
            HeadlessApp.WaitUntil(() => shown.IsCompleted);
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task GoingOffline_AsksWhatToDoWithTheDevices_AndKeepTakesThemOffline()
    {
        var services = await StartApp();
        try
        {
            await HeadlessApp.LoadSample(services);
            var appState = services.GetRequiredService<IMainAppStateService>();
            // The exit prompt under test is only reached from online mode.
            HeadlessApp.WaitUntil(() => appState.IsOnlineMode);

            // Not awaited, because the switch waits on the prompt, which is answered next.
            var switching = appState.ToggleOnlineModeAsync();
            var prompt = HeadlessApp.WaitForWindow<TorvimexDialog>();
            Assert.IsType<OnlineModeExitDialogViewModel>(prompt.DataContext);
            // The Keep button is found through its entry's Content in the prompt's button list.
            prompt.Click(prompt.GetVisualDescendants().OfType<Button>()
                .Single(b => b.DataContext is TorvimexDialogButtonListEntry { Content: "Keep" }));

            HeadlessApp.WaitUntil(() => switching.IsCompleted, 20000);
            HeadlessApp.WaitUntil(() => !appState.IsOnlineMode, 20000);
            var devices = services.GetRequiredService<IDevicesService>();
            // After Keep, the four sample devices remain in the devices service while the app is
            // offline.
            HeadlessApp.WaitUntil(() => devices.GetDevices().Count == 4, 20000);

            var back = appState.ToggleOnlineModeAsync();
            var enterPrompt = HeadlessApp.WaitForWindow<TorvimexDialog>();
            Assert.IsType<OnlineModeEnterDialogViewModel>(enterPrompt.DataContext);
            // Discard answers the enter prompt, and the switch back to online mode then completes.
            enterPrompt.Click(enterPrompt.GetVisualDescendants().OfType<Button>()
                .Single(b => b.DataContext is TorvimexDialogButtonListEntry { Content: "Discard" }));
            HeadlessApp.WaitUntil(() => back.IsCompleted, 20000);
            HeadlessApp.WaitUntil(() => appState.IsOnlineMode, 20000);
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }
}
