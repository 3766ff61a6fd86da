/*
 * Diagram entity for a listener; it adds no members and passes its arguments straight to
 * DiagramEntity.
 */
using Model;
using Model.SystemId;

namespace ViewModels.Network.Diagram
{
    public class DiagramListener : DiagramEntity
    {
        public DiagramListener(IDevice device, ushort avbInterfaceIndex, IDeviceSystemService deviceSystemService)
            : base(device, avbInterfaceIndex, deviceSystemService)
        {
        }
    }
}
