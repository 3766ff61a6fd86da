using System.Collections;
using Model.Controller;
using Model.DynamicMappings;
using ViewModels.CommonObservables;

namespace ViewModels.Routing;

/// <summary>
/// The dynamic mappings of several devices edited together. A mapping is shared when every one of
/// the devices has it. Adding or removing a mapping applies it to all the devices.
/// </summary>
public class ChannelMappingMultiSet : IEnumerable<ChannelMapping>
{
	public ChannelMappingMultiSet()
	{
		Mappings = [];
	}

	public ChannelMappingMultiSet(IDictionary<EntityId, HashSet<ChannelMapping>> mappings, IList<ObservableDevice> devices)
	{
		Mappings = devices.ToDictionary(d => d.EntityId, d => mappings.TryGetValue(d.EntityId, out var set) ? set : []);
	}

	public Dictionary<EntityId, HashSet<ChannelMapping>> Mappings { get; }

	public bool HasMapping(ChannelMapping mapping, out bool isShared)
	{
		var count = Mappings.Values.Count(set => set.Contains(mapping));
		isShared = count > 0 && count == Mappings.Count;
		return count > 0;
	}

	public bool HasMapping(int streamIndex, int streamChannel, int clusterIndex, out bool isShared)
		=> HasMapping(new ChannelMapping((uint)streamIndex, (uint)streamChannel, (uint)clusterIndex), out isShared);

	/// <summary>
	/// Whether any mapping lies in the block of stream channels and clusters; allShared tells
	/// whether all the mappings found there are shared.
	/// </summary>
	public bool HasAnyMappings(int streamIndex, int streamChannelStart, int streamChannelCount, int clusterStart, int clusterCount, out bool allShared)
	{
		var found = this.Where(m => m.StreamIndex == streamIndex
			&& m.StreamChannel >= streamChannelStart && m.StreamChannel < streamChannelStart + streamChannelCount
			&& m.ClusterIndex >= clusterStart && m.ClusterIndex < clusterStart + clusterCount).ToList();
		allShared = found.All(m => HasMapping(m, out var shared) && shared);
		return found.Count > 0;
	}

	public void AddMapping(ChannelMapping mapping)
	{
		foreach (var set in Mappings.Values)
		{
			set.Add(mapping);
		}
	}

	public void RemoveMapping(ChannelMapping mapping)
	{
		foreach (var set in Mappings.Values)
		{
			set.Remove(mapping);
		}
	}

	public IEnumerator<ChannelMapping> GetEnumerator() => Mappings.Values.SelectMany(set => set).Distinct().GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
