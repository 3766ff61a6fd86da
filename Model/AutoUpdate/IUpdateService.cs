/*
 * Checks for newer application versions, either on demand through CheckUpdates or through a
 * background check whose start and completion each raise an event. It also downloads release notes
 * and installers. Both TryDownloadUpdate overloads return a nullable string, and the second adds
 * progress reporting and cancellation.
 */
namespace Model.AutoUpdate;

public interface IUpdateService
{
    event EventHandler BackgroundCheckStarted;
    event EventHandler BackgroundCheckPerformed;

    Version CurrentVersion { get; }
    UpdateVersionInfo? AvailableVersion { get; }
    bool IsInstallerAvailable { get; }
    bool IsCheckingUpdate { get; }
    void StartBackgroundCheck();
    void StopBackgroundCheck();
    Task<UpdateCheckResult> CheckUpdates();
    void SkipAvailableVersion();
    Task<ReleaseNotesDownloadResult> TryDownloadReleaseNotes(UpdateVersionInfo versionInfo);
    Task<string?> TryDownloadUpdate();
    Task<string?> TryDownloadUpdate(IProgress<UpdateDownloadProgress> progress, CancellationToken cancellationToken = default);
    void ScheduleUpdateOnClose();
}
