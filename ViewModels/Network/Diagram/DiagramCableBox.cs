using Model.Controller;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// Box beside an entity's link showing the cable length derived from the propagation delay.
    /// </summary>
    public class DiagramCableBox(PropagationDelay propagationDelay) : DiagramItem
    {
        public PropagationDelay PropagationDelay { get; } = propagationDelay;
    }
}
