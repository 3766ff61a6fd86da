#nullable enable
using System;
using System.Linq;
using ControllerServiceModel;
using ControllerServiceModel.Datastore;
using ControllerServiceModel.Datastore.Model;

namespace ControllerService;

/// <summary>
/// The three dependencies are required constructor arguments; the options below are set through an
/// object initializer.
/// </summary>
public record ControllerServiceConfig(INetworkInterfacesProvider NetworkInterfacesProvider, IAvdeccEntitiesControllerFactory ControllerFactory, ISettingsManager SettingsManager)
{
	/// <summary>
	/// When true, the service checks whether PCAP is available and doesn't start if it isn't available.
	/// Production should set this to true.
	/// Integration and Service tests can set this to false when they need to run in a test flow that
	/// doesn't have PCAP fully available.  This doesn't completely avoid issues because it doesn't
	/// prevent the native library from loading and throwing an exception so it has not been used yet
	/// in our tests.
	/// </summary>
	public bool CheckPcap { get; init; } = true;

	/// <summary>
	/// Empty by default, meaning no extra adapter types. Record equality compares this array by
	/// reference, not by contents.
	/// </summary>
	public NetworkInterface.InterfaceType[] AdditionalInterfaceTypes { get; init; } = Array.Empty<NetworkInterface.InterfaceType>();
}
