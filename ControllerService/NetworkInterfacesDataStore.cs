/*
 * Keeps the network interfaces from a provider that pass a type filter, keyed by Id, and re-raises
 * the provider's added, changed and removed events for those interfaces only. Changes are copied
 * onto the stored instance rather than replacing it, so objects returned earlier see the new
 * values. All access to the dictionary, including raising events, happens under one lock on it.
 */
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


namespace ControllerService
{
    public class NetworkInterfacesDataStore : INetworkInterfacesDataStore, INetworkInterfacesProvider
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        public event EventHandler<NetworkInterface> InterfaceAdded;
        public event EventHandler<NetworkInterface> InterfaceRemoved;
        public event EventHandler<NetworkInterface> InterfaceChanged;

        /// <summary>
        /// With no extra types, only the defaults set in the other constructor are accepted.
        /// </summary>
        public NetworkInterfacesDataStore(INetworkInterfacesProvider provider) : this(provider, new NetworkInterface.InterfaceType[] { })
        {
        }

        private readonly Dictionary<string, NetworkInterface> _interfaces = new Dictionary<string, NetworkInterface>();
        private readonly NetworkInterface.InterfaceType[] _allowedTypes;

        public NetworkInterfacesDataStore(INetworkInterfacesProvider provider, NetworkInterface.InterfaceType[] additionalInterfaces)
        {
            provider.InterfaceAdded += OnInterfaceAdded;
            provider.InterfaceChanged += OnInterfaceChanged;
            provider.InterfaceRemoved += OnInterfaceRemoved;
            var defaultAllowedTypes = new NetworkInterface.InterfaceType[] { NetworkInterface.InterfaceType.Ethernet, NetworkInterface.InterfaceType.PhysicalNetwork };
            // Ethernet (wired adapters, reported by the provider as PhysicalNetwork) is always
            // allowed; Union drops duplicates if the caller also passes it.
            _allowedTypes = defaultAllowedTypes.Union(additionalInterfaces).ToArray();
        }

        private void OnInterfaceRemoved(object sender, NetworkInterface itfc)
        {
            lock (_interfaces)
            {
                _logger.Info("InterfaceRemoved " + itfc.Id);
                // Removals and changes for ids that were filtered out or never added are ignored
                // and raise no event.
                if (_interfaces.Remove(itfc.Id, out var itf))
                {
                    InterfaceRemoved?.Invoke(this, itf);
                }
            }
        }

        private void OnInterfaceChanged(object sender, NetworkInterface itfc)
        {
            lock (_interfaces)
            {
                _logger.Info("InterfaceChanged " + itfc.Id);
                if (_interfaces.TryGetValue(itfc.Id, out var itf))
                {
                    // Only these four properties are copied; Type, Id and the virtual flag keep
                    // their values from when the interface was added, so a change never re-runs
                    // the filter.
                    itf.Enabled = itfc.Enabled;
                    itf.IPAddresses = itfc.IPAddresses;
                    itf.Connected = itfc.Connected;
                    itf.Alias = itfc.Alias;
                    // Handlers run inside the lock; Monitor locks are re-entrant, so a handler on
                    // this thread can still call GetInterfaces or GetInterface.
                    InterfaceChanged?.Invoke(this, itf);
                }
            }
        }

        private void OnInterfaceAdded(object sender, NetworkInterface networkInterface)
        {
            lock (_interfaces)
            {
                if (NetworkShouldBeAdded(networkInterface))
                {
                    _logger.Info($"InterfaceAdded {networkInterface}");
                    // Dictionary.Add throws ArgumentException if this Id is already stored.
                    _interfaces.Add(networkInterface.Id, networkInterface);
                    InterfaceAdded?.Invoke(this, networkInterface);
                }
                else
                {
                    _logger.Info($"Skip adding Interface {networkInterface}");
                }
            }
        }

        public ReadOnlyCollection<NetworkInterface> GetInterfaces()
        {
            // Takes the same lock that guards _interfaces in the event handlers.
            lock (_interfaces)
            {
                // The list is a snapshot, but its items are the stored instances that later
                // changes update.
                return _interfaces.Values.ToList().AsReadOnly();
            }
        }
        public NetworkInterface GetInterface(string id)
        {
            lock (_interfaces)
            {
                // Returns null for an unknown id.
                _interfaces.TryGetValue(id, out var n);
                return n;
            }
        }

        private bool NetworkShouldBeAdded(NetworkInterface networkInterface)
        {
            var result = _allowedTypes.Contains(networkInterface.Type);
            if (result)
            {
                // A virtual interface is rejected unless it is Wireless80211. For example, a
                // virtual Ethernet adapter is skipped, and a virtual Wireless80211 one is kept
                // only when Wireless80211 was passed in additionalInterfaces.
                result = (networkInterface.Type == NetworkInterface.InterfaceType.Wireless80211 || !networkInterface.IsVirtual);
            }
            return result;
        }
    }
}
