/*
 * Sections of the user guide that can be opened directly.
 */
namespace ViewModels.Services;

public enum UserGuideSection
{
	Introduction,
	Dictionary,
	ConnectToNetwork,
	SaveLoadNetworkState,
	OfflineEditing,
	Overview,
	Routing,
	RoutingListeners,
	RoutingTalkers,
	Devices,
	Network,
	EventLog,
	Trobuleshooting
}
