using CommunityToolkit.Mvvm.ComponentModel;
using Model;
using Model.AudioClusters;
using Model.DynamicMappings;
using Model.SystemId;
using ViewModels.CommonObservables;
using ViewModels.Services.Interfaces;

namespace ViewModels.Routing;

/// <summary>
/// A listener stream row of the routing matrix: the same stream index on every selected listener
/// with the connections it has. Its channels follow the first connected talker stream's format.
/// </summary>
public sealed partial class ConnectedInputStream : ObservableObject, IStreamItem
{
	private readonly IDeviceSystemService _deviceSystemService;
	private readonly IDynamicMappingsService _mappingsService;
	private readonly IAudioClustersService _audioClustersService;

	[ObservableProperty]
	private bool _isExpanded;

	[ObservableProperty]
	private bool _isDistincted;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsReadOnly))]
	private bool _isFromDifferentSystem;

	public ConnectedInputStream(
		IDevice[] listeners,
		ConnectionData[] connectionDatas,
		IDynamicMappingsService mappingsService,
		IAudioClustersService audioClustersService,
		IDeviceSystemService deviceSystemService,
		ILocalizationService localizationService)
	{
		Listeners = listeners;
		ConnectionDatas = connectionDatas;
		_deviceSystemService = deviceSystemService;
		_mappingsService = mappingsService;
		_audioClustersService = audioClustersService;

		var first = connectionDatas[0];
		Index = first.ListenerStream!.Index;
		RedundantIndex = first.ListenerStream.RedundantIndex;
		var format = first.TalkerStream.CurrentFormat;
		StreamChannels = format.IsCalvetroSupported
			? [.. Enumerable.Range(0, format.ChannelsCount).Select(i => new StreamChannel(string.Empty, i))]
			: [];

		UpdateIsFromDifferentSystem();
		UpdateChannelNames();
		deviceSystemService.SelectedSystemChanged += DeviceSystemService_SelectedSystemChanged;
		mappingsService.OutputMappingsUpdated += TalkerChannels_Updated;
		audioClustersService.OutputAudioClusterNameUpdated += TalkerChannels_Updated;
	}

	public IDevice[] Listeners { get; }

	public ConnectionData[] ConnectionDatas { get; }

	public int Index { get; }

	public int? RedundantIndex { get; }

	public IReadOnlyList<StreamChannel> StreamChannels { get; }

	public bool CanExpand => StreamChannels.Count > 0;

	public ObservableDevice Talker => ConnectionDatas[0].Talker;

	public ObservableOutputStream TalkerStream => ConnectionDatas[0].TalkerStream;

	public string Name => $"{Talker.Name} - {TalkerStream.CommonName}";

	/// <summary>
	/// The talker, whose channel names the rows show and lead to.
	/// </summary>
	public IDevice Entity => Talker.CoreDevice;

	/// <summary>
	/// A talker from another system is not reached from here, so its channel names only show.
	/// </summary>
	public bool IsReadOnly => IsFromDifferentSystem;

	public string ListenerStreamName => ConnectionDatas[0].ListenerStream!.CommonName ?? string.Empty;

	/// <summary>
	/// True when the selected listeners receive different talker streams on this index.
	/// </summary>
	public bool HasDifferentStreams => ConnectionDatas.Select(c => (c.Talker.EntityId, c.TalkerStream.Index)).Distinct().Count() > 1;

	/// <summary>
	/// Whether the row still shows exactly these connections (same ends and states).
	/// </summary>
	public bool MatchesConnectionDatas(IEnumerable<ConnectionData> connectionDatas)
		=> ConnectionDatas.ToHashSet().SetEquals(connectionDatas);

	public void SetDistinction() => SetDistinction(true, -1);

	public void SetDistinction(int channelIndex) => SetDistinction(false, channelIndex);

	public void ClearDistinction() => SetDistinction(false, -1);

	public void Dispose()
	{
		_deviceSystemService.SelectedSystemChanged -= DeviceSystemService_SelectedSystemChanged;
		_mappingsService.OutputMappingsUpdated -= TalkerChannels_Updated;
		_audioClustersService.OutputAudioClusterNameUpdated -= TalkerChannels_Updated;
	}

	private void SetDistinction(bool header, int channelIndex)
	{
		IsDistincted = header;
		foreach (var channel in StreamChannels)
		{
			channel.IsDistincted = channel.Index == channelIndex;
		}
	}

	private void UpdateIsFromDifferentSystem()
		=> IsFromDifferentSystem = ConnectionDatas.Any(c => !_deviceSystemService.IsSelectedSystemContainsSystem(c.Talker.SystemInfo));

	/// <summary>
	/// Each channel is named after the talker's output cluster mapped to it (its default name while
	/// it has none); an unmapped channel keeps no name and shows as not mapped.
	/// </summary>
	private void UpdateChannelNames()
	{
		var mappings = _mappingsService.GetDynamicOutputMappings(Talker.EntityId).Where(m => m.StreamIndex == TalkerStream.Index).ToList();
		foreach (var channel in StreamChannels)
		{
			channel.Name = mappings.Where(m => m.StreamChannel == channel.Index).Select(m =>
				_audioClustersService.GetOutputAudioClusterName(Talker.EntityId, (ushort)m.ClusterIndex) is { Length: > 0 } name
					? name
					: Talker.CoreDevice.OutputClusters.GetValueOrDefault(m.ClusterIndex)?.DefaultName).FirstOrDefault() ?? string.Empty;
		}
	}

	private void TalkerChannels_Updated(object? sender, EventArgs e) => UpdateChannelNames();

	private void DeviceSystemService_SelectedSystemChanged(object? sender, SelectedDeviceSystemChangedEventArgs e)
		=> UpdateIsFromDifferentSystem();
}
