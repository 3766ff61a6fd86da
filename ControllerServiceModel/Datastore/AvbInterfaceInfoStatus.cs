/*
 * Immutable snapshot of whether one AVB interface, picked by entity id and interface index, is
 * online; as a readonly struct it is copied by value.
 */
namespace ControllerServiceModel.Datastore
{
    public readonly struct AvbInterfaceInfoStatus
    {
        public AvbInterfaceInfoStatus(ulong entityID, ushort interfaceIndex, bool isOnline)
        {
            EntityID = entityID;
            InterfaceIndex = interfaceIndex;
            IsOnline = isOnline;
        }
        public ulong EntityID { get; }
        public ushort InterfaceIndex { get; }
        public bool IsOnline { get; }
    }
}
