using CommunityToolkit.Mvvm.ComponentModel;
using Model.Controller;

namespace ViewModels.CommonObservables;

/// <summary>
/// A device configuration as listed in the views; its selection flag can change there.
/// </summary>
public partial class ObservableConfiguration : ObservableObject, IConfiguration
{
    [ObservableProperty]
    private bool _isSelected;

    public ObservableConfiguration(IConfiguration configuration)
    {
        Index = configuration.Index;
        Name = configuration.Name;
        _isSelected = configuration.IsSelected;
    }

    public uint Index { get; }

    public string Name { get; }
}
