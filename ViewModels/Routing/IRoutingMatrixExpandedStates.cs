namespace ViewModels.Routing;

// Used for maintaining expanded states of individual device/adapter
// when it is recreated (has received update).
internal interface IRoutingMatrixExpandedStates
{
	/// <summary>
	/// Expanded states are keyed by index, so they survive only while indexes stay stable across a
	/// rebuild.
	/// </summary>
	bool IsChannelGroupExpanded(int startingIndex);
	bool IsStreamExpanded(int streamIndex);
}
