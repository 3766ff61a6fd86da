using CommunityToolkit.Mvvm.ComponentModel;

namespace ViewModels.Routing;

/// <summary>
/// One channel of a stream in the routing matrix, with its signal presence and the cluster it is
/// mapped to.
/// </summary>
public partial class StreamChannel(string name, int index) : ObservableObject
{
	[ObservableProperty]
	private bool _isDistincted;

	[ObservableProperty]
	private SignalingValue _signalingValue;

	[ObservableProperty]
	private ChannelItem? _channelItem;

	[ObservableProperty]
	private string _name = name;

	public ChannelType ChannelType { get; set; }

	public int Index { get; } = index;
}
