/*
 * Checks the controller service's process and its network-state adapter. One test runs the built
 * service executable on its own port and settings file; the others use the shared fixture service.
 * Interfaces are selected through SetNetworkInterfaces, the test waits on EventRecorder for the
 * selection and online-status events, and the settings file the service writes is read to see that
 * it follows the selection. The process test also needs dotnet and a kill command on the path.
 */
using System.Diagnostics;
using Communication.Exceptions;
using Communication.Interfaces.Controller;
using Communication.Interfaces.NetworkInterfaces;
using GrpcAdapters;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Service;

/// <summary>
/// The service's start, network interfaces, interface selection and online state.
/// </summary>
[Collection(ServiceFixtureCollection.Name)]
public class NetworkStateTests(ServiceFixture service)
{
    /// <summary>
    /// The service executable as a user starts it (Program), stopped by Ctrl+C (SIGINT).
    /// </summary>
    [Fact]
    public void Start_ReadsSettings_ServesGrpc_WritesSettings_AndStopsOnCtrlC_AndASecondOnItsPortExits()
    {
        var interfaceId = service.FirstEnabledInterface();
        var settingsFile = Path.Combine(Directory.CreateTempSubdirectory("svc").FullName, "settings.json");
        // With $$ only doubled braces interpolate, so the single braces stay literal JSON. The
        // file presets the primary interface and PrimaryProgId 40000.
        File.WriteAllText(settingsFile, $$"""{"PrimaryInterfaceId":"{{interfaceId}}","PrimaryProgId":40000}""");
        var port = ServiceFixture.FreePort();
        var program = Path.Combine(AppContext.BaseDirectory, "ControllerGrpc.dll");
        // Starts the built service DLL through dotnet on its own port and settings file, apart
        // from the fixture's service.
        using var process = Process.Start("dotnet", $"\"{program}\" --port {port} --settings \"{settingsFile}\"");
        using var idle = new System.Net.Sockets.TcpClient();
        try
        {
            // Blocks until a TCP connection to the port succeeds, or throws after 30 s.
            WaitUntilListening(port);
            // A connection that sends nothing (as a client channel leaves that connected but made no call) stays open
            // through the stop and must not hold it up.
            idle.Connect("127.0.0.1", port);
            var adapters = new AdaptersManager($"http://127.0.0.1:{port}");
            using (var state = new EventRecorder<ControllerEventReceivedEventArgs>(adapters.NetworkStateAdapter))
            {
                // No SetNetworkInterfaces call is made, so the selection and online status can
                // only come from the preset settings file.
                state.WaitFor(e => e.SelectedInterfaceChangedEvent is { Index: 0 } s && s.InterfaceId == interfaceId);
                state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: true });
            }
            var written = JObject.Parse(File.ReadAllText(settingsFile));
            Assert.Equal(interfaceId, (string?)written["PrimaryInterfaceId"]);
            Assert.Equal(40000, (int?)written["PrimaryProgId"]);
            // The service wrote the file back, keeping the preset values and adding
            // SecondaryProgId.
            Assert.True(written.ContainsKey("SecondaryProgId"));

            // A second service on the same port reports the port and exits.
            using var second = Process.Start(new ProcessStartInfo("dotnet", $"\"{program}\" --port {port} --settings \"{settingsFile}.2\"") { RedirectStandardError = true })!;
            var exited = second.WaitForExit(30000);
            // Killing a process that did not exit keeps it from outliving the test, but the test
            // still fails.
            if (!exited) second.Kill();
            Assert.True(exited);
            Assert.Equal(1, second.ExitCode);
            // The second process must exit with code 1 and name the busy address on stderr.
            Assert.Contains($"127.0.0.1:{port}", second.StandardError.ReadToEnd());
        }
        finally
        {
            // kill -INT sends SIGINT as Ctrl+C would. This runs even when an assertion above
            // fails, so the first service is always asked to stop.
            Process.Start("kill", $"-INT {process.Id}").WaitForExit();
            Assert.True(process.WaitForExit(10000));
        }
        // Main returns 0 only after grpc.Stop() and manager.Stop(); a process killed by SIGINT would give 130.
        Assert.Equal(0, process.ExitCode);
    }

    /// <summary>
    /// Tries to connect every 200 ms. A SocketException is swallowed only before the deadline;
    /// after 30 s it propagates and fails the test, so the loop ends only by returning or throwing.
    /// </summary>
    private static void WaitUntilListening(int port)
    {
        for (var deadline = DateTime.UtcNow.AddSeconds(30); ; Thread.Sleep(200))
        {
            try
            {
                using var client = new System.Net.Sockets.TcpClient("127.0.0.1", port);
                return;
            }
            catch (System.Net.Sockets.SocketException) when (DateTime.UtcNow < deadline)
            {
            }
        }
    }

    [Fact]
    public void ListsTheMachinesNetworkInterfaces()
    {
        using var nics = new EventRecorder<NetworkInterfaceEventReceivedEventArgs>(service.Adapters.NetworkInterfaceAdapter);

        // Takes the first interface the service lists, whether or not it is enabled.
        var added = nics.WaitFor(e => e.AddedEvent != null).AddedEvent!;

        var machineNics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
        // The service's interfaceId must equal the name of exactly one of the machine's
        // interfaces.
        var nic = Assert.Single(machineNics, n => n.Name == added.interfaceId);
        // PhysicalAddress.ToString gives hex digits with no separators, so the dashes are removed
        // from the service's form before comparing.
        Assert.Equal(nic.GetPhysicalAddress().ToString(), added.macAddress.Replace("-", ""));
    }

    [Fact]
    public async Task SelectInterface_GoesOnlineAndOffline_AndSettingsFollow()
    {
        var interfaceId = service.FirstEnabledInterface();
        var adapter = service.Adapters.NetworkStateAdapter;
        using var state = new EventRecorder<ControllerEventReceivedEventArgs>(adapter);

        // Index 0 is the primary controller.
        await adapter.SetNetworkInterfaces(new() { [0] = interfaceId });
        state.WaitFor(e => e.SelectedInterfaceChangedEvent is { Index: 0 } s && s.InterfaceId == interfaceId);
        state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: true });
        Assert.Contains(interfaceId, File.ReadAllText(service.SettingsFile));

        // The same interface for both controllers is refused.
        await Assert.ThrowsAsync<CommunicationException>(() => adapter.SetNetworkInterfaces(new() { [0] = interfaceId, [1] = interfaceId }));

        // An empty id clears the primary's interface. That takes the controller offline and drops
        // the id from the settings file.
        await adapter.SetNetworkInterfaces(new() { [0] = "" });
        state.WaitFor(e => e.StatusChangedEvent is { Index: 0, IsOnline: false });
        Assert.DoesNotContain(interfaceId, File.ReadAllText(service.SettingsFile));
    }
}
