/*
 * Base markup extension that turns a combination of State flags into display flags on diagram
 * devices. Derived extensions build a device and call the ApplyStateTo overload for its type. That
 * overload copies the device into a design subclass, applies the shared flags, and then sets the
 * PTP grand-leader flag.
 */
using System;
using Avalonia.Markup.Xaml;
using ViewModels.Network.Diagram;

namespace TelbeVo.XamlUtils.DesignData;

internal abstract class NetworkDiagramDeviceExtension : MarkupExtension
{
	[Flags]
	public enum State
	{
		None = 0,
		IsHighlighted = 1,
		IsPtpGrandLeader = 2,
		IsIdentifying = 4,
		Interconnected = 8
	}

	private readonly State _state;

	protected NetworkDiagramDeviceExtension(State State)
	{
		_state = State;
	}

	protected DiagramSwitchDesign ApplyStateTo(DiagramSwitch device)
	{
		DiagramSwitchDesign diagram = new DiagramSwitchDesign(device);
		ApplyBaseStateTo(diagram);
		diagram.SetIsPtpGrandLeader((_state & State.IsPtpGrandLeader) > State.None);
		return diagram;
	}

	protected DiagramTalkerListenerDesign ApplyStateTo(DiagramTalkerListener device)
	{
		DiagramTalkerListenerDesign diagram = new DiagramTalkerListenerDesign(device);
		ApplyBaseStateTo(diagram);
		diagram.SetIsPtpGrandLeader((_state & State.IsPtpGrandLeader) > State.None);
		return diagram;
	}

	protected T ApplyBaseStateTo<T>(T device) where T : DiagramDevice
	{
		// Each flag is tested by masking. For example, State 9 gives 9 & 1 = 1, so the device is
		// highlighted, and 9 & 8 = 8, so it is interconnected.
		device.IsHighlighted = (_state & State.IsHighlighted) > State.None;
		device.Interconnected = (_state & State.Interconnected) > State.None;
		if (device is DiagramEntity diagramEntity)
		{
			diagramEntity.IsIdentifying = (_state & State.IsIdentifying) > State.None;
		}

		// Interconnected devices also get a sample error message built from their name.
		if (device.Interconnected)
		{
			device.ErrorMessage = "Interconnection error for " + device.Name;
		}

		return device;
	}
}
