using System.Collections.Immutable;
using CommunityToolkit.Mvvm.ComponentModel;
using Model;

namespace ViewModels.Routing;

/// <summary>
/// A named, saved selection of listener devices; MissingDevicesCount counts those not online.
/// </summary>
public partial class DevicesSelectionGroup(string name, IImmutableSet<DeviceUniqueKey> selectedDevices) : ObservableObject
{
	[ObservableProperty]
	private int _missingDevicesCount;

	public string Name { get; } = name;

	public IImmutableSet<DeviceUniqueKey> SelectedDevices { get; } = selectedDevices;

	public int Size => SelectedDevices.Count;

	public bool Matches(IImmutableSet<DeviceUniqueKey> devices) => SelectedDevices.SetEquals(devices);
}
