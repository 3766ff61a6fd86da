using System;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.NetworkInterface
{
  /// <summary>
  /// An observable object that wraps a Model's <see cref="Model.INetworkInterface"/> object.
  /// </summary>
  public partial class ObservableNetworkInterface : ObservableObject, IComparable<ObservableNetworkInterface>
  {
    /// <summary>
    /// Constructs a new instance with the provided <see cref="Model.INetworkInterface"/>.
    /// </summary>
    /// <param name="networkInterface">The interface to wrap.</param>
    public ObservableNetworkInterface(Model.INetworkInterface networkInterface)
    {
      CoreInterface = networkInterface;
      // Only the NotSelected placeholder counts as empty; its wrapper is filled once and never
      // tracks changes.
      IsEmptyInterface = CoreInterface == Model.NetworkInterfaces.NetworkInterface.NotSelected;

      // Id is read once here; Update does not refresh it.
      Id = networkInterface.Id;
      // Fill the observable values before subscribing so they are set even if the core never
      // raises a change.
      Update();

      if (!IsEmptyInterface)
        networkInterface.PropertyChanged += (s, e) => Update();
    }

    /// <summary>
    /// The underlying core model network interface.
    /// </summary>
    public Model.INetworkInterface CoreInterface { get; }

    /// <summary>
    /// The interface ID.
    /// </summary>
    public string Id { get; }

    /// <summary>
    /// Gets a value indicating whether this interface is the empty placeholder interface.
    /// </summary>
    public bool IsEmptyInterface { get; }

    /// <summary>
    /// The interface description string.
    /// </summary>
    [ObservableProperty]
    private string _description;

    /// <summary>
    /// The interface alias.
    /// </summary>
    [ObservableProperty]
    private string _alias;

    /// <summary>
    /// Is the interface connected?
    /// </summary>
    [ObservableProperty]
    private bool _isConnected;

    /// <summary>
    /// Is the interface enabled?
    /// </summary>
    [ObservableProperty]
    private bool _isEnabled;

    /// <summary>
    /// The interface MAC address.
    /// </summary>
    [ObservableProperty]
    private Model.Controller.MacAddress _macAddress;

    /// <summary>
    /// The interface IP addresses.
    /// </summary>
    [ObservableProperty]
    private IReadOnlyList<System.Net.IPAddress> _ipAddresses;

    /// <summary>
    /// Any core property change refreshes all six values; each generated setter notifies only when
    /// its value differs.
    /// </summary>
    private void Update()
    {
      Description = CoreInterface.Description;
      Alias = CoreInterface.Alias;
      IsConnected = CoreInterface.IsConnected;
      IsEnabled = CoreInterface.IsEnabled;
      MacAddress = CoreInterface.MacAddress;
      IpAddresses = CoreInterface.IpAddresses;
    }

    /// <inheritdoc/>
    public override bool Equals(object obj)
    {
      // Equality rests on the wrapped core interface alone, so two wrappers of one core are equal.
      return obj is ObservableNetworkInterface other
             && CoreInterface.Equals(other.CoreInterface);
    }

    /// <inheritdoc/>
    public override int GetHashCode()
    {
      return HashCode.Combine(
          CoreInterface,
          Id,
          Description,
          Alias,
          IsConnected,
          IsEnabled,
          MacAddress,
          IpAddresses
      );
    }

    /// <inheritdoc/>
    public int CompareTo(ObservableNetworkInterface other)
    {
      // Ordering follows the core interfaces; a null other passes null to the core CompareTo.
      return CoreInterface.CompareTo(other?.CoreInterface);
    }
  }
}
