/*
 * Copies a talker/listener through the base copy constructor and exposes a setter for its PTP
 * grand-leader flag.
 */
using ViewModels.Network.Diagram;

namespace TelbeVo.XamlUtils.DesignData;

internal class DiagramTalkerListenerDesign : DiagramTalkerListener
{
	public DiagramTalkerListenerDesign(DiagramTalkerListener s)
		: base(s)
	{
	}

	public void SetIsPtpGrandLeader(bool value)
	{
		IsPtpGrandLeader = value;
	}
}
