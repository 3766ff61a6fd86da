/*
 * Pairs a firmware update state with a floating-point progress value.
 */
namespace Communication.Interfaces.Controller;

public record FirmwareUpdateProgressData(FirmwareUpdateProgressState State, float Progress);
