/*
 * Copies a switch's vendor and clock ids into an instance whose PTP grand-leader flag design code
 * can set.
 */
using ViewModels.Network.Diagram;

namespace TelbeVo.XamlUtils.DesignData;

internal class DiagramSwitchDesign : DiagramSwitch
{
	public DiagramSwitchDesign(DiagramSwitch s)
		: base(s.Vendor, s.ClockIdentity, s.GrandmasterClockId)
	{
	}

	public void SetIsPtpGrandLeader(bool value)
	{
		IsPtpGrandLeader = value;
	}
}
