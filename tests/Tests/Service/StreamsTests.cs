/*
 * Exercises the controller service's stream features through the gRPC adapters, against the
 * running service the collection fixture shares. Most tests take a LoadedSample, which brings the
 * primary controller online, loads the sample network state and unloads it on dispose. The others
 * load an edited copy made by ServiceFixture.SampleWith and unload it themselves. Each test opens
 * EventRecorders on the adapters it observes before acting, then sends a command and waits for the
 * matching event, so an event that never comes fails as a TimeoutException. Tests unload what they
 * load, so the next test on the shared service starts without those entities.
 */
using System.Text.Json.Nodes;
using Communication.Dto.DynamicMappings;
using Communication.Dto.StreamConnection;
using Communication.Exceptions;
using Communication.Interfaces.AudioCluster;
using Communication.Interfaces.Controller;
using Communication.Interfaces.DynamicMappings;
using Communication.Interfaces.StreamConnections;
using Communication.Interfaces.StreamDynamicInfo;
using Communication.Interfaces.StreamFormat;
using Communication.Interfaces.StreamName;
using Communication.Interfaces.StreamSignaling;
using Tests.UI.Dialogs;
using Xunit;

namespace Tests.Service;

/// <summary>
/// Entity-model files, preload and submit, connections, stream info, dynamic mappings and audio
/// cluster names, on the sample network state.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class StreamsTests(ServiceFixture service)
{
    /// <summary>
    /// Every access returns the same AdaptersManager the fixture created for the shared service.
    /// </summary>
    private GrpcAdapters.AdaptersManager Adapters => service.Adapters;

    [Fact]
    public async Task EntityModelFileCreatesNamedVirtualEntities()
    {
        // GoOnline returns only after controller index 0 reports online, so the model below is
        // loaded on an online controller.
        service.GoOnline();
        // The recorder subscribes before the load, so the online events of the new entities cannot
        // arrive before it listens.
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Adapters.ControllerAdapter);

        // Asks for two entities from the model file under the base name Box; the assert below
        // expects them to be named Box 1 and Box 2.
        await Adapters.ControllerAdapter.LoadVirtualEntityModel(File.ReadAllBytes(ServiceFixture.DataFile("sample-entity-model.galrilor")), "Box", 2);
        // Each WaitFor consumes the event it returns, so the second call yields the next online
        // event rather than this one again.
        var first = discovery.WaitFor(e => e.EntityOnlineEvent != null).EntityOnlineEvent!;
        var second = discovery.WaitFor(e => e.EntityOnlineEvent != null).EntityOnlineEvent!;

        // The names are sorted because the two entities may come online in either order.
        Assert.Equal(["Box 1", "Box 2"], new[] { first.Name, second.Name }.Order());
        Assert.True(first.IsVirtual);
        Assert.NotEmpty(first.OutputAudioStreams);
        Assert.NotEmpty(first.InputAudioStreams);
        // Unload waits for both offline events, so the shared service is left without these
        // entities.
        await service.Unload(discovery, [first, second]);
    }

    [Fact]
    public async Task PreloadPreviewsTheFile_AndSubmitRestoresItsConnections()
    {
        // The same bytes feed the preview here and the submit at the end.
        var bytes = File.ReadAllBytes(ServiceFixture.DataFile("sample-network-state.json"));
        var previews = await Adapters.ControllerAdapter.PreloadNetworkState(bytes);
        Assert.Equal(ServiceFixture.SampleEntityNames.Order(), previews.Select(p => p.Name).Order());
        var ampRackB = previews.Single(p => p.Name == "Amp Rack B");
        // Assert.Single fails unless Amp Rack B's preview names exactly one bound talker; that
        // talker id is the one the restored connection must come from.
        Assert.Equal(0x00AA55FFFE000002ul, Assert.Single(ampRackB.BoundTalkersId));

        // The sample is loaded on the controller only now; await using unloads it when the test
        // ends, even after a failed assert.
        await using var sample = await LoadedSample.Load(service);
        using var connections = new EventRecorder<StreamConnectionReceivedEventArgs>(Adapters.StreamConnectionsAdapter);
        // The service's snapshot for the new subscription: it is registered before the unbind, so it sees the unbind.
        connections.WaitFor(e => e.Connection.listenerEntityId == ampRackB.Id && e.Type == StreamConnectionEventType.Connected);
        // The preview id is used directly as the loaded entity's id, which works because the
        // preview and the loaded entity take the same id from the file.
        await Adapters.ControllerAdapter.UnbindStream(ampRackB.Id, 0);
        connections.WaitFor(e => e.Connection.listenerEntityId == ampRackB.Id && e.Type == StreamConnectionEventType.Destroyed);

        // Submits the same file with Amp Rack B's id mapped onto itself, which should bring back
        // the connection just unbound.
        await Adapters.ControllerAdapter.SubmitLoadNetworkState(bytes, new() { [ampRackB.Id] = ampRackB.Id });
        // The talker id is matched as well as the type, so that only the restored connection
        // satisfies the wait, not some other Connected event for this listener.
        connections.WaitFor(e => e.Connection.listenerEntityId == ampRackB.Id && e.Connection.talkerEntityId == 0x00AA55FFFE000002ul && e.Type == StreamConnectionEventType.Connected);
    }

    [Fact]
    public async Task BindAndUnbind_AreObservedAsConnections_AndUnknownEntityIsNotDiscovered()
    {
        // Created before the sample loads, so that messages from loading also fall into what it
        // records.
        using var log = new LogRecorder();
        await using var sample = await LoadedSample.Load(service);
        using var connections = new EventRecorder<StreamConnectionReceivedEventArgs>(Adapters.StreamConnectionsAdapter);
        // The LoadedSample indexer throws unless exactly one loaded entity has the given name.
        ulong talker = sample["Stage Box 2"], listener = sample["Amp Rack A"];

        // Connects Stage Box 2's talker stream 1 to Amp Rack A's listener stream 1; the listener
        // comes first in StreamConnectionIdDto.
        await Adapters.ControllerAdapter.BindStreams([new StreamConnectionIdDto(listener, 1, talker, 1)]);
        // The event must equal the whole expected connection, its Audio type included, not just
        // its listener side.
        connections.WaitFor(e => e.Connection == new StreamConnectionDto(listener, 1, talker, 1, StreamConnectionTypeDto.Audio) && e.Type == StreamConnectionEventType.Connected);

        await Adapters.ControllerAdapter.UnbindStream(listener, 1);
        // The removal is matched by listener and stream index only.
        connections.WaitFor(e => e.Connection.listenerEntityId == listener && e.Connection.listenerStreamIndex == 1 && e.Type == StreamConnectionEventType.Destroyed);

        // A listener id that no sample entity has must make BindStreams throw
        // EntityNotDiscoveredException; only the exception type is checked.
        var error = await Assert.ThrowsAsync<EntityNotDiscoveredException>(() => Adapters.ControllerAdapter.BindStreams([new StreamConnectionIdDto(0x0123456789ABCDEFul, 0, talker, 0)]));
        // The loaded and the bound connections' status is calculated from their listener's stream info.
        Assert.DoesNotContain(log.Messages, m => m.Contains("Could not calculate connection status"));
    }

    [Fact]
    public async Task StreamNamesFormatsPresentationTimeAndSignaling_AreObserved()
    {
        await using var sample = await LoadedSample.Load(service);
        // Stage Box 1's output 0 is the stream whose format, signaling, name and presentation time
        // are checked below.
        var talker = sample["Stage Box 1"];
        using var inputInfo = new EventRecorder<InputStreamDynamicInfoUpdateReceivedEventArgs>(Adapters.StreamInputDynamicInfoAdapter);
        // The sample's input dynamic info of Amp Rack A's stream 0.
        inputInfo.WaitFor(e => e.EntityId == sample["Amp Rack A"] && e.StreamIndex == 0 && e.MsrpAccumulatedLatency == 1200000);
        // These recorders open after the sample is loaded, so the first events they get are the
        // service's snapshot for a new subscription.
        using var names = new EventRecorder<StreamNameReceivedEventArgs>(Adapters.StreamOutputNameAdapter);
        using var formats = new EventRecorder<StreamFormatUpdateReceivedEventArgs>(Adapters.StreamOutputFormatAdapter);
        using var dynamicInfo = new EventRecorder<OutputStreamDynamicInfoUpdateReceivedEventArgs>(Adapters.StreamOutputDynamicInfoAdapter);
        using var signaling = new EventRecorder<StreamSignalingUpdateReceivedEventArgs>(Adapters.OutputStreamSignalingAdapter);

        // The format is compared as the raw 64-bit value from the sample file.
        Assert.Equal(0x0205021802000000ul, formats.WaitFor(e => e.EntityId == talker && e.StreamIndex == 0).Format);
        // The sample's signal presence mask 0x5: indicators 0 and 2 present, of 64.
        var signals = signaling.WaitFor(e => e.EntityId == talker && e.StreamIndex == 0).SignalValues;
        // Keys are indicator indices; only the indicators whose value is true are kept, then
        // sorted.
        Assert.Equal([0, 2], signals.Where(s => s.Value).Select(s => (int)s.Key).Order());
        // The map holds every indicator, whether it is present or not.
        Assert.Equal(64, signals.Count);

        // Waiting for the name event shows that the rename reaches the observed stream state, not
        // just that the call returned.
        await Adapters.StreamOutputNameAdapter.SetStreamName(talker, 0, "Drums");
        names.WaitFor(e => e.EntityId == talker && e.StreamIndex == 0 && e.Name == "Drums");

        await Adapters.StreamOutputDynamicInfoAdapter.SetPresentationTime(talker, 0, 2500000);
        dynamicInfo.WaitFor(e => e.EntityId == talker && e.StreamIndex == 0 && e.PresentationTime == 2500000);
    }

    [Fact]
    public async Task ClockSyncTalkerOutputWithoutSignalPresence_OtherOutputsAreStillObserved()
    {
        // This test loads its own edited copy, so it goes online and opens the discovery recorder
        // itself instead of using LoadedSample.
        service.GoOnline();
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Adapters.ControllerAdapter);
        using var formats = new EventRecorder<StreamFormatUpdateReceivedEventArgs>(Adapters.StreamOutputFormatAdapter);
        // Stage Box 1 is a clock sync source; its output 0 has no signal presence retrieved yet.
        var file = ServiceFixture.SampleWith(state => state["entities"]![0]!["configurations"]![0]!["streamOutputs"]![0]!.AsObject().Remove("signalPresence"));

        // Load waits for all four entities and skips repeated online events for an id it already
        // has.
        var entities = await service.Load(discovery, file, ServiceFixture.SampleEntityNames.Length);
        var talker = entities.Single(e => e.Name == "Stage Box 1").Id;

        // A format reported for output 1 of the same talker shows that the missing signal presence
        // on output 0 does not stop the other outputs from being observed.
        Assert.Equal(0x0205021800800000ul, formats.WaitFor(e => e.EntityId == talker && e.StreamIndex == 1).Format);
        await service.Unload(discovery, entities);
    }

    [Fact]
    public async Task SamplingRateChangeKeepsA24ChannelOutputAt24Channels()
    {
        service.GoOnline();
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Adapters.ControllerAdapter);
        using var formats = new EventRecorder<StreamFormatUpdateReceivedEventArgs>(Adapters.StreamOutputFormatAdapter);
        // Stage Box 1's output 0 runs 24 channels at 48 kHz and offers 8 or 24 channels at 96 kHz.
        var file = ServiceFixture.SampleWith(state =>
        {
            // entities[0] is the Stage Box 1 entry that the test later finds by name.
            var output = state["entities"]![0]!["configurations"]![0]!["streamOutputs"]![0]!;
            // Replaces the offered formats with three values and makes the first of them current;
            // below, the formats are compared only as whole numbers.
            output["formats"] = new JsonArray("0x0205021806000000", "0x0207021802000000", "0x0207021806000000");
            output["currentFormat"] = "0x0205021806000000";
        });
        var entities = await service.Load(discovery, file, ServiceFixture.SampleEntityNames.Length);
        var talker = entities.Single(e => e.Name == "Stage Box 1").Id;

        // Sets 96000 Hz on Stage Box 1 alone; the service chooses the new format for each of its
        // outputs.
        await Adapters.ControllerAdapter.SetSamplingRate(96000, [talker]);

        // Only the third format set above satisfies this wait; an event with the second one would
        // not match, and the test would time out.
        formats.WaitFor(e => e.EntityId == talker && e.StreamIndex == 0 && e.Format == 0x0207021806000000ul);
        await service.Unload(discovery, entities);
    }

    [Fact]
    public async Task DynamicMappings_AddRemoveInput_SetOutput()
    {
        await using var sample = await LoadedSample.Load(service);
        ulong talker = sample["Stage Box 1"], listener = sample["Amp Rack A"];
        using var inputs = new EventRecorder<DynamicInputMappingsReceivedEventArgs>(Adapters.InputMappingsAdapter);
        using var outputs = new EventRecorder<DynamicOutputMappingsReceivedEventArgs>(Adapters.OutputMappingsAdapter);
        var mapping = new DynamicMappingsDto(1, 1, 1);

        // Each step waits for a reported mapping list of Amp Rack A that contains the mapping, or
        // that lacks it after the removal.
        await Adapters.InputMappingsAdapter.AddMappings([listener], [mapping]);
        inputs.WaitFor(e => e.EntityId == listener && e.Mappings.Contains(mapping));
        await Adapters.InputMappingsAdapter.RemoveMappings([listener], [mapping]);
        inputs.WaitFor(e => e.EntityId == listener && !e.Mappings.Contains(mapping));

        // Output mappings go through SetMappings on the talker, on their own adapter and recorder.
        await Adapters.OutputMappingsAdapter.SetMappings(talker, [mapping]);
        outputs.WaitFor(e => e.EntityId == talker && e.Mappings.Contains(mapping));
    }

    [Fact]
    public async Task AudioClusterNames_AreSetAndObserved()
    {
        await using var sample = await LoadedSample.Load(service);
        var listener = sample["Amp Rack A"];
        using var clusters = new EventRecorder<AudioClusterNameUpdatedReceivedEventArgs>(Adapters.InputAudioClusterAdapter);

        // Names cluster 0 of Amp Rack A's inputs; the call takes a list of entities, here holding
        // one.
        await Adapters.InputAudioClusterAdapter.SetAudioClusterName([listener], 0, "Left");

        clusters.WaitFor(e => e.EntityId == listener && e.AudioClusterIndex == 0 && e.Name == "Left");
    }
}
