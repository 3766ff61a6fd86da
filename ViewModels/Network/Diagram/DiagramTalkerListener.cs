/*
 * Diagram entity that both talks and listens; it adds no members beyond its constructors.
 */
using Model;
using Model.SystemId;

namespace ViewModels.Network.Diagram
{
    public class DiagramTalkerListener : DiagramEntity
    {
        public DiagramTalkerListener(IDevice device, ushort avbInterfaceIndex, IDeviceSystemService deviceSystemService)
            : base(device, avbInterfaceIndex, deviceSystemService)
        {
        }

        /// <summary>
        /// Builds a new entity for the same device and AVB interface. That entity reads fresh
        /// values and subscribes to the device's events on its own.
        /// </summary>
        protected DiagramTalkerListener(DiagramTalkerListener other)
            : base(other)
        {
        }
    }
}
