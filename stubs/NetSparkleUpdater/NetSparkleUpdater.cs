// Stand-in for the NetSparkleUpdater auto-update library (NetSparkleUpdater.SparkleUpdater and
// friends), which is not served here. Plain: no update server can be reached, so every check finds
// no update and nothing is downloaded or installed. Only the members that the UI's
// Services/AutoUpdate files call, in the namespaces those files import.
using System.Net.Http;
using System.Reflection;
using NetSparkleUpdater.Downloaders;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Events;
using NetSparkleUpdater.Interfaces;

namespace NetSparkleUpdater
{
    public class AppCastItem
    {
        public string? Version { get; set; }
    }

    public class UpdateInfo
    {
        public UpdateInfo(UpdateStatus status) => Status = status;

        public UpdateStatus Status { get; }
    }

    public class Configuration
    {
        public string? InstalledVersion { get; } = Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3);

        public string? VersionToSkip { get; private set; }

        public void SetVersionToSkip(string version) => VersionToSkip = version;
    }

    public class SparkleUpdater
    {
        /// <summary>
        /// appcastUrl is ignored; the library's updater reads its appcast from that address.
        /// </summary>
        public SparkleUpdater(string appcastUrl, ISignatureVerifier signatureVerifier)
        {
            SignatureVerifier = signatureVerifier;
        }

        public ISignatureVerifier SignatureVerifier { get; }
        public IAppCastDataDownloader? AppCastDataDownloader { get; set; }
        public bool CheckServerFileName { get; set; }
        public Configuration Configuration { get; } = new();
        public bool IsUpdateLoopRunning { get; private set; }

        public event UpdateDetected? UpdateDetected;
        public event LoopStartedOperation? LoopStarted;
        public event LoopFinishedOperation? LoopFinished;
        public event DownloadEvent? DownloadFinished;
        public event DownloadErrorEvent? DownloadHadError;
        public event DownloadProgressEvent? DownloadMadeProgress;
        public event Action? CloseApplication;

        /// <summary>
        /// Runs one check (which finds nothing) and reports the loop as started and finished.
        /// </summary>
        public void StartLoop(bool doInitialCheck, bool forceInitialCheck, TimeSpan checkFrequency)
        {
            // The library runs its checks on a background timer every checkFrequency. Here no
            // timer starts, all three arguments are ignored, both events fire synchronously on the
            // caller's thread, and IsUpdateLoopRunning stays true until StopLoop.
            IsUpdateLoopRunning = true;
            LoopStarted?.Invoke(this);
            LoopFinished?.Invoke(this, false);
        }

        public void StopLoop() => IsUpdateLoopRunning = false;

        public Task<UpdateInfo> CheckForUpdatesQuietly(bool ignoreSkippedVersions) =>
            Task.FromResult(new UpdateInfo(UpdateStatus.UpdateNotAvailable));

        public Task<string> GetDownloadPathForAppCastItem(AppCastItem item) =>
            Task.FromResult(Path.Combine(Path.GetTempPath(), $"update-{item.Version}"));

        /// <summary>
        /// Nothing can be downloaded, so the download fails at once.
        /// </summary>
        public void InitAndBeginDownload(AppCastItem item) =>
            DownloadHadError?.Invoke(item, string.Empty, new HttpRequestException("No update server can be reached."));

        public void CancelFileDownload()
        {
        }

        /// <summary>
        /// installPath is ignored and no installer runs; only CloseApplication is raised, whereas
        /// the library starts the downloaded installer first.
        /// </summary>
        public void InstallUpdate(AppCastItem item, string? installPath) => CloseApplication?.Invoke();
    }

    public class ReleaseNotesGrabber
    {
        public ReleaseNotesGrabber(string releaseNotesTemplate, string? htmlHeadAddition, ISignatureVerifier signatureVerifier)
        {
        }

        /// <summary>
        /// Always returns an empty string without fetching anything, whereas the library downloads
        /// the release notes of the given items.
        /// </summary>
        public Task<string> DownloadAllReleaseNotes(List<AppCastItem> items, AppCastItem latestVersion) =>
            Task.FromResult(string.Empty);
    }

    public class SemVerLike
    {
        private SemVerLike(string version) => Version = version;

        public string Version { get; }

        /// <summary>
        /// Keeps the numeric part before any "-" or "+" suffix.
        /// </summary>
        public static SemVerLike Parse(string? input) =>
            new((input ?? string.Empty).Split('-', '+')[0].Trim());
    }
}

namespace NetSparkleUpdater.Enums
{
    public enum SecurityMode
    {
        OnlyVerifySoftwareDownloads,
    }

    public enum UpdateStatus
    {
        UpdateAvailable,
        UpdateNotAvailable,
        UserSkipped,
        CouldNotDetermine,
    }
}

namespace NetSparkleUpdater.Events
{
    public class UpdateDetectedEventArgs : EventArgs
    {
        public AppCastItem LatestVersion { get; set; } = new();
        public List<AppCastItem> AppCastItems { get; set; } = new();
    }

    public class ItemDownloadProgressEventArgs : EventArgs
    {
        public int ProgressPercentage { get; set; }
    }

    public delegate void UpdateDetected(object sender, UpdateDetectedEventArgs e);
    public delegate void LoopStartedOperation(object sender);
    public delegate void LoopFinishedOperation(object sender, bool updateRequired);
    public delegate void DownloadEvent(AppCastItem item, string path);
    public delegate void DownloadErrorEvent(AppCastItem item, string path, Exception exception);
    public delegate void DownloadProgressEvent(object sender, AppCastItem item, ItemDownloadProgressEventArgs args);
}

namespace NetSparkleUpdater.Interfaces
{
    public interface ISignatureVerifier
    {
    }

    public interface IAppCastDataDownloader
    {
    }
}

namespace NetSparkleUpdater.SignatureVerifiers
{
    public class Ed25519Checker : ISignatureVerifier
    {
        public Ed25519Checker(SecurityMode mode, string publicKey)
        {
        }
    }
}

namespace NetSparkleUpdater.Downloaders
{
    public class WebRequestAppCastDataDownloader : IAppCastDataDownloader
    {
        protected virtual HttpClient CreateHttpClient(HttpClientHandler handler) => new(handler);
    }
}
