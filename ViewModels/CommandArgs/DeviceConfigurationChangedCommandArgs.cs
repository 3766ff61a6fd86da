/*
 * Carries the device and the configuration chosen for it.
 */
using Model.Controller;
using ViewModels.CommonObservables;

namespace ViewModels.CommandArgs;

public record DeviceConfigurationChangedCommandArgs(ObservableDevice Device, IConfiguration Configuration);
