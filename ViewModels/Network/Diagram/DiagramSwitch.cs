using Model.Controller;

namespace ViewModels.Network.Diagram
{
    /// <summary>
    /// A hop on an entity's path that is no known entity, named by the vendor of its clock identity.
    /// </summary>
    public class DiagramSwitch : DiagramDevice
    {
        public DiagramSwitch(string vendor, ClockId clockIdentity, ClockId grandmasterClockId)
            : base(clockIdentity, grandmasterClockId)
        {
            Vendor = vendor;
            IsPtpGrandLeader = clockIdentity == grandmasterClockId;
        }

        public string Vendor { get; }

        public override string Name => Vendor;

        public override bool IsActingLikeSwitch => true;
    }
}
