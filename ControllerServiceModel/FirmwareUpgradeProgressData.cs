/*
 * Immutable, value-equal snapshot of a firmware upgrade's current state and progress.
 */
namespace ControllerServiceModel
{
    public record FirmwareUpgradeProgressData(FirmwareUpgradeProgressState State, float Progress);
}
