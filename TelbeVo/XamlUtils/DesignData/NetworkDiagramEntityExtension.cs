/*
 * Markup extension producing one sample talker/listener for the diagram. The shorter constructors
 * default ErrorCount to 0 and IsFromDifferentSystem to false. ProvideValue builds a placeholder
 * device from Name, stores the error count, and then applies the State flags through the base
 * class.
 */
using System;
using ViewModels.Network.Diagram;

namespace TelbeVo.XamlUtils.DesignData;

internal class NetworkDiagramEntityExtension : NetworkDiagramDeviceExtension
{
	private string _name;
	private int _errorCount;
	private bool _isFromDifferentSystem;

	public NetworkDiagramEntityExtension(string Name, State State, int ErrorCount, bool IsFromDifferentSystem)
		: base(State)
	{
		_name = Name;
		_errorCount = ErrorCount;
		_isFromDifferentSystem = IsFromDifferentSystem;
	}

	public NetworkDiagramEntityExtension(string Name, State State, int ErrorCount)
		: this(Name, State, ErrorCount, false)
	{
	}

	public NetworkDiagramEntityExtension(string Name, State State)
		: this(Name, State, 0)
	{
	}

	public override object ProvideValue(IServiceProvider serviceProvider)
	{
		// Vendor and type are derived from the name; e.g. "Amp" gives "Vendor of Amp".
		DiagramTalkerListener device = new DiagramTalkerListener(
			new PlaceholderDevice
			{
				Name = _name,
				Vendor = "Vendor of " + _name,
				Type = "Type of " + _name
			},
			0,
			new PlaceholderDeviceSystemService(_isFromDifferentSystem));
		device.InterfaceErrorCounter = (ulong)_errorCount;
		return ApplyStateTo(device);
	}
}
