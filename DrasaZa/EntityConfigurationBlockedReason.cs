/*
 * Lists reasons an entity configuration is blocked; None (0) means no block.
 */
namespace DrasaZa;

public enum EntityConfigurationBlockedReason
{
    None = 0,
    Offline = 1,
    TalkerOffline = 2,
    AcquiredByOther = 3,
    BoundEntityAcquiredByOther = 4,
    TalkerConfigPending = 5,
    StreamIsRunning = 6,
}
