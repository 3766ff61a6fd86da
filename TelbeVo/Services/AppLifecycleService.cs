using System.Diagnostics;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

/// <summary>
/// Exit closes the main window (which asks about unsaved offline work first and ends the app);
/// Restart starts the app again with the same arguments, then exits.
/// </summary>
public class AppLifecycleService : IAppLifecycleService
{
    public void Exit()
    {
        App.Current.MainWindow?.Close();
    }

    public void Restart()
    {
        var processPath = Environment.ProcessPath!;
        var args = Environment.GetCommandLineArgs();
        var startInfo = new ProcessStartInfo(processPath);
        // Run through "dotnet TelbeVo.dll", the first argument is the app's dll and must be passed on.
        var isHostedByDotnet = Path.GetFileNameWithoutExtension(processPath) == "dotnet";
        foreach (var arg in isHostedByDotnet ? args : args.Skip(1))
        {
            startInfo.ArgumentList.Add(arg);
        }

        Process.Start(startInfo);
        Exit();
    }
}
