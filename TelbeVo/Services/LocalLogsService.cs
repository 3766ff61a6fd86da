/*
 * Locates the NLog file logs of the front end and the back-end service, and bundles them into a
 * zip file together with an optional event log, network dump and machine info. The log folder
 * comes from the first file target in the NLog configuration, and files are told apart by
 * substrings in their names. ExportToZipFile runs on the thread pool. It gathers everything in a
 * random temp folder, zips that folder to the target path and deletes it. It raises
 * ExportingStateChanged with true before the work and false after it, whether or not the export
 * succeeded.
 */
using System.Diagnostics;
using System.IO.Compression;
using Microsoft.Win32;
using Model.Controller;
using Model.Logging;
using Model.MessageCenter;
using NLog;
using NLog.Config;
using NLog.Targets;
using Sentry;
using ViewModels.Utils;

namespace TelbeVo.Services;

public class LocalLogsService : ILocalLogsService
{
    /// <summary>
    /// Returned in place of a CPU name when the lookup throws or yields no value.
    /// </summary>
    private static readonly string _cannotGetCpuError = "Could not retrieve cpu name";

    private readonly IMessageCenterService _messageCenterService;
    private readonly IControllerService _controllerService;

    /// <summary>
    /// Written only through OnExportingStateChanged, on the export task's thread, and read through
    /// IsCurrentlyExporting.
    /// </summary>
    private bool _isExporting;

    public LocalLogsService(IMessageCenterService messageCenterService, IControllerService controllerService)
    {
        _messageCenterService = messageCenterService;
        _controllerService = controllerService;
    }

    public event EventHandler<LocalLogsExportingStateChangedEventArgs> ExportingStateChanged;

    public bool IsCurrentlyExporting => _isExporting;

    /// <summary>
    /// The short pair is matched against the rendered file names of the configured NLog targets.
    /// The longer pair is matched against the names of files found on disk in the log folder.
    /// </summary>
    private static readonly string _currentFrontendFileDeterminant = "Front";
    private static readonly string _currentBackendFileDeterminant = "Service";
    private static readonly string _frontendFileDeterminant = "CalvetroFront";
    private static readonly string _backendFileDeterminant = "CalvetroService";

    /// <summary>
    /// Returns null when there is no NLog configuration or no file target with a non-blank name,
    /// since Path.GetDirectoryName(null) returns null.
    /// </summary>
    public string GetCurrentLogsFolder()
    {
        var logPath = GetCurrentLoggingFile(_ => true);
        return Path.GetDirectoryName(logPath);
    }

    public string GetCurrentFrontendLogsFile() =>
        GetCurrentLoggingFile(s => s.Contains(_currentFrontendFileDeterminant));

    public string GetCurrentBackendLogsFile() =>
        GetCurrentLoggingFile(s => s.Contains(_currentBackendFileDeterminant));

    /// <summary>
    /// The newest file by creation time is taken as the current one, so Skip(1) yields the second
    /// newest. For files created at 10:00, 11:00 and 12:00 it returns the 11:00 file. It returns
    /// null when fewer than two files match.
    /// </summary>
    public string GetPreviousFrontendLogsFile() => GetLogsFiles(f =>
            Path.GetFileNameWithoutExtension(f).Contains(_frontendFileDeterminant))
        .OrderByDescending(File.GetCreationTime).Skip(1).FirstOrDefault();

    public string GetPreviousBackendLogsFile() => GetLogsFiles(f =>
            Path.GetFileNameWithoutExtension(f).Contains(_backendFileDeterminant))
        .OrderByDescending(File.GetCreationTime).Skip(1).FirstOrDefault();

    /// <summary>
    /// Keeps only files created strictly after startDate. With DateTimeOffset.MinValue every
    /// matching file passes.
    /// </summary>
    public IList<string> GetFrontendLogsFiles(DateTimeOffset startDate) => GetLogsFiles(f =>
        Path.GetFileNameWithoutExtension(f).Contains(_frontendFileDeterminant) &&
        new DateTimeOffset(File.GetCreationTime(f)) > startDate);

    public IList<string> GetBackendLogsFiles(DateTimeOffset startDate) => GetLogsFiles(f =>
        Path.GetFileNameWithoutExtension(f).Contains(_backendFileDeterminant) &&
        new DateTimeOffset(File.GetCreationTime(f)) > startDate);

    public async Task<StaticInfo> GetStaticInfo()
    {
        return new StaticInfo
        {
            AppInfo = new AppInfo
            {
                Version = AppVersionUtils.VersionString,
            },
            RuntimeInfo = new RuntimeInfo
            {
                ClrVersion = Environment.Version.ToString(),
            },
            SystemInfo = new SystemInfo
            {
                Is64Bit = Environment.Is64BitOperatingSystem,
                OsVersion = Environment.OSVersion.VersionString,
            },
            HardwareInfo = new HardwareInfo { Cpu = await TryGetCpuName() },
            DisplayInfo = GetDisplayInfo(),
        };
    }

    public Task ExportToZipFile(string path, TimeSpan period, ExportLocalLogsDetails exportDetails)
    {
        /* Temp export folder(folder to store result zip) structure:
         * -export
         *  - EventLog.csv - export all evenlog meesages
         *  - StaticInfo.json - static info computer. It has information about os, cpu and etc.
         *  - NetworkDump.mmns - network dump file with all data, which was setted on computer in network plc's
         *  - log files from milanservice and milanfront
         */
        return Task.Run(async () =>
        {
            // Raised on a worker thread, so subscribers that touch the UI must marshal to it.
            OnExportingStateChanged(true);

            // TimeSpan.MaxValue means all logs; subtracting it from Now would overflow and throw,
            // so it maps to MinValue. A period of two days at 14:00 gives a start of 14:00 two
            // days earlier.
            var startDate = period == TimeSpan.MaxValue ? DateTimeOffset.MinValue : DateTimeOffset.Now - period;
            // A random file name without its extension gives each export its own folder under the
            // system temp path.
            var tempPath = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));

            try
            {
                Directory.CreateDirectory(tempPath);

                if (exportDetails.ShouldExportNetworkDump)
                {
                    var networkFile = Path.Combine(tempPath, "NetworkDump.mmns");
                    await _controllerService.ExportNetworkState(networkFile, true);
                }

                if (exportDetails.ShouldExportEventLogs)
                {
                    var messageFile = Path.Combine(tempPath, "EventLog.csv");
                    await _messageCenterService.SaveMessages(new Uri(messageFile));
                }

                if (exportDetails.ShouldExportAppLogs)
                {
                    var currentAppLogs = GetFrontendLogsFiles(startDate);
                    foreach (var f in currentAppLogs)
                    {
                        // Files are copied flat into the temp folder under their own names.
                        // File.Copy without overwrite throws if that name is already present.
                        File.Copy(f, Path.Combine(tempPath, Path.GetFileName(f)));
                    }

                    var currentServiceLogs = GetBackendLogsFiles(startDate);
                    foreach (var f in currentServiceLogs)
                    {
                        File.Copy(f, Path.Combine(tempPath, Path.GetFileName(f)));
                    }
                }

                if (exportDetails.ShouldExportSystemInfo)
                {
                    var staticInfo = await GetStaticInfo();
                    var staticInfoJson = System.Text.Json.JsonSerializer.Serialize(staticInfo);
                    await File.WriteAllTextAsync(Path.Combine(tempPath, "StaticInfo.json"), staticInfoJson);
                }

                // ZipFile.CreateFromDirectory throws when the destination exists, so any existing
                // file at the path is deleted first.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }

                ZipFile.CreateFromDirectory(tempPath, path);
            }
            finally
            {
                // A cleanup failure is sent to Sentry and swallowed. This keeps it from masking an
                // export exception or skipping the false state event.
                try
                {
                    Directory.Delete(tempPath, true);
                }
                catch (Exception ex)
                {
                    SentrySdk.CaptureException(ex);
                }

                OnExportingStateChanged(false);
            }
        });
    }

    /// <summary>
    /// Yields an empty list when there is no main window. Each resolution shows full bounds, then
    /// working area, e.g. "1920x1080 (1920x1040)".
    /// </summary>
    private DisplayInfo GetDisplayInfo() => new()
    {
        Screens = (App.Current.MainWindow?.Screens.All.Select(s => new ScreenInfo
        {
            Name = s.DisplayName,
            IsPrimary = s.IsPrimary,
            Scale = s.Scaling,
            Resolution = $"{s.Bounds.Width}x{s.Bounds.Height} ({s.WorkingArea.Width}x{s.WorkingArea.Height})",
        }).ToList()) ?? [],
    };

    /// <summary>
    /// On any OS other than macOS and Windows it returns a fixed text instead of probing.
    /// </summary>
    private static async Task<string> TryGetCpuName()
    {
        if (OperatingSystem.IsMacOS())
        {
            return await TryGetMacOsCpuName();
        }

        if (OperatingSystem.IsWindows())
        {
            return TryGetWindowsCpuName();
        }

        return "Not supported OS";
    }

    private static string TryGetWindowsCpuName()
    {
        try
        {
            // Reads processor 0's name from the registry. A missing key or a non-string value
            // yields the error text.
            return Registry.LocalMachine
                .OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0\")
                ?.GetValue("ProcessorNameString") as string ?? _cannotGetCpuError;
        }
        catch (Exception e)
        {
            SentrySdk.CaptureException(e);
            return _cannotGetCpuError;
        }
    }

    private static async Task<string> TryGetMacOsCpuName()
    {
        try
        {
            var processStartInfo = new ProcessStartInfo
            {
                FileName = "/usr/sbin/sysctl",
                Arguments = "-n machdep.cpu.brand_string",
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true,
            };

            using var process = Process.Start(processStartInfo);
            if (process == null)
            {
                return _cannotGetCpuError;
            }

            // Waits for sysctl to exit, then reads its output; Trim removes the trailing newline.
            await process.WaitForExitAsync();
            var output = await process.StandardOutput.ReadToEndAsync();
            return output.Trim();
        }
        catch (Exception e)
        {
            SentrySdk.CaptureException(e);
            return _cannotGetCpuError;
        }
    }

    /// <summary>
    /// Renders each file target's layout with a null log event. Among those passing the predicate
    /// it returns the first non-blank name, or null when NLog has no configuration.
    /// </summary>
    private static string GetCurrentLoggingFile(Predicate<string> predicate)
    {
        var logConfig = LogManager.Configuration;
        return logConfig?.AllTargets.OfType<FileTarget>().Select(x => x.FileName.Render(LogEventInfo.CreateNullEvent()))
            .Where(s => predicate(s))
            .FirstOrDefault(x => !String.IsNullOrWhiteSpace(x));
    }

    /// <summary>
    /// Lists only files directly in the current log folder whose extension is exactly ".log", with
    /// case-sensitive comparison. Returns an empty list when the folder can't be determined.
    /// </summary>
    private static List<string> GetLogsFiles(Predicate<string> predicate)
    {
        var logPath = GetCurrentLoggingFile(s => true);
        var directory = Path.GetDirectoryName(logPath);
        if (directory == null)
        {
            return new List<string>();
        }

        return Directory.GetFiles(directory)
            .Where(f => Path.GetExtension(f) == ".log")
            .Where(f => predicate(f)).ToList();
    }

    /// <summary>
    /// The flag is updated before the event is raised, so handlers reading IsCurrentlyExporting see
    /// the new state.
    /// </summary>
    private void OnExportingStateChanged(bool isExporting)
    {
        _isExporting = isExporting;
        ExportingStateChanged?.Invoke(this, new LocalLogsExportingStateChangedEventArgs(isExporting));
    }
}
