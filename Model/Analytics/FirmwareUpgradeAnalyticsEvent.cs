/*
 * Analytics events for the stages of one device's firmware upgrade.
 */
namespace Model.Analytics;

public enum FirmwareUpgradeAnalyticsEvent
{
    UpdatePreparedDevice,
    UpdateStartedDevice,
    UpdateSucceededDevice,
    UpdateFailedDevice,
    UpdateAbortedDevice
}
