/*
 * Computes a diagram layout for the given devices.
 */
using System.Collections.Generic;
using ViewModels.Network.Diagram;

namespace ViewModels.Services.Interfaces;

public interface INetworkDiagramLayoutService
{
	DiagramLayoutInfo Arrange(List<DiagramDevice> devices);
}
