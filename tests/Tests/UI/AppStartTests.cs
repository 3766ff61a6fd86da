using System.Reflection;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless.XUnit;
using Microsoft.Extensions.DependencyInjection;
using Model;
using Model.AutoUpdate;
using Tests.Service;
using TelbeVo;
using TelbeVo.Services.ProcessCommunication;
using ViewModels.NetworkInterface;
using ViewModels.Overview;
using Xunit;

namespace Tests.UI;

/// <summary>
/// The app started (App's own start) against a service that is already online with the sample
/// network state loaded: the state the service sends first shows in the Overview tab and the status bar.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class AppStartTests(ServiceFixture service)
{
    [AvaloniaFact]
    public async Task DevicesAndInterfaceLoadedBeforeTheAppStartsShow()
    {
        var sample = await Task.Run(() => LoadedSample.Load(service));
        var services = HeadlessApp.Compose($"http://127.0.0.1:{service.Port}");
        typeof(App).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [new ClassicDesktopStyleApplicationLifetime()]);
        try
        {
            var overview = (OverviewMainTabViewModel)services.GetRequiredService<IOverviewMainTabViewModel>();
            var status = services.GetRequiredService<INetworkInterfaceStatusViewModel>();
            HeadlessApp.WaitUntil(() => overview.Talkers.Count == 2 && overview.Listeners.Count == 2);
            HeadlessApp.WaitUntil(() => status.PrimaryInterface != null && status.IsPrimaryInterfaceOnline);
        }
        finally
        {
            services.GetRequiredService<IInterprocessCommunicationService>().StopListening();
            services.GetRequiredService<IUpdateService>().StopBackgroundCheck();
            ((IStartableService)services.GetRequiredService<IServicesManager>()).StopListening();
            services.Dispose();
            await Task.Run(() => sample.DisposeAsync().AsTask());
        }
    }
}
