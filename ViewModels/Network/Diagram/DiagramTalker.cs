/*
 * Diagram entity for a talker; it adds no members and passes its arguments straight to
 * DiagramEntity.
 */
using Model;
using Model.SystemId;

namespace ViewModels.Network.Diagram
{
    public class DiagramTalker : DiagramEntity
    {
        public DiagramTalker(IDevice device, ushort avbInterfaceIndex, IDeviceSystemService deviceSystemService)
            : base(device, avbInterfaceIndex, deviceSystemService)
        {
        }
    }
}
