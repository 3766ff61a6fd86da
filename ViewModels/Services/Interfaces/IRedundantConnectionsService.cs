/*
 * Contract for the redundant connections service: read-only connections, listeners and talkers,
 * with events raised when the device list or the connection list changes.
 */
using System.Collections.Generic;
using ViewModels.CommonObservables;

namespace ViewModels.Services.Interfaces;

public interface IRedundantConnectionsService
{
	event EventHandler<RedundantConnectionsDeviceListChangedEventArgs> DevicesCollectionChanged;
	event EventHandler<RedundantConnectionsConnectionsListChangedEventArgs> ConnectionsChanged;

	IReadOnlyCollection<ConnectionData> Connections { get; }
	IReadOnlyCollection<ObservableDevice> Listeners { get; }
	IReadOnlyCollection<ObservableDevice> Talkers { get; }
}
