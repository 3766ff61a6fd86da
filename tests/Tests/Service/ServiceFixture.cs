using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using Communication.Dto.Controller;
using Communication.Interfaces;
using Communication.Interfaces.Controller;
using Communication.Interfaces.NetworkInterfaces;
using ControllerGrpc;
using GrpcAdapters;
using Xunit;

namespace Tests.Service;

/// <summary>
/// The controller service as its Program starts it (ServiceHost), on 127.0.0.1 with a free port and a
/// settings file of its own, on the native stand-in; the tests reach it through the 004 adapters.
/// </summary>
public sealed class ServiceFixture : IDisposable
{
    public ServiceFixture()
    {
        Port = FreePort();
        SettingsFile = Path.Combine(Directory.CreateTempSubdirectory("svc").FullName, "settings.json");
        Host = ServiceHost.Start("127.0.0.1", Port, SettingsFile);
        Adapters = new AdaptersManager($"http://127.0.0.1:{Port}");
    }

    public int Port { get; }
    public string SettingsFile { get; }
    public ServiceHost Host { get; }
    public AdaptersManager Adapters { get; }

    public static string DataFile(string name) => Path.Combine(AppContext.BaseDirectory, "data", name);

    /// <summary>
    /// A port free for the main server, with the next few free for its offline servers; taken below the
    /// ephemeral range, where the local ends of the tests' own connections would otherwise take them.
    /// </summary>
    public static int FreePort()
    {
        while (true)
        {
            var port = Random.Shared.Next(20000, 32000);
            if (Enumerable.Range(port, 16).All(IsFree))
                return port;
        }
    }

    private static bool IsFree(int port)
    {
        try
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listener.Stop();
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    /// <summary>
    /// The first enabled interface the service lists (the stand-in finds no device on it).
    /// </summary>
    public string FirstEnabledInterface()
    {
        using var nics = new EventRecorder<NetworkInterfaceEventReceivedEventArgs>(Adapters.NetworkInterfaceAdapter);
        return nics.WaitFor(e => e.AddedEvent is { isEnabled: true }).AddedEvent!.interfaceId;
    }

    /// <summary>
    /// Brings the primary controller online on the first enabled interface.
    /// </summary>
    public void GoOnline()
    {
        var interfaceId = FirstEnabledInterface();
        using var state = new EventRecorder<ControllerEventReceivedEventArgs>(Adapters.NetworkStateAdapter);
        Adapters.NetworkStateAdapter.SetNetworkInterfaces(new() { [0] = interfaceId }).Wait();
        state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: true });
    }

    /// <summary>
    /// The entity names in tests/data/sample-network-state.json.
    /// </summary>
    public static readonly string[] SampleEntityNames = ["Stage Box 1", "Stage Box 2", "Amp Rack A", "Amp Rack B"];

    /// <summary>
    /// A copy of tests/data/sample-network-state.json, changed by edit, in a file of its own.
    /// </summary>
    public static string SampleWith(Action<JsonNode> edit)
    {
        var state = JsonNode.Parse(File.ReadAllText(DataFile("sample-network-state.json")))!;
        edit(state);
        var file = Path.Combine(Directory.CreateTempSubdirectory("state").FullName, "network-state.json");
        File.WriteAllText(file, state.ToJsonString());
        return file;
    }

    /// <summary>
    /// file, if given, is an edited copy of the sample (SampleWith) loaded in its place.
    /// </summary>
    public Task<List<EntityOnlineEventDto>> LoadSample(EventRecorder<EntityDiscoveryEventReceivedEventArgs> discovery, string? file = null)
        => Load(discovery, file ?? DataFile("sample-network-state.json"), SampleEntityNames.Length);

    /// <summary>
    /// Loads a network-state file as the UI does (through the main server's controller unless another is
    /// given) and waits until its entities are discovered.
    /// </summary>
    public async Task<List<EntityOnlineEventDto>> Load(EventRecorder<EntityDiscoveryEventReceivedEventArgs> discovery, string file, int count, IControllerAdapter? controller = null)
    {
        await (controller ?? Adapters.ControllerAdapter).LoadVirtualEntities(File.ReadAllBytes(file));
        // The service may report an entity twice (its snapshot of a new subscription and the live event).
        var online = new List<EntityOnlineEventDto>();
        while (online.Count < count)
            online.Add(discovery.WaitFor(e => e.EntityOnlineEvent is { } o && online.All(x => x.Id != o.Id)).EntityOnlineEvent!);
        return online;
    }

    public async Task Unload(EventRecorder<EntityDiscoveryEventReceivedEventArgs> discovery, IEnumerable<EntityOnlineEventDto> entities, IControllerAdapter? controller = null)
    {
        await (controller ?? Adapters.ControllerAdapter).UnloadVirtualEntities(entities.Select(e => e.Id), false);
        foreach (var entity in entities)
            discovery.WaitFor(e => e.EntityOfflineEvent?.Id == entity.Id);
    }

    public void Dispose() => Host.Stop();
}

/// <summary>
/// The sample network state loaded on the online primary controller for one test; disposing unloads it.
/// </summary>
public sealed class LoadedSample : IAsyncDisposable
{
    private readonly ServiceFixture _service;

    private LoadedSample(ServiceFixture service, EventRecorder<EntityDiscoveryEventReceivedEventArgs> discovery, List<EntityOnlineEventDto> entities)
    {
        _service = service;
        Discovery = discovery;
        Entities = entities;
    }

    public EventRecorder<EntityDiscoveryEventReceivedEventArgs> Discovery { get; }
    public List<EntityOnlineEventDto> Entities { get; }

    public ulong this[string name] => Entities.Single(e => e.Name == name).Id;

    public static async Task<LoadedSample> Load(ServiceFixture service)
    {
        service.GoOnline();
        var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(service.Adapters.ControllerAdapter);
        return new LoadedSample(service, discovery, await service.LoadSample(discovery));
    }

    public async ValueTask DisposeAsync()
    {
        await _service.Unload(Discovery, Entities);
        Discovery.Dispose();
    }
}

[CollectionDefinition(Name)]
public class ServiceFixtureCollection : ICollectionFixture<ServiceFixture>
{
    public const string Name = "Service";
}

/// <summary>
/// Listens to one adapter's event stream for the duration of a test and waits for matching events.
/// </summary>
public sealed class EventRecorder<T> : IDisposable where T : EventArgs
{
    private readonly IBaseAdapter<T> _adapter;
    private readonly BlockingCollection<T> _events = new();
    private readonly List<T> _seen = new();

    public EventRecorder(IBaseAdapter<T> adapter)
    {
        _adapter = adapter;
        _adapter.EventReceived += OnEvent;
        _adapter.StartListening();
    }

    private void OnEvent(object? sender, T e) => _events.Add(e);

    /// <summary>
    /// The first event not taken before that matches; unmatched events stay for later calls.
    /// </summary>
    public T WaitFor(Func<T, bool> match, int timeoutMs = 10000)
    {
        var found = _seen.FirstOrDefault(match);
        if (found != null)
        {
            _seen.Remove(found);
            return found;
        }
        var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (true)
        {
            var left = deadline - DateTime.UtcNow;
            if (left <= TimeSpan.Zero || !_events.TryTake(out var e, left))
                throw new TimeoutException($"No matching {typeof(T).Name} within {timeoutMs} ms; {_seen.Count} others: {string.Join("; ", _seen.Select(Describe))}");
            if (match(e))
                return e;
            _seen.Add(e);
        }
    }

    private static string Describe(T e)
    {
        var properties = e.GetType().GetProperties().Select(p => $"{p.Name}={p.GetValue(e)}");
        var text = string.Join(", ", properties);
        return text.Length > 300 ? text[..300] : text;
    }

    public void Dispose()
    {
        _adapter.EventReceived -= OnEvent;
        _adapter.StopListening();
    }
}
