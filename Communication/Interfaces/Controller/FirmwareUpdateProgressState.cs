namespace Communication.Interfaces.Controller;

/// <summary>
/// The second set of names (Started, UploadProgress, …) is the one the upgrade dialog reads; each
/// equals the matching state of the first set.
/// </summary>
public enum FirmwareUpdateProgressState
{
    Starting,
    StartError,
    Uploading,
    UploadError,
    Storing,
    StoreError,
    Complete,
    Started = Starting,
    StartFailed = StartError,
    UploadProgress = Uploading,
    UploadFailed = UploadError,
    StoreProgress = Storing,
    StoreFailed = StoreError,
    Finished = Complete,
}
