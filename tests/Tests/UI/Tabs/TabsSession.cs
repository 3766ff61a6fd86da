using Communication.Interfaces.Controller;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Tests.Service;

namespace Tests.UI.Tabs;

/// <summary>
/// The app composed against the test service (ServiceFixture, online on its first interface) as
/// App composes it, its model services started; with the sample network state loaded after the
/// app listens, so the app sees its devices come online. Disposing unloads the sample and stops
/// the app's services.
/// </summary>
public sealed class TabsSession : IDisposable
{
    private readonly ServiceFixture _service;
    private readonly List<ulong> _entities = [];

    private TabsSession(ServiceFixture service)
    {
        _service = service;
        Trace("ctor");
        Task.Run(() => { var i = service.FirstEnabledInterface(); Trace("iface " + i); service.GoOnline(); }).Wait();
        Trace("online");
        Services = HeadlessApp.Compose($"http://127.0.0.1:{service.Port}");
        ((IStartableService)Services.GetRequiredService<IServicesManager>()).StartListening();
    }

    public ServiceProvider Services { get; }
    public static void Trace(string s) => File.AppendAllText("/tmp/ui-tabs-trace.txt", $"{DateTime.Now:HH:mm:ss.fff} {Environment.CurrentManagedThreadId} {s}\n");

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public static TabsSession Open(ServiceFixture service) => new(service);

    public static TabsSession OpenWithSample(ServiceFixture service)
    {
        var session = new TabsSession(service);
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(service.Adapters.ControllerAdapter);
        // Off the UI thread: the load awaits the gRPC call, whose continuation must not wait for the UI thread.
        Trace("load");
        var entities = Task.Run(() => service.Load(discovery, ServiceFixture.DataFile("sample-network-state.json"), 4)).Result;
        session._entities.AddRange(entities.Select(e => e.Id));
        Trace("loaded");
        return session;
    }

    public void Dispose()
    {
        if (_entities.Count > 0)
            Task.Run(() => _service.Adapters.ControllerAdapter.UnloadVirtualEntities(_entities, false)).Wait();
        ((IStartableService)Services.GetRequiredService<IServicesManager>()).StopListening();
        Services.Dispose();
    }
}
