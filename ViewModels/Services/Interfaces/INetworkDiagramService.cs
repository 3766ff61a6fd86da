/*
 * Exposes diagram devices keyed by clock ID for the primary and secondary networks, the selected
 * error type and an interconnection error flag, with change notification.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Model.Controller;
using Model.Counters;
using ViewModels.Network.Diagram;

namespace ViewModels.Services.Interfaces;

public interface INetworkDiagramService : INotifyPropertyChanged
{
	public Dictionary<ClockId, DiagramDevice> PrimaryDiagramDevices { get; }
	public Dictionary<ClockId, DiagramDevice> SecondaryDiagramDevices { get; }
	public ErrorType? SelectedErrorType { get; set; }
	public bool HasInterconnectedNetworkError { get; }
}
