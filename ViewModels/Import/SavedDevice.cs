/*
 * Represents the saved side of an import, built from preload data, and derives warning and error
 * flags from the connection it is matched through. NotifyConnectionChanged swaps the connection
 * and its target subscription, then raises notices for every derived flag. The
 * Create...Counterpart methods build a TargetDevice from saved data or a live device and link both
 * ways. OnUpdateCounters refreshes the unbound-talker warning from the set of existing talker ids,
 * and HasSameCapabilities compares configuration, clusters, interface-0 streams and formats
 * against a target.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using Communication.Dto.Controller;
using Model;
using Model.Controller;
using Model.SamplingRate;

namespace ViewModels.Import;

public class SavedDevice : ImportDevice
{
	/// <summary>
	/// Null until NotifyCounterpartOnlineChanged first runs.
	/// </summary>
	private bool? _isCounterpartOnline;
	/// <summary>
	/// Result of the last OnUpdateCounters call; false until it runs.
	/// </summary>
	private bool _hasUnboundTalkerIds;

	public HashSet<EntityId> BoundTalkersId { get; init; } = new();

	public SavedDevice(EntityId id) : base(id)
	{
		InputClusterIndexes = new HashSet<uint>();
		OutputClusterIndexes = new HashSet<uint>();
		Connections = new Dictionary<uint, PreloadConnectionDto>();
	}

	public SavedDevice(PreloadEntityDto preloadEntityDto) : base(new EntityId(preloadEntityDto.Id))
	{
		Name = preloadEntityDto.Name;
		EntityModelId = preloadEntityDto.EntityModelId;
		Type = preloadEntityDto.Model;
		Vendor = preloadEntityDto.Vendor;
		MacAddress = new MacAddress(preloadEntityDto.MacAddress);
		IsRedundant = preloadEntityDto.IsRedundant;
		var talkersId = new HashSet<EntityId>();

		foreach (var id in preloadEntityDto.BoundTalkersId.Select(id => new EntityId(id)))
			talkersId.Add(id);

		BoundTalkersId = talkersId;
		AudioUnitSamplingRate = new Freq(preloadEntityDto.AudioUnitSamplingRate);
		ConfigurationIndex = preloadEntityDto.ConfigurationIndex;
		InputClusterIndexes = preloadEntityDto.InputClusterIndexes;
		OutputClusterIndexes = preloadEntityDto.OutputClusterIndexes;
		// Saved data keeps only the current format, so it also becomes the sole supported format;
		// capability checks require the target to support it.
		InputStreamInfos = preloadEntityDto.InputStreamInfos
			.ToDictionary(
				kvp => kvp.Key,
				kvp => new ImportStreamInfo(
					kvp.Value.CurrentFormat,
					new[] { kvp.Value.CurrentFormat },
					kvp.Value.AvbInterfaceIndex,
					kvp.Value.RedundantIndexes));
		OutputStreamInfos = preloadEntityDto.OutputStreamInfos
			.ToDictionary(
				kvp => kvp.Key,
				kvp => new ImportStreamInfo(
					kvp.Value.CurrentFormat,
					new[] { kvp.Value.CurrentFormat },
					kvp.Value.AvbInterfaceIndex,
					kvp.Value.RedundantIndexes));
		Connections = preloadEntityDto.Connections;
	}

	public bool? IsCounterpartOnline => _isCounterpartOnline;
	public bool IsMatchedToAnyDevice => _matching is not null;
	public bool IsWarning => HasUnboundTalkersIds || IsRedundantModelMismatch || IsDeviceTypeMismatch;
	/// <summary>
	/// Unmatched devices never report an error; a match to an offline target does.
	/// </summary>
	public bool IsError => IsMatchedToAnyDevice && !IsTargetOnline;
	/// <summary>
	/// Comparing with true turns the null from a missing match into false.
	/// </summary>
	public bool IsTargetOnline => _matching?.TargetDevice.IsOnline == true;
	public bool IsTargetModelIdMismatch => _matching is not null && _matching.TargetDevice.EntityModelId != EntityModelId;
	public bool IsRedundantModelMismatch => _matching is not null && _matching.TargetDevice.IsRedundantModelMismatch;
	/// <summary>
	/// Needs both a model id mismatch and a different vendor-and-type string, so an equal model id
	/// never counts as a type mismatch.
	/// </summary>
	public bool IsDeviceTypeMismatch => _matching is not null && IsTargetModelIdMismatch && _matching.TargetDevice.VendorAndType != VendorAndType;
	public bool IsTargetCapabilitiesDifferent => _matching is not null && !HasSameCapabilities(_matching.TargetDevice);
	public bool HasUnboundTalkersIds => _hasUnboundTalkerIds;
	public ulong EntityModelId { get; init; }
	public Freq AudioUnitSamplingRate { get; init; }
	public uint ConfigurationIndex { get; init; }
	public IReadOnlySet<uint> InputClusterIndexes { get; init; }
	public IReadOnlySet<uint> OutputClusterIndexes { get; init; }
	public IReadOnlyDictionary<uint, PreloadConnectionDto> Connections { get; init; }

	public TargetDevice CreateOfflineCounterpart()
	{
		// Copies saved data into a target with the same id; stream dictionaries are copied into
		// new instances, while cluster sets are assigned by reference.
		var offlineDevice = new TargetDevice(Id)
		{
			Name = Name,
			Vendor = Vendor,
			Type = Type,
			MacAddress = MacAddress,
			IsRedundant = IsRedundant,
			EntityModelId = EntityModelId,
			InputClusterIndexes = InputClusterIndexes,
			OutputClusterIndexes = OutputClusterIndexes,
			InputStreamInfos = new Dictionary<uint, ImportStreamInfo>(InputStreamInfos),
			OutputStreamInfos = new Dictionary<uint, ImportStreamInfo>(OutputStreamInfos),
			ConfigurationIndex = ConfigurationIndex
		};

		SetCounterpart(offlineDevice);
		return offlineDevice;
	}
    
	public TargetDevice CreateOnlineCounterpart(IDevice device)
	{
		var targetDevice = new TargetDevice(device);

		SetCounterpart(targetDevice);
		return targetDevice;
	}

	public void NotifyCounterpartOnlineChanged(bool isCounterpartOnline)
	{
		// Dependent notices are raised only when the stored value actually changed.
		if (SetProperty(ref _isCounterpartOnline, isCounterpartOnline, nameof(IsCounterpartOnline)))
		{
			OnPropertyChanged(nameof(IsWarning));
			OnPropertyChanged(nameof(IsError));
		}
	}

	public void NotifyConnectionChanged(ImportConnection? connection)
	{
		// Unsubscribe from the old target first, so a previous connection's target no longer
		// drives this device's notices.
		if (_matching != null)
			_matching.TargetDevice.PropertyChanged -= TargetPropertyChanged;

		_matching = connection;

		if (_matching != null)
			_matching.TargetDevice.PropertyChanged += TargetPropertyChanged;


		OnPropertyChanged(nameof(IsMatchedToAnyDevice));
		OnPropertyChanged(nameof(IsError));
		OnPropertyChanged(nameof(IsWarning));
		OnPropertyChanged(nameof(IsTargetOnline));
		OnPropertyChanged(nameof(IsTargetModelIdMismatch));
		OnPropertyChanged(nameof(IsTargetCapabilitiesDifferent));
		OnPropertyChanged(nameof(IsRedundantModelMismatch));
		OnPropertyChanged(nameof(HasUnboundTalkersIds));
		OnPropertyChanged(nameof(IsDeviceTypeMismatch));
	}

	public void OnUpdateCounters(ImmutableSortedSet<EntityId> allExistingTalkerIds)
	{
		// Captured before the update so IsWarning is raised only when its value flips.
		var wasWarning = IsWarning;

		if (!IsMatchedToAnyDevice)
			_hasUnboundTalkerIds = false;
		else
			_hasUnboundTalkerIds = !BoundTalkersId.All(allExistingTalkerIds.Contains);

		OnPropertyChanged(nameof(HasUnboundTalkersIds));

		if (wasWarning != IsWarning)
			OnPropertyChanged(nameof(IsWarning));
	}

	private void TargetPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(TargetDevice.IsOnline))
		{
			OnPropertyChanged(nameof(IsError));
			OnPropertyChanged(nameof(IsTargetOnline));
		}
		else if (e.PropertyName == nameof(IsRedundantModelMismatch))
		{
			OnPropertyChanged(nameof(IsRedundantModelMismatch));
			OnPropertyChanged(nameof(IsWarning));
		}
	}

	protected override bool SetCounterpart(ImportDevice counterpart)
	{
		if (base.SetCounterpart(counterpart))
		{
			// Only a TargetDevice counterpart carries online state to mirror.
			if (counterpart is TargetDevice targetDevice)
				NotifyCounterpartOnlineChanged(targetDevice.IsOnline);

			OnPropertyChanged(nameof(IsWarning));
			return true;
		}

		return false;
	}

	public bool HasSameModelIdOrCapabilities(TargetDevice target)
	{
		// An equal model id is enough on its own; otherwise the structural capability check
		// decides.
		return EntityModelId == target.EntityModelId || HasSameCapabilities(target);
	}

	private bool HasSameCapabilities(TargetDevice target)
	{
		if (ConfigurationIndex != target.ConfigurationIndex)
			return false;

		if (!InputClusterIndexes.SetEquals(target.InputClusterIndexes))
			return false;

		if (!OutputClusterIndexes.SetEquals(target.OutputClusterIndexes))
			return false;

		// Only streams on AVB interface 0 are compared; streams on other interface indexes are not
		// checked here.
		if (!StreamIndexesMatchForAvbInterfaceIndex(InputStreamInfos, target.InputStreamInfos, 0))
			return false;

		if (!StreamIndexesMatchForAvbInterfaceIndex(OutputStreamInfos, target.OutputStreamInfos, 0))
			return false;

		// Each saved output stream on interface 0 must exist on the target with its current format
		// among the target's supported formats.
		foreach (var kvp in OutputStreamInfos.Where(s => s.Value.AvbInterfaceIndex == 0))
		{
			if (!target.OutputStreamInfos.TryGetValue(kvp.Key, out var match) || !match.SupportedFormats.Contains(kvp.Value.CurrentFormat))
				return false;
		}
		
		// Each saved connection must key a saved input stream; if that stream is on interface 0,
		// the target's input at the same index must support its format. E.g. a connection on key 3
		// whose saved stream is on interface 1 passes without a target lookup.
		if (!Connections.All(kvp => InputStreamInfos.TryGetValue(kvp.Key, out var inputInfo)
		                            && (inputInfo.AvbInterfaceIndex != 0 || target.InputStreamInfos.TryGetValue(kvp.Key, out var targetInput) && targetInput.SupportedFormats.Contains(inputInfo.CurrentFormat))))
			return false;

		return true;
	}

	/// <summary>
	/// Compares only the sets of stream keys on the given interface index; formats play no part.
	/// </summary>
	private static bool StreamIndexesMatchForAvbInterfaceIndex(
		IReadOnlyDictionary<uint, ImportStreamInfo> saved,
		IReadOnlyDictionary<uint, ImportStreamInfo> target,
		uint avbInterfaceIndex) =>
		new HashSet<uint>(saved.Where(st => st.Value.AvbInterfaceIndex == avbInterfaceIndex).Select(kvp => kvp.Key)).SetEquals(
			new HashSet<uint>(target.Where(st => st.Value.AvbInterfaceIndex == avbInterfaceIndex).Select(kvp => kvp.Key)));
}
