/*
 * Wraps a NetSparkleUpdater updater behind IUpdateService. It picks an appcast by operating
 * system, checks download signatures with Ed25519 and runs a background check loop every 30
 * minutes. The UpdateDetected handler stores the latest detected update, and AvailableVersion,
 * SkipAvailableVersion, TryDownloadReleaseNotes, TryDownloadUpdate and ScheduleUpdateOnClose all
 * read that stored state. Each of those methods does nothing useful until a check, from the loop
 * or from CheckUpdates, has stored a newer version. Loop start and finish events toggle the
 * checking flag and are passed on as this service's own events.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Model.AutoUpdate;
using NetSparkleUpdater;
using NetSparkleUpdater.Enums;
using NetSparkleUpdater.Events;
using NetSparkleUpdater.Interfaces;
using NetSparkleUpdater.SignatureVerifiers;
using NLog;
using Sentry;

namespace TelbeVo.Services.AutoUpdate
{
    public class SparkleUpdateService : IUpdateService
    {
        private readonly NetSparkleUpdater.SparkleUpdater _sparkle;
        private readonly ReleaseNotesGrabber _releaseNotesGrabber;
        /// <summary>
        /// Stays null until UpdateDetected accepts a version different from the installed one, and
        /// SkipAvailableVersion resets it to null.
        /// </summary>
        private UpdateDetectedEventArgs _lastUpdateDetectedEventArgs;
        /// <summary>
        /// Set when an update is detected, to where its installer would be saved, and again from
        /// DownloadFinished with the real path.
        /// </summary>
        private string _downloadPath;
        /// <summary>
        /// Set by the loop events and by CheckUpdates, so a manual check is refused while any check
        /// is running.
        /// </summary>
        private bool _isCheckingUpdate;
        
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private static readonly string _windowsAppCastUrl = "https://updates.example/releases/download/Autoupdate/appcast_windows.xml";
        private static readonly string _macAppCastUrl = "https://updates.example/releases/download/Autoupdate/appcast_mac.xml";
        private static readonly string _publicKey = "igklS2mzG3D9p/N0TOhV6Iq7zb8gaJMk0QtYKsLevFA=";
        /// <summary>
        /// Fallback for a null version string, so new Version never receives null; "0.0.0" parses
        /// as 0.0.0.
        /// </summary>
        private static readonly string _defaultVersionString = "0.0.0";
        private static readonly TimeSpan _updateCheckFrequency = TimeSpan.FromMinutes(30.0);

        
        public event EventHandler BackgroundCheckStarted;
        public event EventHandler BackgroundCheckPerformed;

        public UpdateVersionInfo AvailableVersion {
            get {
                // The null-conditional chain yields null both when nothing was detected and when
                // the latest item has no version.
                if (_lastUpdateDetectedEventArgs?.LatestVersion?.Version == null) {
                    return null;
                }

                return new UpdateVersionInfo(_lastUpdateDetectedEventArgs.LatestVersion.Version);
            }
        }

        public bool IsInstallerAvailable => _downloadPath is not null && File.Exists(_downloadPath);
        
        /// <summary>
        /// A null InstalledVersion falls back to 0.0.0, and "1.2.3" becomes Version 1.2.3.
        /// </summary>
        public Version CurrentVersion => new Version(_sparkle.Configuration.InstalledVersion ?? _defaultVersionString);

        public bool IsCheckingUpdate => _isCheckingUpdate;

        public SparkleUpdateService()
        {
            // The OnlyVerifySoftwareDownloads mode is used with the embedded Ed25519 public key.
            _sparkle = new NetSparkleUpdater.SparkleUpdater(ResolveAppCastUrl(), new Ed25519Checker(SecurityMode.OnlyVerifySoftwareDownloads, _publicKey)) {
                AppCastDataDownloader = new TorvimexAppCastDownloader(),
                CheckServerFileName = false
            };

            // The grabber is given the updater's own signature verifier.
            _releaseNotesGrabber = new ReleaseNotesGrabber(SparkleUtils.ReleaseNotesTemplate, null, _sparkle.SignatureVerifier);

            _sparkle.UpdateDetected += async (s, e) =>
            {
                // If the latest version equals the installed one, nothing is stored, so
                // AvailableVersion keeps any earlier value.
                if (ShouldIgnoreNewVersion(e))
                {
                    _logger.Info("Update detected: with latest version: " + e.LatestVersion.Version);
                    return;
                }
                
                _logger.Info($"Update detected: available appcasts:{e.AppCastItems.Count}, with latest version: {e.LatestVersion.Version}");

                _lastUpdateDetectedEventArgs = e;
                // The path is stored only to let IsInstallerAvailable tell whether the installer
                // file already exists.
                _downloadPath = await _sparkle.GetDownloadPathForAppCastItem(e.LatestVersion);
            };
            _sparkle.LoopStarted += (s) =>
            {
                _logger.Info("Update background check started...");
                _isCheckingUpdate = true;
                BackgroundCheckStarted?.Invoke(this, EventArgs.Empty);
            };
            _sparkle.LoopFinished += (s, updateFound) =>
            {
                _logger.Info("Update background check finished.");
                _isCheckingUpdate = false;
                BackgroundCheckPerformed?.Invoke(this, EventArgs.Empty);
            };
        }

        public void StartBackgroundCheck() {
            // The guard keeps a second loop from being started while one is running.
            if (_sparkle.IsUpdateLoopRunning == false) {
                _sparkle.StartLoop(true, true, _updateCheckFrequency);
            }
        }

        public void StopBackgroundCheck() {
            if (_sparkle.IsUpdateLoopRunning) {
                _sparkle.StopLoop();
            }
        }

        public async Task<UpdateCheckResult> CheckUpdates() {
            _logger.Info("Manual update check requested...");
            // An overlapping request returns a result built with false and performs no check.
            if (IsCheckingUpdate) {
                return new UpdateCheckResult(false);
            }

            _isCheckingUpdate = true;
            // UpdateDetected may fire during this call and replace the stored update state.
            var updateInfo = await _sparkle.CheckForUpdatesQuietly(true);
            _isCheckingUpdate = false;

            _logger.Info($"Update check finished with result = {updateInfo.Status}");
            // The result flag is true only for CouldNotDetermine; for example, UpdateAvailable
            // gives false.
            return new UpdateCheckResult(updateInfo.Status == UpdateStatus.CouldNotDetermine);
        }

        public void SkipAvailableVersion() {
            // Clearing the stored state makes AvailableVersion return null and makes the download
            // methods refuse until a new detection.
            var version = _lastUpdateDetectedEventArgs?.LatestVersion.Version;
            if (version is not null) {
                _sparkle.Configuration.SetVersionToSkip(version);
                _lastUpdateDetectedEventArgs = null;
            }
        }

        public async Task<ReleaseNotesDownloadResult> TryDownloadReleaseNotes(UpdateVersionInfo versionInfo) {
            // Each item's version string is parsed, and a null one counts as 0.0.0. Version
            // equality compares every component, so "1.2" (build -1) does not match 1.2.0.
            var targetItem = _lastUpdateDetectedEventArgs?.AppCastItems.Find(i => new Version(i.Version ?? _defaultVersionString).Equals(versionInfo.Version));
            if (_lastUpdateDetectedEventArgs is not null && targetItem is not null) {
                try {
                    // Only HttpRequestException is turned into a failed result; other exceptions
                    // reach the caller.
                    var releaseNotes = await _releaseNotesGrabber.DownloadAllReleaseNotes(_lastUpdateDetectedEventArgs.AppCastItems, targetItem);
                    return new ReleaseNotesDownloadResult(releaseNotes);
                }
                catch (HttpRequestException exception) {
                    _logger.Error(exception, "Exception thrown during downloading release notes");
                    return new ReleaseNotesDownloadResult(exception);
                }
            }
            
            _logger.Warn($"Couldn't download release notes because either _lastUpdateDetectedEventArgs or targetItem is null");
            // Missing state or no matching item gives a result that wraps ArgumentException
            // instead of throwing.
            return new ReleaseNotesDownloadResult(new ArgumentException($"Couldn't find release notes for version {versionInfo?.Version}"));
        }

        public Task<string> TryDownloadUpdate() {
            return TryDownloadUpdate(null, CancellationToken.None);
        }

        public Task<string> TryDownloadUpdate(IProgress<UpdateDownloadProgress> progress, CancellationToken cancellationToken = default) {
            if (_lastUpdateDetectedEventArgs is null) {
                _logger.Warn("Cannot download installer because _lastUpdateDetectedEventArgs is null");
                // Returns an already completed task with null when no update has been detected.
                return Task.FromResult<string>(null);
            }

            // The background loop is stopped before the download begins.
            _sparkle.StopLoop();
            // The task completes with the installer path on success or null on error, driven by
            // the handlers below.
            var tsc = new TaskCompletionSource<string>();
            // Cancelling the token asks the updater to cancel the file download.
            cancellationToken.Register(() => { _sparkle.CancelFileDownload(); });
        
            _sparkle.DownloadMadeProgress += (s, item, e) => { progress?.Report(new UpdateDownloadProgress(e.ProgressPercentage)); };
            _sparkle.DownloadFinished += (s, path) => {
                _logger.Info("Installer downloaded successfully (" + path + ")");
                // The error handler is detached once the download has finished.
                _sparkle.DownloadHadError -= OnDownloadHadError;
                tsc.TrySetResult(path);
                _downloadPath = path;
            };
            _sparkle.DownloadHadError += OnDownloadHadError;

            // Starts downloading the latest item; completion arrives only through the events
            // above.
            _sparkle.InitAndBeginDownload(_lastUpdateDetectedEventArgs.LatestVersion);

            return tsc.Task;

            // A local function is used so the handler can unsubscribe itself and delete the
            // partial file.
            void OnDownloadHadError(AppCastItem item, string path, Exception exception) {
                _logger.Error(exception, "Download error occured (" + path + ")");
                _sparkle.DownloadHadError -= OnDownloadHadError;
                TryRemoveInstaller(path);
                tsc.TrySetResult(null);
            }
        }

        public void ScheduleUpdateOnClose() {
            if (_sparkle is null || _lastUpdateDetectedEventArgs is null) {
                return;
            }

            // Only a classic desktop lifetime gets the hook; other lifetimes leave shutdown
            // unchanged.
            var lifetime = (Avalonia.Application.Current as App).ApplicationLifetime;
            if (lifetime is Avalonia.Controls.ApplicationLifetimes.IClassicDesktopStyleApplicationLifetime desktop) {
                desktop.ShutdownRequested += (s, e) => {
                    // The shutdown request is cancelled so the installer can run, and the
                    // CloseApplication callback then shuts down with exit code 0.
                    e.Cancel = true;

                    _sparkle.CloseApplication += () => {
                        desktop.Shutdown(0);
                    };
                    _sparkle.InstallUpdate(_lastUpdateDetectedEventArgs.LatestVersion, _downloadPath);
                };
            }
        }

        private void TryRemoveInstaller(string path) {
            _logger.Info("Trying to remove downloaded installer (" + path + ")...");
            // A missing file is only logged as a warning.
            if (File.Exists(path) is false) {
                _logger.Warn("Installer does not exist");
                return;
            }

            try {
                File.Delete(path);
            }
            catch (Exception exception) when (exception is IOException or UnauthorizedAccessException) {
                _logger.Error(exception, "Couldn't remove installer");
                SentrySdk.CaptureException(exception);
            }
        }

        private string ResolveAppCastUrl() {
            // macOS gets the mac appcast; every other OS, including Linux, gets the Windows one.
            return OperatingSystem.IsMacOS() ? _macAppCastUrl : _windowsAppCastUrl;
        }

        private bool ShouldIgnoreNewVersion(UpdateDetectedEventArgs e) {
            var installedVersion = SemVerLike.Parse(_sparkle.Configuration.InstalledVersion);
            var latestVersion = SemVerLike.Parse(e.LatestVersion.Version);
            // Only the parsed Version parts are compared, so "1.4.0" and "1.4.0" count as the same
            // and the update is ignored.
            return installedVersion.Version.Equals(latestVersion.Version);
        }
    }
}
