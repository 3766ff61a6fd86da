/*
 * Signal state of a stream, where zero means signaling is not supported.
 */
namespace ViewModels.Routing;

public enum SignalingValue
{
	NotSupported = 0,
	SignalPresent = 1,
	SignalNotPresent = 2
}
