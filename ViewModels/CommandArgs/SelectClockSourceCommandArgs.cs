/*
 * Carries the device and the clock source chosen for it.
 */
using Model.Controller;
using ViewModels.CommonObservables;

namespace ViewModels.CommandArgs;

public record SelectClockSourceCommandArgs(ObservableDevice Device, ClockSource ClockSource);
