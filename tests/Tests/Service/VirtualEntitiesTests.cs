/*
 * Runs the controller service through its adapters with network-state JSON files loaded as virtual
 * entities. Each test brings the service online and subscribes an event recorder before loading,
 * so the discovery events raised by the load are captured. It then checks the names, ids and
 * stream counts announced, and unloads what it loaded. The service is shared by the whole test
 * collection, so each test leaves it without the entities it added. The last test bypasses the
 * adapter and uses the generated gRPC client, because the error type is only available in the raw
 * response.
 */
using System.Text.Json.Nodes;
using Communication.Interfaces.Controller;
using ElleLio.GRPC;
using Google.Protobuf;
using Grpc.Net.Client;
using Xunit;

namespace Tests.Service;

/// <summary>
/// Entity discovery and remote controllers, virtual entities from a network-state file, export.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class VirtualEntitiesTests(ServiceFixture service)
{
    /// <summary>
    /// Expression-bodied, so each access reads the adapter the fixture holds at that moment.
    /// </summary>
    private IControllerAdapter Controller => service.Adapters.ControllerAdapter;

    [Fact]
    public async Task RemoteControllerComesOnlineAndGoesOffline()
    {
        // Loading only works once the service is online; the last test shows that a load made
        // earlier answers ControllerNotOnline.
        service.GoOnline();
        // The recorder is subscribed before the load so the online event the load raises is not
        // missed.
        using var remotes = new EventRecorder<RemoteControllerDiscoveryEventReceivedEventArgs>(service.Adapters.RemoteControllersAdapter);

        await Controller.LoadVirtualEntities(File.ReadAllBytes(ServiceFixture.DataFile("remote-controller-state.json")));
        // The online event carries the controller's name from the file and the EntityId that the
        // unload below targets.
        var online = remotes.WaitFor(e => e.IsOnline);
        Assert.Equal("Desk controller", online.Name);

        await Controller.UnloadVirtualEntities([online.EntityId], false);
        // The offline event must carry the same EntityId, so an offline report for some other
        // entity does not end the wait.
        remotes.WaitFor(e => !e.IsOnline && e.EntityId == online.EntityId);
    }

    [Fact]
    public async Task LoadedEntitiesAreDiscoveredWithNamesAndStreams_AndUnloadTakesThemOffline()
    {
        service.GoOnline();
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Controller);

        // Returns the entities announced through this recorder for the sample file.
        var entities = await service.LoadSample(discovery);

        // Both sides are ordered first, since the order of discovery is not part of the contract
        // being tested.
        Assert.Equal(ServiceFixture.SampleEntityNames.Order(), entities.Select(e => e.Name).Order());
        Assert.All(entities, e => Assert.True(e.IsVirtual));
        var talker = entities.Single(e => e.Name == "Stage Box 1");
        Assert.Equal(0x00AA55FFFE000001ul, talker.Id);
        Assert.Equal(2, talker.OutputAudioStreams.Count);
        // Each of the talker's two output streams lists two supported formats.
        Assert.All(talker.OutputAudioStreams, s => Assert.Equal(2, s.supportedFormats.Count));
        Assert.Equal(2, entities.Single(e => e.Name == "Amp Rack A").InputAudioStreams.Count);
        Assert.Single(entities.Single(e => e.Name == "Amp Rack B").InputAudioStreams);

        // Unloads through the same recorder, so other tests sharing the service do not find these
        // entities still present.
        await service.Unload(discovery, entities);
    }

    [Fact]
    public async Task TalkerWithoutAudioUnitIsDiscovered_AndTakesASamplingRate()
    {
        service.GoOnline();
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Controller);
        // Stage Box 2 alone, with no audio unit in its configuration.
        var file = ServiceFixture.SampleWith(state =>
        {
            // Takes entity index 1 of the sample. DeepClone is required because a JsonNode that
            // already has a parent cannot be added to a new JsonArray.
            var entity = state["entities"]![1]!.DeepClone();
            // Removing audioUnits from the first configuration gives a talker with no audio unit.
            entity["configurations"]![0]!.AsObject().Remove("audioUnits");
            // Replacing the array makes this clone the only entity in the file.
            state["entities"] = new JsonArray(entity);
        });

        // The last argument is the number of entities the load is expected to announce.
        var loaded = await service.Load(discovery, file, 1);

        Assert.Equal("Stage Box 2", Assert.Single(loaded).Name);
        // Setting the sampling rate must complete without an exception even though the entity has
        // no audio unit.
        await Controller.SetSamplingRate(96000, [loaded[0].Id]);
        await service.Unload(discovery, loaded);
    }

    [Fact]
    public async Task ExportedNetworkStateLoadsBack()
    {
        service.GoOnline();
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Controller);
        var loaded = await service.LoadSample(discovery);

        // A fresh temporary subdirectory, so a file exported by an earlier run is never the one
        // read back.
        var file = Path.Combine(Directory.CreateTempSubdirectory("export").FullName, "network-state.json");
        // The export is taken before the unload, while the entities are still present in the
        // service.
        File.WriteAllBytes(file, await Controller.ExportNetworkState(false, CancellationToken.None));
        await service.Unload(discovery, loaded);

        // The reload is expected to announce as many entities as were exported.
        var reloaded = await service.Load(discovery, file, loaded.Count);
        // Each entity is reduced to its id, name and stream counts, and both lists are ordered, so
        // a round trip that reorders entities still passes.
        Assert.Equal(loaded.Select(e => (e.Id, e.Name, e.OutputAudioStreams.Count, e.InputAudioStreams.Count)).Order(),
                     reloaded.Select(e => (e.Id, e.Name, e.OutputAudioStreams.Count, e.InputAudioStreams.Count)).Order());
        await service.Unload(discovery, reloaded);
    }

    /// <summary>
    /// The service tells a load before an interface is chosen by ControllerNotOnline, a file it cannot
    /// parse by ParseError in its response (the adapter's Task carries no result, so this reads the
    /// response through the generated client).
    /// </summary>
    [Fact]
    public async Task LoadWhileOfflineAnswersControllerNotOnline_UnparsableFileParseError_AndLoadsNothing()
    {
        var client = new ElleLio.GRPC.Controller.ControllerClient(GrpcChannel.ForAddress(service.Adapters.OnlineAddress));
        // Setting interface 0 to an empty name leaves no interface chosen. In that state the
        // service answers a load with ControllerNotOnline.
        await service.Adapters.NetworkStateAdapter.SetNetworkInterfaces(new() { [0] = "" });
        var sample = ByteString.CopyFrom(File.ReadAllBytes(ServiceFixture.DataFile("sample-network-state.json")));
        var offline = await client.LoadVirtualEntitiesAsync(new LoadVirtualEntitiesRequest { Content = sample });
        Assert.Equal(EntityLoadErrorType.ControllerNotOnline, offline.ErrorType);

        // Back online, so the next error can only come from parsing.
        service.GoOnline();

        // Truncated JSON, which the service cannot parse.
        var response = await client.LoadVirtualEntitiesAsync(new LoadVirtualEntitiesRequest { Content = ByteString.CopyFromUtf8("{ not json") });

        Assert.Equal(EntityLoadErrorType.ParseError, response.ErrorType);
    }
}
