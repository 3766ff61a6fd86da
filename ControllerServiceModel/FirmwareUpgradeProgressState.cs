/*
 * Seven distinct progress values of a firmware upgrade, followed by aliases sharing those values.
 * Failed equals StoreError, so it does not match StartError or UploadError.
 */
namespace ControllerServiceModel
{
    public enum FirmwareUpgradeProgressState
    {
        Starting,
        StartError,
        Uploading,
        UploadError,
        Storing,
        StoreError,
        Complete,

        Pending = Starting,
        StartOperationStarted = Starting,
        StartOperationFailed = StartError,
        WriteMemoryInProgress = Uploading,
        WriteMemoryFailed = UploadError,
        StoreAndRebootInProgress = Storing,
        StoreAndRebootFailed = StoreError,
        Failed = StoreError,
        StoreAndRebootFinishedSuccess = Complete,
        Completed = Complete,
    }
}
