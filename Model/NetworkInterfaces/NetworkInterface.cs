/*
 * Holds one host network interface as the adapter reports it: it is created from an add event,
 * then mutated in place by later update events, which raise PropertyChanged. IP address strings
 * are parsed on the way in, and unparseable entries are dropped. A shared NotSelected instance
 * with alias "None" stands for no choice, and comparison sorts it ahead of the real interfaces,
 * which follow in alias order. Equality is decided by a hash over the identity and state fields,
 * so an update can change whether two instances count as equal.
 */
using System.Collections.Generic;
using System.Net;
using Communication.Dto.NetworkInterfaces;
using Model.Controller;
using Model.NetworkInterfaces;

namespace Model.NetworkInterfaces
{
    public class NetworkInterface : INetworkInterface, IComparable<INetworkInterface>
    {
        private readonly string _id;
        private string _description;
        private MacAddress _macAddress;
        private string _alias;
        private bool _isConnected;
        private bool _isEnabled;
        private List<IPAddress> _ipAddresses;

        public event EventHandler PropertyChanged;

        /// <summary>
        /// Sentinel for no interface: disconnected, disabled, a default MAC, and loopback as its
        /// only address.
        /// </summary>
        public static NetworkInterface NotSelected { get; } = new NetworkInterface(String.Empty, "None", new MacAddress(), "None", false, false, new List<IPAddress>()
        {
            IPAddress.Loopback
        });

        public static NetworkInterface FromAddEvent(InterfaceAddedEventDto addEvent)
        {
            return new NetworkInterface(addEvent.interfaceId, addEvent.description, MacAddress.FromString(addEvent.macAddress),
                addEvent.alias, addEvent.isConnected, addEvent.isEnabled, ParseIPAddresses(addEvent.ipAddresses));
        }

        /// <summary>
        /// Overwrites every field except the Id, including the IP list, and only then raises
        /// PropertyChanged, so handlers read the fully updated state.
        /// </summary>
        public void Update(InterfaceUpdatedEventDto updateEvent)
        {
            _description = updateEvent.description;
            _macAddress = MacAddress.FromString(updateEvent.macAddress);
            _alias = updateEvent.alias;
            _isConnected = updateEvent.isConnected;
            _isEnabled = updateEvent.isEnabled;
            _ipAddresses = ParseIPAddresses(updateEvent.ipAddresses);
            PropertyChanged?.Invoke(this, EventArgs.Empty);
        }

        private NetworkInterface(string id, string description, MacAddress macAddress, string alias, bool isConnected, bool isEnabled,
            List<IPAddress> ipAddresses)
        {
            _id = id;
            _description = description;
            _macAddress = macAddress;
            _alias = alias;
            _isConnected = isConnected;
            _isEnabled = isEnabled;
            _ipAddresses = ipAddresses;
        }

        public string Id => _id;

        public string Description => _description;

        public MacAddress MacAddress => _macAddress;

        public string Alias => _alias;

        public bool IsConnected => _isConnected;

        public bool IsEnabled => _isEnabled;

        public IReadOnlyList<IPAddress> IpAddresses => _ipAddresses.AsReadOnly();

        /// <summary>
        /// Strings that IPAddress.TryParse rejects are skipped silently, so an all-invalid input
        /// yields an empty list rather than an error.
        /// </summary>
        private static List<IPAddress> ParseIPAddresses(List<string> ipStrings)
        {
            var parsedAddresses = new List<IPAddress>();
            foreach (var ipString in ipStrings)
            {
                if (IPAddress.TryParse(ipString, out var parsedAddress))
                {
                    parsedAddresses.Add(parsedAddress);
                }
            }

            return parsedAddresses;
        }

        /// <summary>
        /// Compares combined hash codes rather than fields one by one; IP addresses are not part of
        /// the hash, so two instances that differ only in addresses are equal.
        /// </summary>
        public override bool Equals(object? obj)
        {
            var networkInterface = obj as NetworkInterface;
            return networkInterface != null && this.GetHashCode() == networkInterface.GetHashCode();
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(this.Id, this.Description, this.MacAddress, this.Alias,
                this.IsConnected, this.IsEnabled);
        }

        /// <summary>
        /// Null sorts first (this counts as greater), NotSelected sorts before everything else, and
        /// the remaining interfaces order by a culture-sensitive alias comparison.
        /// </summary>
        public int CompareTo(INetworkInterface? other)
        {
            if (other == null) return 1;
            if (NotSelected.Equals(this))
                return -1;
            if (NotSelected.Equals(other))
                return 1;
            return Alias.CompareTo(other.Alias);
        }
    }
}
