/*
 * Immutable snapshot pairing one AVB interface of an entity with the gPTP grandmaster id it
 * reports; as a readonly struct it is copied by value.
 */
namespace ControllerServiceModel.Datastore
{
    public readonly struct AvbInterfaceGrandmasterStatus
    {
        public AvbInterfaceGrandmasterStatus(ulong entityID, ushort interfaceIndex, ulong grandMasterID)
        {
            EntityID = entityID;
            InterfaceIndex = interfaceIndex;
            GPTPGrandmasterId = grandMasterID;
        }
        public ulong EntityID { get; }
        public ushort InterfaceIndex { get; }
        public ulong GPTPGrandmasterId { get; }
    }
}
