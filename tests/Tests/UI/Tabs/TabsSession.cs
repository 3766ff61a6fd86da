using System.Collections.Concurrent;
using System.Reflection;
using Communication.Dto.Controller;
using ControllerGrpc.grpc;
using ElleLio.GRPC;
using Communication.Interfaces.Controller;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Tests.Service;
using ViewModels.DialogsAndWindows.Interfaces;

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
    private readonly List<EntityOnlineEventDto> _entities = [];
    private EventRecorder<EntityDiscoveryEventReceivedEventArgs>? _discovery;

    private TabsSession(ServiceFixture service, bool online = true)
    {
        _service = service;
        if (online)
            WithoutUiContext(() => { service.GoOnline(); return 0; });
        else
            // Earlier tests leave the shared service with a selected interface, which the app would
            // take as known (and the onboarding would not ask): clear both selections.
            WithoutUiContext(() => { service.Adapters.NetworkStateAdapter.SetNetworkInterfaces(new() { [0] = "", [1] = "" }).Wait(); return 0; });
        Services = HeadlessApp.Compose($"http://127.0.0.1:{service.Port}");
        // As App.Start: the main window's view models exist before the model services start.
        Services.GetRequiredService<IMainWindowViewModel>();
        ((IStartableService)Services.GetRequiredService<IServicesManager>()).StartListening();
    }

    public ServiceProvider Services { get; }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public static TabsSession Open(ServiceFixture service) => new(service);

    /// <summary>
    /// The app composed against the test service with no interface selected in the service.
    /// </summary>
    public static TabsSession OpenWithoutInterface(ServiceFixture service) => new(service, online: false);

    public static TabsSession OpenWithSample(ServiceFixture service, string? file = null)
    {
        var session = new TabsSession(service);
        session.WaitForMessageCenterSubscription();
        session._discovery = new EventRecorder<EntityDiscoveryEventReceivedEventArgs>(service.Adapters.ControllerAdapter);
        var entities = WithoutUiContext(() => service.LoadSample(session._discovery, file).Result);
        session._entities.AddRange(entities);
        return session;
    }

    /// <summary>
    /// Waits until the app's message center stream (on the app's new connection) is registered with
    /// the service, which sends a late subscriber no earlier discovery messages.
    /// </summary>
    private void WaitForMessageCenterSubscription()
    {
        const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
        var services = (IEnumerable<object>)typeof(GrpcServer).GetField("_grpcServices", field)!.GetValue(_service.Host.Grpc)!;
        var messageCenter = services.Single(s => s.GetType().Name == "MessageCenterService");
        var publisher = (Publisher<MessageCenterNotification>)messageCenter.GetType().GetField("_publisher", field)!.GetValue(messageCenter)!;
        var observers = (ConcurrentDictionary<ObserverContext<MessageCenterNotification>, byte>)publisher.GetType().GetField("_observers", field)!.GetValue(publisher)!;
        HeadlessApp.WaitUntil(() => observers.Keys.Any(o => !o.Context.CancellationToken.IsCancellationRequested));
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
        // Waits until the service reports the sample's devices offline, so the next test does not
        // see them (or their offline events) while it loads its own.
        if (_entities.Count > 0)
            WithoutUiContext(() => { _service.Unload(_discovery!, _entities).Wait(); return 0; });
        _discovery?.Dispose();
        ((IStartableService)Services.GetRequiredService<IServicesManager>()).StopListening();
        Services.Dispose();
    }
}
