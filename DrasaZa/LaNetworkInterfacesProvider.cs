/*
 * Turns the library's network-interface callbacks into data-store NetworkInterface objects and
 * raises them as .NET events. Each callback builds a new snapshot from the Interface object it
 * receives. Additions and removals go to their own events, while enabled, connected, alias and IP
 * address changes are logged and raised as InterfaceChanged. Gateway changes are only logged.
 */
using System;
using System.Linq;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;
using NLog;
using la.networkInterface;
using DataStoreNetworkInterface = ControllerServiceModel.Datastore.Model.NetworkInterface;


namespace DrasaZa;

public class LaNetworkInterfacesProvider : NetworkInterfaceHelper.Observer, INetworkInterfacesProvider
{
    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

    public event EventHandler<DataStoreNetworkInterface> InterfaceAdded;
    public event EventHandler<DataStoreNetworkInterface> InterfaceRemoved;
    public event EventHandler<DataStoreNetworkInterface> InterfaceChanged;

    /// <summary>
    /// Any interface type not listed here maps to Unknown rather than throwing.
    /// </summary>
    private DataStoreNetworkInterface.InterfaceType LaTypeToLocal(Interface.Type type)
    {
        return type switch
        {
            Interface.Type.PhysicalNetwork => DataStoreNetworkInterface.InterfaceType.PhysicalNetwork,
            Interface.Type.VirtualNetwork => DataStoreNetworkInterface.InterfaceType.VirtualNetwork,
            Interface.Type.SharedMemory => DataStoreNetworkInterface.InterfaceType.SharedMemory,
            Interface.Type.USB => DataStoreNetworkInterface.InterfaceType.USB,
            _ => DataStoreNetworkInterface.InterfaceType.Unknown
        };
    }

    private DataStoreNetworkInterface CreateNetworkInterface(Interface ifce)
    {
        // BitConverter.ToString writes the MAC address as uppercase hex pairs joined by hyphens,
        // so the bytes 0x00, 0x1A, 0xFF become "00-1A-FF".
        var nif = new DataStoreNetworkInterface
        (
            ifce.id,
            ifce.isVirtual,
            BitConverter.ToString(ifce.macAddress.ToArray()),
            LaTypeToLocal(ifce.type),
            ifce.description)
        {
            Enabled = ifce.isEnabled,
            Connected = ifce.isConnected,
            Alias = ifce.alias,
            IPAddresses = ifce.ipAddressInfos.Select(ipinfo => ipinfo.address.toString()).ToList().AsReadOnly(),
        };

        return nif;
    }

    public override void onInterfaceAdded(Interface intfc)
    {
        // The null-conditional Invoke skips the call when no handler is subscribed. The snapshot
        // is still built either way.
        InterfaceAdded?.Invoke(this, CreateNetworkInterface(intfc));
    }

    public override void onInterfaceRemoved(Interface intfc)
    {
        InterfaceRemoved?.Invoke(this, CreateNetworkInterface(intfc));
    }

    public override void onInterfaceEnabledStateChanged(Interface intfc, bool isEnabled)
    {
        _logger.Info($"InterfaceEnabledStateChanged {intfc.id} {(isEnabled ? "ENABLED" : "DISABLED")}");
        // The isEnabled argument is used only in the log line. The event data comes from the
        // interface's own state.
        InterfaceChanged?.Invoke(this, CreateNetworkInterface(intfc));
    }

    public override void onInterfaceConnectedStateChanged(Interface intfc, bool isConnected)
    {
        _logger.Info($"InterfaceConnectedStateChanged {intfc.id} {(isConnected ? "CONNECTED" : "DISCONNECTED")}");
        InterfaceChanged?.Invoke(this, CreateNetworkInterface(intfc));
    }
    
    public override void onInterfaceAliasChanged(Interface intfc, string alias)
    {
        _logger.Info($"onInterfaceAliasChanged {intfc.id} {alias}");
        InterfaceChanged?.Invoke(this, CreateNetworkInterface(intfc));
    }
    
    public override void onInterfaceIPAddressInfosChanged(Interface intfc, IPAddressInfos ipAddressInfos)
    {
        
        // This list feeds only the log message. The event below rebuilds the addresses from intfc
        // rather than from ipAddressInfos.
        var ipAddressStrings = ipAddressInfos.Select(i => i.address.toString()).ToList().AsReadOnly();
        _logger.Info($"onInterfaceIPAddressInfosChanged {intfc.id} {string.Join(", ", ipAddressStrings)}");
        InterfaceChanged?.Invoke(this, CreateNetworkInterface(intfc));
    }
    
    public override void onInterfaceGateWaysChanged(Interface intfc, Gateways gateways)
    {
        // No event is raised for gateway changes, so subscribers are not told about them.
        _logger.Info($"onInterfaceGateWaysChanged {intfc.id}");
    }
}
