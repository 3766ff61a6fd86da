/*
 * Describes a device's system ID: either a supported ID with a display name, or the NotSupported
 * marker with no ID.
 */
using ControllerServiceModel.Datastore.Model;
using ControllerServiceModel;

namespace DrasaZa
{
    public class DeviceSystemId : IDeviceSystemId
    {
        private DeviceSystemId()
        {

        }

        public DeviceSystemId(ulong systemId, string name)
        {
            IsSupported = true;
            SystemId = systemId;
            Name = name;

            // A null or empty name is replaced by "System " plus the ID formatted by Utils.ToHex.
            if (string.IsNullOrEmpty(name))
            {
                Name = "System " + Utils.ToHex(systemId);
            }
        }

        /// <summary>
        /// Builds a new instance on each access, leaving SystemId and Name null.
        /// </summary>
        public static DeviceSystemId NotSupported
        {
            get
            {
                return new DeviceSystemId()
                {
                    IsSupported = false
                };
            }
        }

        public bool IsSupported
        {
            get;
            init;
        }

        public ulong? SystemId
        {
            get; set;
        }

        public string Name
        {
            get; set;
        }
    }
}
