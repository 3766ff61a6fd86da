using Avalonia.Controls;
using Avalonia.Controls.Templates;
using ViewModels.Devices;

namespace TelbeVo.Controls.Devices;

/// <summary>
/// Row template of the Devices table for non-Calvetro devices: Template builds their whole row.
/// </summary>
public class NonCalvetroTemplateSelector : IDataTemplate
{
    public IDataTemplate? Template { get; set; }

    public bool Match(object? data) =>
        data is DevicesTabObservableDevice device && device.CalvetroCompliance == Model.CalvetroCompliance.NonCalvetro;

    public Control? Build(object? param) => Template?.Build(param);
}
