/*
 * Opens files or URIs with the operating system's default handler. One variant resolves a path
 * relative to the application base directory, and when that file is missing it logs a warning
 * instead of launching.
 */
using System.ComponentModel;
using System.Diagnostics;
using NLog;
using Sentry;
using ViewModels.Services.Interfaces;

namespace TelbeVo.Services;

public class ProcessLaunchService : IProcessLaunchService
{
    private readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public void OpenRelativeToExec(string assetPath)
    {
        // Path.Join concatenates even when assetPath is rooted, unlike Path.Combine, so the result
        // always starts with the base directory.
        var fullPath = Path.Join(AppContext.BaseDirectory ?? "", assetPath);
        if (!File.Exists(fullPath))
        {
            _logger.Warn($"Cannot open file because it does not exist: {fullPath}");
            return;
        }

        Open(fullPath);
    }

    public void Open(string uri)
    {
        try
        {
            // UseShellExecute lets the OS choose the handler for URLs and documents. Only
            // FileNotFoundException and Win32Exception are caught and sent to Sentry; other
            // exceptions propagate to the caller.
            Process.Start(new ProcessStartInfo
            {
                FileName = uri,
                UseShellExecute = true,
            });
        }
        catch (Exception ex) when(ex is FileNotFoundException or Win32Exception)
        {
            // no browser or file browser or file on Windows :(
            SentrySdk.CaptureException(ex);
        }
    }
}
