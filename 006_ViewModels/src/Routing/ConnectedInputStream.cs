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

	[ObservableProperty]
	private bool _isExpanded;

	[ObservableProperty]
	private bool _isDistincted;

	[ObservableProperty]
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

		var first = connectionDatas[0];
		Index = first.ListenerStream!.Index;
		RedundantIndex = first.ListenerStream.RedundantIndex;
		var format = first.TalkerStream.CurrentFormat;
		StreamChannels = format.IsCalvetroSupported
			? [.. Enumerable.Range(0, format.ChannelsCount).Select(i => new StreamChannel(string.Empty, i))]
			: [];

		UpdateIsFromDifferentSystem();
		deviceSystemService.SelectedSystemChanged += DeviceSystemService_SelectedSystemChanged;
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

	private void DeviceSystemService_SelectedSystemChanged(object? sender, SelectedDeviceSystemChangedEventArgs e)
		=> UpdateIsFromDifferentSystem();
}
