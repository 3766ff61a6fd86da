using Communication.Interfaces.Controller;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Tests.Service;

namespace Tests.UI.Tabs;

/// <summary>
/// A controller service of the tab tests' own (ServiceFixture, online on the first interface).
/// </summary>
public sealed class TabsServiceFixture : IDisposable
{
    public ServiceFixture Service { get; } = new();

    public TabsServiceFixture() => Service.GoOnline();

    /// <summary>
    /// The app composed against the service as App composes it, its model services started, and
    /// then the sample network state loaded (the app sees its devices come online); disposing
    /// unloads the sample and stops the app's services.
    /// </summary>
    public Session OpenSession()
    {
        var services = HeadlessApp.Compose($"http://127.0.0.1:{Service.Port}");
        ((IStartableService)services.GetRequiredService<IServicesManager>()).StartListening();
        using var discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(Service.Adapters.ControllerAdapter);
        var entities = Service.Load(discovery, ServiceFixture.DataFile("sample-network-state.json"), 4).Result;
        return new Session(this, services, entities.Select(e => e.Id).ToList());
    }

    public void Dispose() => Service.Dispose();

    public sealed class Session(TabsServiceFixture fixture, ServiceProvider services, List<ulong> entities) : IDisposable
    {
        public ServiceProvider Services { get; } = services;

        public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

        public void Dispose()
        {
            fixture.Service.Adapters.ControllerAdapter.UnloadVirtualEntities(entities, false).Wait();
            ((IStartableService)Services.GetRequiredService<IServicesManager>()).StopListening();
            Services.Dispose();
        }
    }
}
