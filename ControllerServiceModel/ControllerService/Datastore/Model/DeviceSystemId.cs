using ControllerServiceModel;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService.Datastore.Model
{
    /// <summary>
    /// There are different "entities" related to device system IDS
    /// 1) <see cref="ControllerServiceModel.SystemId"/> -- defines a numeric identifier with its human-readable name
    /// 2) <see cref="ControllerService.Datastore.Model.DeviceSystemId"/> this class is meant to indicate a field on a device's configuration which
    ///                            can be used to specify the device system that it should currently use.
    /// </summary>
    public class DeviceSystemId : IDeviceSystemId
    {
        /// <summary>
        /// Only NotSupported uses this, which leaves SystemId and Name null.
        /// </summary>
        private DeviceSystemId() { }

        /// <summary>
        /// Constructor taking all values to be set
        /// </summary>
        public DeviceSystemId(ulong systemId, string name)
        {
            IsSupported = true;
            SystemId = systemId;
            Name = name;

            // A null or empty name becomes "System " plus the Utils.ToHex form of the id, so this
            // constructor never leaves Name empty.
            if (string.IsNullOrEmpty(name))
            {
                Name = $"System {Utils.ToHex(systemId)}";
            }
        }

        /// <summary>
        /// Both factories return a new instance on each access, so changing one never affects
        /// another.
        /// </summary>
        public static DeviceSystemId NotSupported
        {
            get => new()
            {
                IsSupported = false
            };
        }

        public static DeviceSystemId Default
        {
            get => new(0, "Default");
        }

        public bool IsSupported { get; init; }
        public ulong? SystemId { get; set; }
        public string Name { get; set; }
    }
}
