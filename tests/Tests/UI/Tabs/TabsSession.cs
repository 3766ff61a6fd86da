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
        WithoutUiContext(() => { service.GoOnline(); return 0; });
        Services = HeadlessApp.Compose($"http://127.0.0.1:{service.Port}");
        ((IStartableService)Services.GetRequiredService<IServicesManager>()).StartListening();
    }

    public ServiceProvider Services { get; }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public static TabsSession Open(ServiceFixture service) => new(service);

    public static TabsSession OpenWithSample(ServiceFixture service)
    {
        var session = new TabsSession(service);
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(service.Adapters.ControllerAdapter);
        var entities = WithoutUiContext(() => service.Load(discovery, ServiceFixture.DataFile("sample-network-state.json"), 4).Result);
        session._entities.AddRange(entities.Select(e => e.Id));
        return session;
    }

    /// <summary>
    /// Runs a blocking call into the service from the UI thread without the UI's synchronization
    /// context, so the awaits inside it do not wait for the (blocked) UI thread.
    /// </summary>
    private static T WithoutUiContext<T>(Func<T> call)
    {
        var context = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(null);
        try
        {
            return call();
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }

    public void Dispose()
    {
        if (_entities.Count > 0)
            WithoutUiContext(() => { _service.Adapters.ControllerAdapter.UnloadVirtualEntities(_entities, false).Wait(); return 0; });
        ((IStartableService)Services.GetRequiredService<IServicesManager>()).StopListening();
        Services.Dispose();
    }
}
