using System.ComponentModel;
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
		CollapsedHeader = format.IsCalvetroSupported
			? localizationService.ResolveLocalization("Routing_supported_stream_info", format.ChannelsCount, format.Rate!.Value.AsKHz)
			: localizationService.ResolveLocalization("Routing_unsupported_stream_format");
		PrimaryToolTip = connectionDatas.FirstOrDefault(c => c.State.Primary == ConnectionState.Error) is { } primaryError
			? localizationService.ResolveStreamConnectionErrorLocalization(primaryError.State.PrimaryError) : null;
		SecondaryToolTip = connectionDatas.FirstOrDefault(c => c.State.Secondary == ConnectionState.Error) is { } secondaryError
			? localizationService.ResolveStreamConnectionErrorLocalization(secondaryError.State.SecondaryError) : null;

		UpdateIsFromDifferentSystem();
		UpdateChannels();
		deviceSystemService.SelectedSystemChanged += DeviceSystemService_SelectedSystemChanged;
		mappingsService.OutputMappingsUpdated += TalkerChannels_Updated;
		audioClustersService.OutputAudioClusterNameUpdated += TalkerChannels_Updated;
		TalkerStream.PropertyChanged += TalkerChannels_Updated;
		foreach (var device in ConnectedDevices)
			device.PropertyChanged += Device_PropertyChanged;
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
	/// The talker stream's format, shown while the row is collapsed.
	/// </summary>
	public string CollapsedHeader { get; }

	/// <summary>
	/// A redundant connection (both ends have a redundant stream) shows its primary and secondary
	/// stream, each connected when it is on every selected listener, with the error as tooltip.
	/// </summary>
	public bool IsPrimaryVisible => RedundantIndex != null && TalkerStream.RedundantIndex != null;

	public bool IsSecondaryVisible => IsPrimaryVisible;

	public bool IsPrimaryConnected => ConnectionDatas.All(c => c.State.Primary == ConnectionState.Connected);

	public bool IsSecondaryConnected => ConnectionDatas.All(c => c.State.Secondary == ConnectionState.Connected);

	public string? PrimaryToolTip { get; }

	public string? SecondaryToolTip { get; }

	/// <summary>
	/// True when a talker and its listener are in different clock domains.
	/// </summary>
	public bool HasClockDomainError => ConnectionDatas.Any(c => c.Talker.ClockDomainState.Name != c.Listener.ClockDomainState.Name);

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
		TalkerStream.PropertyChanged -= TalkerChannels_Updated;
		foreach (var device in ConnectedDevices)
			device.PropertyChanged -= Device_PropertyChanged;
	}

	private IEnumerable<ObservableDevice> ConnectedDevices => ConnectionDatas.SelectMany(c => new[] { c.Talker, c.Listener });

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
	/// it has none) and shows the talker stream's signal presence on it; an unnamed channel shows as
	/// not mapped, or as from an offline or non-Calvetro talker.
	/// </summary>
	private void UpdateChannels()
	{
		var mappings = _mappingsService.GetDynamicOutputMappings(Talker.EntityId).Where(m => m.StreamIndex == TalkerStream.Index).ToList();
		var channelType = !Talker.IsOnline ? ChannelType.Offline
			: Talker.CalvetroCompliance == Model.CalvetroCompliance.NonCalvetro ? ChannelType.NonCalvetro : ChannelType.OnlineCalvetro;
		foreach (var channel in StreamChannels)
		{
			channel.Name = mappings.Where(m => m.StreamChannel == channel.Index).Select(m =>
				_audioClustersService.GetOutputAudioClusterName(Talker.EntityId, (ushort)m.ClusterIndex) is { Length: > 0 } name
					? name
					: Talker.CoreDevice.OutputClusters.GetValueOrDefault(m.ClusterIndex)?.DefaultName).FirstOrDefault() ?? string.Empty;
			channel.SignalingValue = TalkerStream.GetSignalingValue(channel.Index);
			channel.ChannelType = channelType;
		}
	}

	private void TalkerChannels_Updated(object? sender, EventArgs e) => UpdateChannels();

	private void Device_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(ObservableDevice.ClockDomainState))
			OnPropertyChanged(nameof(HasClockDomainError));
	}

	private void DeviceSystemService_SelectedSystemChanged(object? sender, SelectedDeviceSystemChangedEventArgs e)
		=> UpdateIsFromDifferentSystem();
}
