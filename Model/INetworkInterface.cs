/*
 * A network interface of the host as the model sees it, comparable for ordering and raising
 * PropertyChanged on change.
 */
using System.Net;
using Model.Controller;

namespace Model;

public interface INetworkInterface : IComparable<INetworkInterface>
{
    event EventHandler PropertyChanged;

    string Id { get; }
    string Description { get; }
    MacAddress MacAddress { get; }
    string Alias { get; }
    bool IsConnected { get; }
    bool IsEnabled { get; }
    IReadOnlyList<IPAddress> IpAddresses { get; }
}
