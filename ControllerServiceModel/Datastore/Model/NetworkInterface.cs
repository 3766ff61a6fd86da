/*
 * Holds one interface's identity (id, virtual flag, MAC text, type, description), fixed at
 * construction, and its changing state, which any holder can set later. MacAddress keeps the text
 * as given, and SystemIdController strips non-hex characters before parsing it. Alias and
 * IPAddresses get no initial value, so they stay null until assigned.
 */
namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// A network interface of this machine as the native library reports it. MacAddress is text.
    /// </summary>
    public class NetworkInterface
    {
        public enum InterfaceType
        {
            Ethernet,
            Wireless80211,
            PhysicalNetwork,
            VirtualNetwork,
            SharedMemory,
            USB,
            Unknown,
        }

        public NetworkInterface(string id, bool isVirtual, string macAddress, InterfaceType type, string description)
        {
            Id = id;
            IsVirtual = isVirtual;
            MacAddress = macAddress;
            Type = type;
            Description = description;
        }

        public string Id { get; }

        public bool IsVirtual { get; }

        public string MacAddress { get; }

        public InterfaceType Type { get; }

        public string Description { get; }

        public string Alias { get; set; }

        public bool Enabled { get; set; }

        public bool Connected { get; set; }

        public IReadOnlyList<string> IPAddresses { get; set; }
    }
}
