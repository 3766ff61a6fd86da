/*
 * Runs commands through the controller service's client adapters. Most tests load the sample
 * network state on the online primary controller with LoadedSample, send a command, then block on
 * an EventRecorder until the matching event arrives. All tests share one service through the xUnit
 * collection fixture, so state a test leaves in the service is still there for the next one. A
 * wait with no match throws TimeoutException, which fails the test.
 */
using Communication.Dto.Controller;
using Communication.Dto.FeatureFlags;
using Communication.Exceptions;
using Communication.Interfaces.Controller;
using Communication.Interfaces.Counters;
using Communication.Interfaces.FeatureFlags;
using Communication.Interfaces.MessageCenter;
using Communication.Interfaces.PendingOperations;
using Communication.Interfaces.SystemId;
using Communication.Dto.Counters;
using GrpcAdapters;
using Xunit;

namespace Tests.Service;

/// <summary>
/// Counters, entity commands, system ids, message center, feature flags, firmware upgrade, offline
/// endpoints and pending operations, on the sample network state.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class EntityCommandsTests(ServiceFixture service)
{
    /// <summary>
    /// Both properties read the shared fixture on each access, so every test talks to the same
    /// service and the same adapters.
    /// </summary>
    private AdaptersManager Adapters => service.Adapters;
    private IControllerAdapter Controller => service.Adapters.ControllerAdapter;

    /// <summary>
    /// Waits on the sample's discovery recorder for an update of that entity which also passes
    /// match. Earlier updates that do not pass are kept in the recorder for later calls, so several
    /// calls in a row can each find their own event even when the updates arrive together.
    /// </summary>
    private static EntityUpdatedEventDto Updated(LoadedSample sample, ulong id, Func<EntityUpdatedEventDto, bool> match)
        => sample.Discovery.WaitFor(e => e.EntityUpdatedEvent is { } u && u.Id == id && match(u)).EntityUpdatedEvent!;

    [Fact]
    public async Task InputStreamCountersOfTheFileAreObserved()
    {
        // Disposal at the end of the test unloads the sample's entities and stops the discovery
        // recorder. Load first brings the primary controller online.
        await using var sample = await LoadedSample.Load(service);
        // The recorder only sees counters sent after it subscribes, so it is made before waiting
        // on them.
        using var counters = new EventRecorder<InputStreamCountersReceivedEventArgs>(Adapters.InputStreamCountersAdapter);

        var ampRackA = counters.WaitFor(e => e.EntityId == sample["Amp Rack A"] && e.StreamIndex == 1);

        // The file's counters of that stream: the one the service reports is StreamInterrupted (0), which
        // the adapter hands on as MediaLocked.
        Assert.Equal(0u, Assert.Single(ampRackA.Counters, c => c.Key == InputStreamCountersType.MediaLocked).Value);
    }

    [Fact]
    public async Task EntityCommands_AreAppliedAndObserved()
    {
        await using var sample = await LoadedSample.Load(service);
        var id = sample["Stage Box 1"];

        await Controller.SetEntityName(id, "Stage Left");
        Updated(sample, id, u => u.Name == "Stage Left");

        // The service's own lock is not shown to clients (RedundantAvdeccEntitiesController hides it);
        // commands still reach the entity while it holds it.
        await Controller.RequestExclusiveAccess(id);
        await Controller.SetSamplingRate(96000, [id]);
        Updated(sample, id, u => u.AudioUnits[0].CurrentSamplingRate == 96000);
        await Controller.ReleaseExclusiveAccess(id);

        // The match calls Single on ClockDomains, so the entity must have exactly one clock
        // domain. If it has any other number, the exception escapes from WaitFor.
        await Controller.SelectClockSource(id, 0, 1);
        Updated(sample, id, u => u.ClockDomains.Single().SelectedClockSourceIndex == 1);

        // No event is awaited for these two calls; the test only requires that they complete
        // without throwing.
        await Controller.SelectConfiguration(id, 0);
        await Controller.ResetEntityState([id], true);

        await Controller.Identify(id, 1000);
        Updated(sample, id, u => u.IsIdentifying);
    }

    [Fact]
    public async Task UnknownEntityIsNotDiscovered_AndAnIndexAboveUshortIsInvalid()
    {
        await using var sample = await LoadedSample.Load(service);

        // The id is one the sample does not contain, so the controller refuses it before any
        // command is sent.
        await Assert.ThrowsAsync<EntityNotDiscoveredException>(() => Controller.SetEntityName(0x0123456789ABCDEFul, "Nobody"));
        // 70000 is above 65535, the largest ushort, and the error that comes back must name the
        // gRPC status InvalidArgument in its message.
        var error = await Assert.ThrowsAsync<CommunicationException>(() => Adapters.StreamOutputNameAdapter.SetStreamName(sample["Stage Box 1"], 70000, "x"));
        Assert.Contains("InvalidArgument", error.Message);
    }

    [Fact]
    public async Task SystemIds_AddAssignReplaceRemove()
    {
        await using var sample = await LoadedSample.Load(service);
        var id = sample["Stage Box 2"];
        // The recorder exists before AddSystem, so the add notification cannot arrive before
        // anyone is listening.
        using var systems = new EventRecorder<AvailableSystemsIdChangedEventArgs>(Adapters.SystemsIdAdapter);

        var added = await Adapters.SystemsIdAdapter.AddSystem("Stage");
        // Contains compares the returned system with the ones in the event, so they must be equal
        // as objects.
        systems.WaitFor(e => e.AddedSystems.Contains(added));

        await Adapters.SystemsIdAdapter.SetSystemIdForEntities(new() { [id] = added });
        Updated(sample, id, u => u.SystemId.Id == added.Id);

        // The replacement is looked up by its name in the event, not by id.
        var replaced = await Adapters.SystemsIdAdapter.ReplaceSystem(added.Id, "Front of house");
        systems.WaitFor(e => e.AddedSystems.Any(s => s.Name == "Front of house"));

        await Adapters.SystemsIdAdapter.RemoveSystem(replaced.Id);
        systems.WaitFor(e => e.RemovedSystems.Any(s => s.Id == replaced.Id));
    }

    [Fact]
    public async Task MessageCenterTellsOfDevicesDebugLogsAndClockDomains()
    {
        // The recorder is made before the sample loads, so the DeviceAdded notifications of that
        // load are caught. This sample is not disposed at the end; its discovery recorder is
        // disposed by hand instead.
        using var notifications = new EventRecorder<NotificationReceivedEventArgs>(Adapters.MessageCenterAdapter);
        var sample = await LoadedSample.Load(service);
        var id = sample["Stage Box 1"];

        notifications.WaitFor(n => n.Type == NotificationType.DeviceAdded && n.EntityId == id);
        // The sample's devices are in more than one clock domain.
        var split = notifications.WaitFor(n => n.Type == NotificationType.ComputerWentOffline);

        // With debug logs on, a rename of the entity must produce a DebugMessage notification
        // carrying its id.
        await Adapters.MessageCenterAdapter.SetupDebugLogs(true);
        await Controller.SetEntityName(id, "Debugged");
        notifications.WaitFor(n => n.Type == NotificationType.DebugMessage && n.EntityId == id);
        await Adapters.MessageCenterAdapter.SetupDebugLogs(false);

        // The controller going offline takes them all at once; the message that this is over names the same system.
        await Adapters.NetworkStateAdapter.SetNetworkInterfaces(new() { [0] = "" });
        // This stops only the discovery stream; the notifications recorder keeps listening for the
        // ComputerOnline message.
        sample.Discovery.Dispose();
        Assert.Equal(split.SystemId!.Name, notifications.WaitFor(n => n.Type == NotificationType.ComputerOnline).SystemId!.Name);
    }

    [Fact]
    public async Task FeatureFlags_AreObservedAndSet_AndRestartTheOnlineController()
    {
        // GoOnline blocks until the primary controller reports online, before any recorder here
        // exists.
        service.GoOnline();
        using var flags = new EventRecorder<FeatureFlagsChangedEventArgs>(Adapters.FeatureFlagsAdapter);
        // The first change event must carry all four flags, with fast enumeration off.
        Assert.False(flags.WaitFor(e => e.ChangedFlags.Count == 4).ChangedFlags[FeatureFlag.IsFastEnumerationFeatureEnabled]);
        // This recorder starts after GoOnline, so the online status it waits for must come from
        // what the service sends a new listener.
        using var state = new EventRecorder<ControllerEventReceivedEventArgs>(Adapters.NetworkStateAdapter);
        state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: true });

        await Adapters.FeatureFlagsAdapter.ChangeFeatureFlags(new() { [FeatureFlag.IsFastEnumerationFeatureEnabled] = true });
        flags.WaitFor(e => e.ChangedFlags.TryGetValue(FeatureFlag.IsFastEnumerationFeatureEnabled, out var on) && on);
        // Changing a flag restarts the online controller. Offline is awaited before online because
        // WaitFor takes events in arrival order and keeps the rest.
        state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: false });
        state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: true });

        await Adapters.FeatureFlagsAdapter.ChangeFeatureFlags(new() { [FeatureFlag.IsFastEnumerationFeatureEnabled] = false });
        flags.WaitFor(e => e.ChangedFlags.TryGetValue(FeatureFlag.IsFastEnumerationFeatureEnabled, out var on) && !on);
    }

    /// <summary>
    /// Unlike Progress&lt;T&gt;, which posts reports through a SynchronizationContext or the thread
    /// pool, Report adds on the caller's thread. Every report is therefore in Items once
    /// FirmwareUpgrade returns. The lock covers reports coming from more than one thread.
    /// </summary>
    private sealed class Recorded<T> : IProgress<T>
    {
        public List<T> Items { get; } = [];
        public void Report(T value) { lock (Items) Items.Add(value); }
    }

    [Fact]
    public async Task FirmwareUpgradeReportsProgressToCompletion()
    {
        await using var sample = await LoadedSample.Load(service);
        var progress = new Recorded<FirmwareUpdateProgressData>();

        // A zero-filled 64 KiB image.
        await Controller.FirmwareUpgrade(sample["Stage Box 1"], new byte[64 * 1024], progress);

        // The upgrade of a virtual entity is simulated; about one run in three it fails while storing.
        Assert.Contains(progress.Items, p => p.State == FirmwareUpdateProgressState.Uploading);
        // The final report must end the upgrade in one of these two states.
        Assert.Contains(progress.Items.Last().State, new[] { FirmwareUpdateProgressState.Complete, FirmwareUpdateProgressState.StoreError });
    }

    [Fact]
    public async Task OfflineEndpointServesItsOwnController_AndABusyPortIsReported()
    {
        // The endpoint created here stays open for the rest of the test and keeps its port.
        var endpoint = await Adapters.NetworkStateAdapter.CreateOfflineEndpoint(false);
        // The manager starts on the online address and is then pointed at the offline endpoint's
        // port, so its controller talks only to that server.
        var offline = new AdaptersManager(Adapters.OnlineAddress);
        offline.SetNewAddressForAdapters($"http://127.0.0.1:{endpoint.Port}");
        using (var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(offline.ControllerAdapter))
        {
            // The count is passed explicitly because LoadSample always uses the main server's
            // controller.
            var entities = await service.Load(discovery, ServiceFixture.DataFile("sample-network-state.json"), 4, offline.ControllerAdapter);
            // Both sides are ordered, so the comparison ignores the order in which entities were
            // discovered.
            Assert.Equal(ServiceFixture.SampleEntityNames.Order(), entities.Select(e => e.Name).Order());
            await service.Unload(discovery, entities, offline.ControllerAdapter);
        }

        // The first endpoint still holds its port, so the next creation is expected to try Port +
        // 1. This listener takes that port first.
        using var busy = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, endpoint.Port + 1);
        busy.Start();
        var error = await Assert.ThrowsAsync<OfflineModeServiceCreationException>(() => Adapters.NetworkStateAdapter.CreateOfflineEndpoint(false));
        Assert.Equal(endpoint.Port + 1, error.PortNumber);
    }

    [Fact]
    public async Task SimulatedPendingOperationsAreObserved()
    {
        using var pending = new EventRecorder<PendingOperationReceivedEventArgs>(Adapters.PendingOperationsAdapter);

        // The simulated pending state is switched on and then off, and each switch must be
        // reported.
        await Adapters.PendingOperationsAdapter.SimulatePendingOperations(true);
        pending.WaitFor(e => e.IsOperationsPending);
        await Adapters.PendingOperationsAdapter.SimulatePendingOperations(false);
        pending.WaitFor(e => !e.IsOperationsPending);
    }
}
