using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// Anything placed on the network diagram: devices and the boxes drawn beside them.
    /// </summary>
    public abstract class DiagramItem : ObservableObject
    {
    }
}
