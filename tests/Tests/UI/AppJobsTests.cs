/*
 * Drives the desktop app's main window on Avalonia's headless platform against the controller
 * service that the collection fixture shares. Each async test calls StartApp, which brings the
 * service's primary controller online off the UI thread, composes the app's services against the
 * service's port, gives the main window its view model and starts listening. Each test then ends
 * in a finally that calls HeadlessApp.Stop. Tests act through view models, menu commands, app
 * services or simulated input, and poll with HeadlessApp.WaitUntil until the model or the visual
 * tree catches up. PickedFile puts a proxy in the window's storage provider through reflection, so
 * export and import get a fixed file without an OS dialog.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Platform.Storage;
using Avalonia.Styling;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Model.Controller;
using Model.FeatureFlags;
using TelbeVo.Controls;
using TelbeVo.Controls.Common;
using TelbeVo.Controls.Devices;
using TelbeVo.Controls.Import;
using TelbeVo.Controls.Overview;
using TelbeVo.Controls.Overview.Matrix;
using TelbeVo.DialogsAndWindows;
using TelbeVo.Services;
using Tests.Service;
using ViewModels.DialogsAndWindows;
using ViewModels.DialogsAndWindows.Content;
using ViewModels.DialogsAndWindows.Interfaces;
using ViewModels.MainWindow;
using ViewModels.Network;
using ViewModels.Services;
using ViewModels.Services.Interfaces;
using ViewModels.Teaching;
using TeachingTip = ViewModels.Teaching.TeachingTip;
using Xunit;

namespace Tests.UI;

/// <summary>
/// The app's own jobs: the main window as App starts it (App's container pointed at the
/// service started for the tests, its model services started, the window's view model), driven
/// through the menu bar's view model and the app's services, on the headless platform.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class AppJobsTests(ServiceFixture service)
{
    /// <summary>
    /// Path of the unedited sample in the test output's data folder.
    /// </summary>
    private static string Sample => ServiceFixture.DataFile("sample-network-state.json");

    // The fixture's calls run off the UI thread, and the app's calls are awaited: a blocking wait on
    // the UI thread would hold back their continuations.
    private async Task<ServiceProvider> StartApp()
    {
        await Task.Run(service.GoOnline);
        // Each test composes a new container against the same running service, so the app's state
        // is fresh each time but the service's is not.
        var services = HeadlessApp.Compose($"http://127.0.0.1:{service.Port}");
        TelbeVo.App.Current.MainWindow!.DataContext = services.GetRequiredService<IMainWindowViewModel>();
        ((IStartableService)services.GetRequiredService<IServicesManager>()).StartListening();
        return services;
    }

    /// <summary>
    /// Texts of every TextBlock under root in visual-tree order; null texts are kept.
    /// </summary>
    private static IEnumerable<string?> Texts(Visual root) => root.GetVisualDescendants().OfType<TextBlock>().Select(t => t.Text);

    /// <summary>
    /// Texts of the TextBlocks that carry the given Name; a row template repeats one such block per
    /// row.
    /// </summary>
    internal static IEnumerable<string?> Named(Visual root, string name) =>
        root.GetVisualDescendants().OfType<TextBlock>().Where(t => t.Name == name).Select(t => t.Text);

    [AvaloniaFact]
    public async Task MainWindowOpensWithItsFourTabs_TheOverviewShownFirst()
    {
        var services = await StartApp();
        try
        {
            var window = TelbeVo.App.Current.MainWindow!;
            var tabs = window.FindControl<TabControl>("xe_MainTabs")!;
            // Waits until the overview tab's view is in the visual tree, which shows the overview
            // is the tab shown first.
            HeadlessApp.WaitUntil(() => window.GetVisualDescendants().OfType<OverviewMainTab>().Any());

            Assert.Equal(4, tabs.ItemCount);
            // Forces a layout pass, so the tab items' header TextBlocks exist when they are read.
            window.UpdateLayout();
            // The first TextBlock of each tab item is taken as its header; the headers are then
            // compared in order with the view model's tab names.
            var headers = tabs.GetVisualDescendants().OfType<TabItem>().Select(t => Texts(t).First()).ToList();
            Assert.Equal(((MainWindowViewModel)window.DataContext!).Tabs.Select(t => t.TabName), headers);
            // The equality above would still pass if a tab name were empty, so empty headers are
            // ruled out separately.
            Assert.DoesNotContain(headers, string.IsNullOrEmpty);
            Assert.NotNull(window.FindControl<Control>("xe_AppMenuBar"));
            Assert.NotNull(window.FindControl<Control>("xe_AppStatusBar"));
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task DevicesTab_ListsTheDevicesLoadedInOfflineMode_OnceAlsoAfterAConfigurationChange()
    {
        var services = await StartApp();
        try
        {
            var appState = services.GetRequiredService<IMainAppStateService>();
            HeadlessApp.WaitUntil(() => appState.IsOnlineMode);
            var switching = appState.ToggleOnlineModeAsync();
            // The mode switch gets a 20000 ms limit and counts only once its task has completed
            // and the app reports offline mode.
            HeadlessApp.WaitUntil(() => switching.IsCompleted && appState.IsOfflineMode, 20000);
            // The sample is loaded after the switch, so the devices listed belong to offline mode.
            await HeadlessApp.LoadSample(services);

            var window = TelbeVo.App.Current.MainWindow!;
            var mainVm = (MainWindowViewModel)window.DataContext!;
            var devicesTab = (ViewModels.Devices.DevicesMainTabViewModel)mainVm.Tabs.Single(t => t is ViewModels.Devices.IDevicesMainTabViewModel);
            // Selecting the tab lets its view be created; the view model's list is checked first
            // and the view after it.
            mainVm.SelectedTab = devicesTab;
            // Four is the number of entities in the sample.
            HeadlessApp.WaitUntil(() => devicesTab.Devices.Count == 4);
            Assert.Equal(ServiceFixture.SampleEntityNames.Order(), devicesTab.Devices.Select(d => d.Name).Order());

            HeadlessApp.WaitUntil(() => window.GetVisualDescendants().OfType<DevicesMainTab>().Any(v => v.IsEffectivelyVisible));
            var view = window.GetVisualDescendants().OfType<DevicesMainTab>().Single();
            // Device names are shown in editable TextBoxes, so they are looked for among TextBox
            // texts, not TextBlock texts.
            HeadlessApp.WaitUntil(() => ServiceFixture.SampleEntityNames.All(n => view.GetVisualDescendants().OfType<TextBox>().Any(t => t.Text == n)));

            // The rows show each device's type and sampling rate, the header the global rate.
            Assert.Equal(devicesTab.Devices.Select(d => d.Type).Order(), Named(view, "TextBlock_DeviceType").Order());
            // Every row shows 48 kHz, the rate that all sample devices report.
            Assert.All(Named(view, "TextBlock_Device_Current_Sampling_Rate"), t => Assert.Equal("48 kHz", t));
            Assert.Contains("48 kHz", Texts(view.FindControl<ComboBox>("ComboBox_Global_Sampling_Rate")!));

            // A device's media-clock cell shows its leader state, and a clock source chosen from its
            // menu reaches the service.
            var stageBox = devicesTab.Devices.Single(d => d.Name == "Stage Box 1");
            // The leader button whose DataContext is Stage Box 1's view model, picked from among
            // all the rows.
            var leader = view.GetVisualDescendants().OfType<LeaderButton>().Single(b => b.DataContext == stageBox);
            Assert.Equal(stageBox.ClockDomainState.LeaderState, leader.LeaderState);
            Assert.NotEqual(ClockDomainLeaderState.Unknown, leader.LeaderState);
            // The button's context flyout lists the clock sources as MenuItems; the one headed
            // Word Clock In is picked.
            var wordClock = ((IEnumerable<MenuItem>)((MenuFlyout)leader.ContextFlyout!).ItemsSource!).Single(i => (string?)i.Header == "Word Clock In");
            // Runs the item's command with its parameter, which does what a click on the item
            // would.
            wordClock.Command!.Execute(wordClock.CommandParameter);
            // The result is read from the selected source in the device's default clock domain,
            // not from the menu.
            HeadlessApp.WaitUntil(() => stageBox.DefaultClockDomain!.ClockSources.Single(s => s.IsSelected).Name == "Word Clock In");

            // The system cells name each device's system; a selected row takes a background; the
            // leader buttons are disabled while the app is processing.
            Assert.Equal(devicesTab.Devices.Select(d => d.SystemInfo.Name).Order(), Named(view, "TextBlock_DeviceSystem").Order());
            // Adding to SelectedItems selects the row from code, without a click.
            devicesTab.SelectedItems.Add(stageBox);
            var row = view.GetVisualDescendants().OfType<TelbeVo.Controls.Common.DataTable.DataTableCellsPresenter>().Single(r => r.DataContext == stageBox);
            // Only a solid brush with nonzero alpha counts as the selected-row background; a
            // transparent one does not pass.
            HeadlessApp.WaitUntil(() => row.Background is Avalonia.Media.ISolidColorBrush { Color.A: > 0 });
            // A right click on another row's name box selects that row and opens the row's menu.
            var otherBox = devicesTab.Devices.Single(d => d.Name == "Stage Box 2");
            // The point (4, 8) inside the name box is translated into window coordinates for the
            // simulated mouse events.
            var point = view.GetVisualDescendants().OfType<EnterEscTextBox>().Single(t => t.DataContext == otherBox).TranslatePoint(new Point(4, 8), window)!.Value;
            window.MouseDown(point, MouseButton.Right);
            window.MouseUp(point, MouseButton.Right);
            // The context menu belongs to the row's cell presenter, not to the text box that was
            // clicked.
            var menu = view.GetVisualDescendants().OfType<TelbeVo.Controls.Common.DataTable.DataTableCellsPresenter>().Single(r => r.DataContext == otherBox).ContextMenu!;
            HeadlessApp.WaitUntil(() => menu.IsOpen);
            // The right click replaces the earlier selection, so only Stage Box 2 stays selected.
            Assert.Equal([otherBox], devicesTab.SelectedItems);
            menu.Close();
            var pending = services.GetRequiredService<IPendingOperationService>();
            // Marking an operation pending must disable the leader button, and clearing it must
            // enable the button again.
            await pending.SimulatePendingOperation(true);
            HeadlessApp.WaitUntil(() => !leader.IsEnabled);
            await pending.SimulatePendingOperation(false);
            HeadlessApp.WaitUntil(() => leader.IsEnabled);

            // A configuration change (Live to Studio) leaves one row per device.
            var ampRack = devicesTab.Devices.Single(d => d.Name == "Amp Rack B");
            // Switches Amp Rack B to its configuration with index 1; the wait below then checks
            // that the list reports that index.
            await ampRack.SetConfiguration(ampRack.Configurations.Single(c => c.Index == 1));
            HeadlessApp.WaitUntil(() => devicesTab.Devices.Any(d => d.Name == "Amp Rack B" && d.SelectedConfiguration?.Index == 1));
            // A fixed pause and one RunJobs pass give late updates from the change time to reach
            // the list, so a doubled row would be counted.
            await Task.Delay(500);
            Dispatcher.UIThread.RunJobs();
            // The sorted names equal the sample's four names only when each device has exactly one
            // row.
            Assert.Equal(ServiceFixture.SampleEntityNames.Order(), devicesTab.Devices.Select(d => d.Name).Order());
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task DevicesTab_DropsTheDevicesThatGoOfflineOnlineAndOfflineWithinOneBatch()
    {
        var services = await StartApp();
        // Records discovery straight from the service, apart from the app, to tell when the
        // service has sent every offline event.
        using var discovery = new EventRecorder<Communication.Interfaces.Controller.EntityDiscoveryEventReceivedEventArgs>(service.Adapters.ControllerAdapter);
        // held is set once the rename's update reaches the handler; release lets the handler
        // return.
        using var held = new ManualResetEventSlim();
        using var release = new ManualResetEventSlim();
        try
        {
            var devices = await HeadlessApp.LoadSample(services);
            var mainVm = (MainWindowViewModel)TelbeVo.App.Current.MainWindow!.DataContext!;
            var devicesTab = (ViewModels.Devices.DevicesMainTabViewModel)mainVm.Tabs.Single(t => t is ViewModels.Devices.IDevicesMainTabViewModel);
            HeadlessApp.WaitUntil(() => devicesTab.Devices.Count == 4);
            // EntityId is nullable here; .Value takes the id wherever one is passed to the
            // service.
            var ids = devices.GetDevices().Select(d => d.EntityId).ToList();

            // A rename's update holds the service's next batch back while every device goes offline,
            // online and offline again.
            void Hold(object? s, DeviceUpdatedEventArgs e) { held.Set(); release.Wait(); }
            // While Hold blocks the thread that raises DeviceUpdated, the events the service sends
            // next pile up, and the app takes them as one batch once released.
            devices.DeviceUpdated += Hold;
            await service.Adapters.ControllerAdapter.SetEntityName(ids[0].Value, "Renamed");
            HeadlessApp.WaitUntil(() => held.IsSet);
            // The handler is detached right after it fires, so later updates pass through; the
            // call that is already blocked stays blocked until release.
            devices.DeviceUpdated -= Hold;
            // Unload, load, unload: every device ends offline, but online events for the same ids
            // lie in between.
            await devices.UnloadVirtualEntities(ids);
            await devices.LoadVirtualEntities(Sample);
            await devices.UnloadVirtualEntities(ids);
            // Concatenating the ids waits for two offline events per device, one from each unload;
            // each WaitFor consumes the event it matches.
            foreach (var id in ids.Concat(ids))
                discovery.WaitFor(e => e.EntityOfflineEvent?.Id == id.Value);
            await Task.Delay(300);
            release.Set();

            // No rows after the release shows the app dropped every device whose last state in the
            // batch was offline.
            HeadlessApp.WaitUntil(() => devicesTab.Devices.Count == 0);
        }
        finally
        {
            // Set again in the finally, so a failed test does not leave the handler's thread
            // blocked.
            release.Set();
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task OfflineModeAndBack_TheAppFollowsTheServerOfEachMode()
    {
        var services = await StartApp();
        try
        {
            var appState = services.GetRequiredService<IMainAppStateService>();
            var devices = services.GetRequiredService<IDevicesService>();
            var networkTab = services.GetRequiredService<INetworkMainTabViewModel>();
            var menu = HeadlessApp.Menu(services);
            HeadlessApp.WaitUntil(() => appState.IsOnlineMode);

            // A fresh profile past the save/load tip: the offline tip is drawn by the mode switch, and
            // a click beside it leaves it there (a toggle while it is shown goes offline unasked).
            var tips = services.GetRequiredService<ITeachingTipsService>();
            ((TeachingTipsService)tips).DebugResetTeachingTips();
            // Once the save/load tip is dismissed, the offline mode tip is the next one the test
            // expects to see drawn.
            tips.Dismiss(TeachingTip.SaveLoadGeneral);
            var window = TelbeVo.App.Current.MainWindow!;
            var mainVm = (MainWindowViewModel)window.DataContext!;
            // A tip counts as drawn when some ContentControl in the window holds its view model as
            // content.
            bool Drawn(object tip) => window.GetVisualDescendants().OfType<ContentControl>().Any(c => c.Content == tip);
            HeadlessApp.WaitUntil(() => Drawn(menu.OfflineModeTeachingTipVM));
            // A left click at (600, 600), away from the tip, which must leave the tip in place.
            window.MouseDown(new Point(600, 600), Avalonia.Input.MouseButton.Left);
            window.MouseUp(new Point(600, 600), Avalonia.Input.MouseButton.Left);
            // RunJobs runs the UI work the click queued before the check.
            Dispatcher.UIThread.RunJobs();
            Assert.True(Drawn(menu.OfflineModeTeachingTipVM));

            // The command's task is polled with WaitUntil rather than awaited, with the same 20000
            // ms limit for the switch.
            var offline = menu.ToggleOnlineModeCommand.ExecuteAsync(null);
            HeadlessApp.WaitUntil(() => offline.IsCompleted && appState.IsOfflineMode, 20000);
            // The network tab cannot be selected in offline mode; it becomes selectable again
            // after the switch back.
            Assert.False(networkTab.IsTabSelectable);
            // The next tip is drawn by the Devices tab's header.
            var devicesHeader = window.FindControl<TabControl>("xe_MainTabs")!.ContainerFromItem(mainVm.Tabs.Single(t => t is ViewModels.Devices.IDevicesMainTabViewModel))!;
            HeadlessApp.WaitUntil(() => Drawn(mainVm.TeachingTipOpenDevicesTabInOfflineModeVM));
            // The tip is attached to the header through the TeachingTipBehaviors property, and
            // that tip must be visible.
            Assert.True(devicesHeader.GetValue(TeachingTipBehaviors.TeachingTipProperty)!.IsVisible);

            // Devices that come online on the online server meanwhile are not the offline mode's.
            using var discovery = new EventRecorder<Communication.Interfaces.Controller.EntityDiscoveryEventReceivedEventArgs>(service.Adapters.ControllerAdapter);
            // Loads the sample on the online server through the fixture's adapters, on a pool
            // thread, while the app is in offline mode.
            var entities = await Task.Run(() => service.LoadSample(discovery));
            try
            {
                // RunJobs drains pending UI work, so a device added by those events would show
                // before the empty check.
                Avalonia.Threading.Dispatcher.UIThread.RunJobs();
                Assert.Empty(devices.GetDevices());

                var online = menu.ToggleOnlineModeCommand.ExecuteAsync(null);
                HeadlessApp.WaitUntil(() => online.IsCompleted && appState.IsOnlineMode, 20000);
                Assert.True(networkTab.IsTabSelectable);
                // Back in online mode, the app picks up the four devices already on the online
                // server.
                HeadlessApp.WaitUntil(() => devices.GetDevices().Count == 4);

                // With the offline tips done, the diagonal-connections tip is drawn by the Overview's matrix.
                tips.Dismiss(TeachingTip.OfflineOpenDevicesTab, TeachingTip.OfflineAddDevices);
                // Both conditions are needed: the tip's view model is hosted, and the tip attached
                // to the matrix is visible.
                HeadlessApp.WaitUntil(() => Drawn(mainVm.TeachingTipDiagonalConnectionVM)
                    && window.GetVisualDescendants().OfType<OverviewMatrix>().Single().GetValue(TeachingTipBehaviors.TeachingTipProperty)!.IsVisible);
                tips.Dismiss(TeachingTip.DiagonalConnections);
            }
            finally
            {
                // Unloads through the fixture on a pool thread; the app must then report no
                // devices, and the service is left empty for later tests.
                await Task.Run(() => service.Unload(discovery, entities));
                HeadlessApp.WaitUntil(() => devices.GetDevices().Count == 0);
            }
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task Export_WritesTheNetworkStateToTheChosenFile_WhichLoadsBack()
    {
        // A new temporary directory, so the file cannot exist before the export writes it.
        var file = Path.Combine(Directory.CreateTempSubdirectory("ui-export").FullName, "state.json");
        var services = await StartApp();
        // Installed after StartApp, because it replaces the storage provider of the main window
        // that the app uses.
        PickedFile.Install(TelbeVo.App.Current.MainWindow!, file);
        try
        {
            await HeadlessApp.LoadSample(services);
            // Export asks the window's storage provider for a file to save into, and PickedFile
            // answers with the path above.
            var export = HeadlessApp.Menu(services).ExportCommand.ExecuteAsync(null);
            HeadlessApp.WaitUntil(() => export.IsCompleted, 20000);

            Assert.True(File.Exists(file));
            // Reads the written file back through the app's controller service; the preload yields
            // the entities the file names.
            var preload = await services.GetRequiredService<IControllerService>().PreloadNetworkState(file);
            Assert.Equal(ServiceFixture.SampleEntityNames.Order(), preload.Select(e => e.Name).Order());
            // A completed export leaves no unsaved changes.
            Assert.False(services.GetRequiredService<IChangeTrackingService>().HasUnsavedChanges);
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task Import_OpensTheImportDialog_WithTheSavedDevicesMatchedToTheOnlineOnes()
    {
        var services = await StartApp();
        // Every open request now returns the unedited sample file.
        PickedFile.Install(TelbeVo.App.Current.MainWindow!, Sample);
        // Path for an edited copy, deleted in the finally.
        var other = Path.Combine(Path.GetTempPath(), $"import-{Guid.NewGuid():N}.json");
        try
        {
            await HeadlessApp.LoadSample(services);
            // The command is not awaited: it keeps running while the dialog is open, and it is
            // checked for completion after the dialog closes.
            var import = HeadlessApp.Menu(services).ImportCommand.ExecuteAsync(null);

            var dialog = HeadlessApp.WaitForWindow<ImportDialog>();
            var vm = (ImportDialogViewModel)dialog.DataContext!;
            // Four matchings, one for each saved device matched to an online one.
            HeadlessApp.WaitUntil(() => vm.Matchings.Count == 4);
            Assert.Equal(ServiceFixture.SampleEntityNames.Order(), vm.OriginItems.Select(d => d.Name).Order());
            Assert.Equal(ServiceFixture.SampleEntityNames.Order(), vm.TargetItems.Select(d => d.Name).Order());
            Assert.All(vm.TargetItems, t => Assert.True(t.IsOnline));
            Assert.True(vm.CanApply);
            // Each name shows twice: the saved device and its online target.
            HeadlessApp.WaitUntil(() => ServiceFixture.SampleEntityNames.All(n => Texts(dialog).Count(t => t == n) >= 2));
            // The saved devices are the online ones: no row warns, and both sides show type and redundancy.
            Assert.Equal(0, Warnings(dialog));
            // Stage Box 16 appears four times: on both sides for each of the two stage boxes.
            Assert.Equal(4, Texts(dialog).Count(t => t == "Stage Box 16"));
            // No appears eight times: once per device on each side.
            Assert.Equal(8, Texts(dialog).Count(t => t == TelbeVo.Properties.Resources.Text_No));
            // The footer's badges are drawn as circles, clear of the network status; the matched targets show
            // their ports; identifying a target shows its dot.
            var status = dialog.GetVisualDescendants().OfType<NetworkInterfaceStatus>().Single();
            // The footer is taken as the visuals with the Badge or BadgeHeader class; exactly two
            // of them must be CircleItems with a background.
            var footer = dialog.GetVisualDescendants().Where(v => v.Classes.Contains("Badge") || v.Classes.Contains("BadgeHeader")).ToList();
            Assert.Equal(2, footer.OfType<CircleItem>().Count(b => b.Background is not null));
            // No footer visual may overlap the network status; both rectangles are placed in
            // dialog coordinates by Bounds.
            Assert.All(footer, v => Assert.False(Bounds(v, dialog).Intersects(Bounds(status, dialog))));
            var targets = dialog.GetVisualDescendants().OfType<TorvimexTargetMapItem>().ToList();
            // Each matched target's port control must become visible.
            HeadlessApp.WaitUntil(() => targets.All(t => t.Port!.IsEffectivelyVisible));
            // Clicking the first target's identify button must make its identifying dot visible,
            // filled and laid out with a width.
            dialog.Click(targets[0].GetVisualDescendants().OfType<Button>().Single(b => b.Classes.Contains("IdentifyButton")));
            var dot = targets[0].GetVisualDescendants().OfType<CircleItem>().Single(c => c.Classes.Contains("IdentifyingDot"));
            HeadlessApp.WaitUntil(() => dot.IsEffectivelyVisible && dot.Background is not null && dot.Bounds.Width > 0);

            // Closing the dialog lets the import command finish.
            dialog.Close();
            HeadlessApp.WaitUntil(() => import.IsCompleted);

            // Stage Box 1 saved as another model: its saved row and its target row warn of it.
            File.WriteAllText(other, new Regex("Stage Box 16").Replace(new Regex("0x00AA550000000001").Replace(File.ReadAllText(Sample), "0x00AA550000000009", 1), "Stage Box 32", 1));
            PickedFile.Install(TelbeVo.App.Current.MainWindow!, other);
            import = HeadlessApp.Menu(services).ImportCommand.ExecuteAsync(null);
            dialog = HeadlessApp.WaitForWindow<ImportDialog>();
            // Two warnings: the altered device's saved row and its target row.
            HeadlessApp.WaitUntil(() => Warnings(dialog) == 2);
            dialog.Close();
            HeadlessApp.WaitUntil(() => import.IsCompleted);
        }
        finally
        {
            File.Delete(other);
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task Import_ApplyAfterTheFileIsGone_ShowsTheFailureDialog()
    {
        var services = await StartApp();
        var file = Path.Combine(Path.GetTempPath(), $"import-{Guid.NewGuid():N}.json");
        // A copy is picked, so the test can delete it without touching the sample.
        File.Copy(Sample, file);
        PickedFile.Install(TelbeVo.App.Current.MainWindow!, file);
        try
        {
            await HeadlessApp.LoadSample(services);
            var import = HeadlessApp.Menu(services).ImportCommand.ExecuteAsync(null);
            var dialog = HeadlessApp.WaitForWindow<ImportDialog>();
            var vm = (ImportDialogViewModel)dialog.DataContext!;
            // Apply becomes possible only after the dialog has read the file; deleting the file
            // afterwards makes only the apply step fail.
            HeadlessApp.WaitUntil(() => vm.CanApply);

            File.Delete(file);
            // Execute starts the apply without waiting for it; the command's IsRunning is polled
            // below.
            vm.ApplyCommand.Execute(null);
            var failure = HeadlessApp.WaitForWindow<TorvimexDialog>();
            Assert.Equal("Operation failed", ((ITorvimexDialogViewModel)failure.DataContext!).Title);
            // Cancel closes the failure dialog; the apply command must then finish without
            // anything applied.
            failure.Click("xe_ButtonCancel");
            HeadlessApp.WaitUntil(() => !failure.IsVisible && !vm.ApplyCommand.IsRunning);
            Assert.False(vm.IsApplied);
            dialog.Close();
            HeadlessApp.WaitUntil(() => import.IsCompleted);
        }
        finally
        {
            // File.Delete does nothing when the file is already gone, as it is after the test
            // body.
            File.Delete(file);
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task DevicesTab_AStreamClockSourceForAMediaLockedDeviceGoneOffline_ShowsTheFailureDialog()
    {
        var services = await StartApp();
        try
        {
            // Amp Rack A's first input is a clock (CRF) stream, the clock source it runs on.
            var devices = services.GetRequiredService<IDevicesService>();
            // entities[2] is Amp Rack A in the sample; its first input's formats are replaced by
            // one value, which is also made current.
            await devices.LoadVirtualEntities(ServiceFixture.SampleWith(state =>
            {
                var input = state["entities"]![2]!["configurations"]![0]!["streamInputs"]![0]!;
                input["formats"] = new System.Text.Json.Nodes.JsonArray("0x041060010000BB80");
                input["currentFormat"] = "0x041060010000BB80";
            }));
            var devicesTab = (ViewModels.Devices.DevicesMainTabViewModel)((MainWindowViewModel)TelbeVo.App.Current.MainWindow!.DataContext!).Tabs.Single(t => t is ViewModels.Devices.IDevicesMainTabViewModel);
            HeadlessApp.WaitUntil(() => devicesTab.Devices.Count == 4);
            var ampRack = devicesTab.Devices.Single(d => d.Name == "Amp Rack A");
            // Waits until the device reports that it is locked to a media stream before its clock
            // source is read.
            HeadlessApp.WaitUntil(() => ampRack.ClockDomainState.IsLockedToMediaStream);
            // The single clock source of type ClockInputStream, the one selected later.
            var streamInput = ampRack.DefaultClockDomain!.ClockSources.Single(s => s.Type == ClockSourceType.ClockInputStream);

            // The device goes offline while its menu is open; the service refuses the selection.
            await devices.UnloadVirtualEntities([ampRack.EntityId]);
            // The list drops the device, but the test keeps its view model, so the command below
            // targets a device the service no longer has.
            HeadlessApp.WaitUntil(() => !devicesTab.Devices.Contains(ampRack));
            devicesTab.SelectClockSourceCommand.Execute(new ViewModels.CommandArgs.SelectClockSourceCommandArgs(ampRack, streamInput));
            var failure = HeadlessApp.WaitForWindow<TorvimexDialog>();
            Assert.Equal("Operation failed", ((ITorvimexDialogViewModel)failure.DataContext!).Title);
            failure.Click("xe_ButtonCancel");
            // After the failure dialog is dismissed, the command must finish and leave no run
            // pending.
            HeadlessApp.WaitUntil(() => !devicesTab.SelectClockSourceCommand.IsRunning);
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    /// <summary>
    /// Bounds of v in root's coordinates: its top-left corner translated into root, with its own
    /// size.
    /// </summary>
    private static Rect Bounds(Visual v, Visual root) => new(v.TranslatePoint(default, root)!.Value, v.Bounds.Size);

    /// <summary>
    /// Counts the visible warning labels of either class, different device type or different
    /// network model.
    /// </summary>
    private static int Warnings(Visual root) => root.GetVisualDescendants().OfType<TextBlock>()
        .Count(t => t.IsEffectivelyVisible && (t.Classes.Contains("DifferentDeviceTypeLabel") || t.Classes.Contains("DifferentNetworkModelLabel")));

    [AvaloniaFact]
    public void ColourMode_SwitchesTheAppTheme_AndIsKeptInTheSettings()
    {
        // No service is needed here, so the container is composed without a URL and disposed by
        // using.
        using var services = HeadlessApp.Compose();
        services.GetRequiredService<IColorModeService>().Init();
        var menu = HeadlessApp.Menu(services);
        var window = TelbeVo.App.Current.MainWindow!;

        menu.ColorMode = ColorMode.Dark;
        // The theme is checked right after the set, with no wait.
        Assert.Equal(ThemeVariant.Dark, window.ActualThemeVariant);
        Assert.Equal(ColorMode.Dark, services.GetRequiredService<IAppSettingsService>().ColorModeSettings);

        menu.ColorMode = ColorMode.Light;
        Assert.Equal(ThemeVariant.Light, window.ActualThemeVariant);
        Assert.Equal(ColorMode.Light, services.GetRequiredService<IAppSettingsService>().ColorModeSettings);
    }

    [AvaloniaFact]
    public async Task DebugWindow_LoadsAndUnloadsVirtualEntities()
    {
        var services = await StartApp();
        try
        {
            // Runs the debug command, then finds the debug window among the open windows by its
            // type.
            HeadlessApp.Menu(services).DebugCommand.Execute(null);
            var window = HeadlessApp.WaitForWindow<DebugWindow>();
            // The file path is typed into the text box before the Load button reads it.
            window.FindControl<TextBox>("xe_TextBox_NetworkStateFile")!.Text = Sample;
            // Finds a button by its string content; Single fails if no button or several buttons
            // match.
            Button Button(string content) => window.GetVisualDescendants().OfType<Button>().Single(b => b.Content as string == content);

            window.Click(Button("Load virtual entities"));
            var list = window.FindControl<ListBox>("xe_ListBox_Devices")!;
            // The window's list and the devices service must both reach four.
            HeadlessApp.WaitUntil(() => list.ItemCount == 4);
            Assert.Equal(4, services.GetRequiredService<IDevicesService>().GetDevices().Count);
            HeadlessApp.WaitUntil(() => Texts(list).Contains("Amp Rack B"));

            window.Click(Button("Unload virtual entities"));
            HeadlessApp.WaitUntil(() => list.ItemCount == 0);
            HeadlessApp.WaitUntil(() => services.GetRequiredService<IDevicesService>().GetDevices().Count == 0);

            // A feature flag set with its check box reaches the service, then is set back: the app's
            // flags change only when the service reports them.
            var signaling = window.GetVisualDescendants().OfType<CheckBox>().Single(c => c.Content as string == "Signaling feature");
            // Clicks the Signaling box twice, expecting on and then off; each round first waits
            // until the box is enabled, since a disabled box ignores the click.
            foreach (var on in new[] { true, false })
            {
                HeadlessApp.WaitUntil(() => signaling.IsEffectivelyEnabled);
                window.Click(signaling);
                HeadlessApp.WaitUntil(() => services.GetRequiredService<IFeatureFlagsService>().FlagsState.IsSignalingFeatureEnabled == on);
            }
            window.Close();
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }

    [AvaloniaFact]
    public async Task Exit_SavesTheSettings_AndShutsTheAppDown()
    {
        var services = await StartApp();
        try
        {
            var window = TelbeVo.App.Current.MainWindow!;
            var lifetime = (IClassicDesktopStyleApplicationLifetime)Application.Current!.ApplicationLifetime!;
            // With OnMainWindowClose, closing the main window requests shutdown.
            lifetime.ShutdownMode = ShutdownMode.OnMainWindowClose;
            var shutdownRequested = false;
            IReadOnlyList<Window> openAtShutdown = [];
            // The test host keeps running: the shutdown is seen and then held back.
            lifetime.ShutdownRequested += (_, e) => { shutdownRequested = true; openAtShutdown = lifetime.Windows.ToList(); e.Cancel = true; };
            var settings = services.GetRequiredService<IAppSettingsService>();
            // Flipping the setting gives a value that the saved file must show after exit.
            settings.ShowPreviewFeatures = !settings.ShowPreviewFeatures;
            // Unsaved offline work: Exit asks first, and after Discard no window holds the shutdown back.
            var menu = HeadlessApp.Menu(services);
            HeadlessApp.WaitUntil(() => menu.AppState.IsOnlineMode);
            var offline = menu.ToggleOnlineModeCommand.ExecuteAsync(null);
            HeadlessApp.WaitUntil(() => offline.IsCompleted && menu.AppState.IsOfflineMode, 20000);
            // NotifyChange marks unsaved work, which makes Exit ask before closing.
            services.GetRequiredService<IChangeTrackingService>().NotifyChange();

            menu.ExitApplicationCommand.Execute(null);
            var prompt = HeadlessApp.WaitForWindow<TorvimexDialog>();
            // The Discard button is found through the button-list entry held in its DataContext.
            prompt.Click(prompt.GetVisualDescendants().OfType<Button>().Single(b => "Discard".Equals((b.DataContext as TorvimexDialogButtonListEntry)?.Content)));
            HeadlessApp.WaitUntil(() => shutdownRequested);
            // At the moment of shutdown, no prompt dialog is among the lifetime's windows.
            Assert.DoesNotContain(openAtShutdown, w => w is TorvimexDialog);
            Assert.False(window.IsVisible);
            // Reads the settings back with a new file service, so the value must have been written
            // to the settings file.
            HeadlessApp.WaitUntil(() => new AppSettingsFileService().LoadSettings().ShowPreviewFeatures == settings.ShowPreviewFeatures);
        }
        finally
        {
            await HeadlessApp.Stop(services);
        }
    }
}

/// <summary>
/// The platform's file picker (an OS dialog, which the headless platform has not) of a window,
/// answering every open and save request with one file.
/// </summary>
public class PickedFile : DispatchProxy
{
    /// <summary>
    /// Set right after Create, since DispatchProxy builds the proxy with no constructor arguments.
    /// </summary>
    private string _path = null!;

    /// <summary>
    /// Creates a proxy that implements IStorageProvider and writes it into TopLevel's private
    /// _storageProvider field, so the window uses it in place of the platform's.
    /// </summary>
    public static void Install(Window window, string path)
    {
        var provider = Create<IStorageProvider, PickedFile>();
        ((PickedFile)(object)provider)._path = path;
        typeof(TopLevel).GetField("_storageProvider", BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(window, provider);
    }

    /// <summary>
    /// Another PickedFile, created as an IStorageFile proxy with the same path, answers the calls
    /// made on the returned file.
    /// </summary>
    private IStorageFile File()
    {
        var file = Create<IStorageFile, PickedFile>();
        ((PickedFile)(object)file)._path = _path;
        return file;
    }

    /// <summary>
    /// Dispatches on the member name: the file getters and the two picker methods get answers, and
    /// any other member throws NotSupportedException, so an unexpected call fails the test.
    /// </summary>
    protected override object? Invoke(MethodInfo? method, object?[]? args) => method!.Name switch
    {
        "get_Path" => new Uri(_path),
        "get_Name" => Path.GetFileName(_path),
        "get_CanOpen" or "get_CanSave" => true,
        "SaveFilePickerAsync" => Task.FromResult<IStorageFile?>(File()),
        "OpenFilePickerAsync" => Task.FromResult<IReadOnlyList<IStorageFile>>([File()]),
        "Dispose" => null,
        _ => throw new NotSupportedException(method.Name),
    };
}
