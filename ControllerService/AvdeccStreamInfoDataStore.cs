/*
 * Mirrors per-entity stream state from an IAvdeccStreamInfoProvider and re-raises its events to
 * its own subscribers. The constructor subscribes to the provider's online, offline and stream
 * change events. An entity-online event creates an empty record for that entity ID. Each later
 * change event writes its value under the stream index in that record before the matching event is
 * re-raised, so a handler that reads back through a getter sees the new value. Changes for an
 * entity with no record are dropped and not re-raised, and an entity-offline event discards the
 * record.
 */
using System.Collections.Concurrent;
using ControllerServiceModel.Datastore;

namespace ControllerService;

/// <summary>
///   This class stores streams names and formats and update them based on a provider behaviour.
/// </summary>
internal class AvdeccStreamInfoDataStore : IAvdeccStreamInfoDataStore
{
  /// <summary>
  ///   Gets the IDs of all entities currently known to the data store.
  /// </summary>
  /// <returns>A collection of entity IDs.</returns>
  public virtual ICollection<ulong> GetEntityIds()
  {
    // The returned collection is a copy of the keys, so later online and offline events do not
    // change it.
    return _entitiesStreamInfo.Keys;
  }

  public event EventHandler<StreamNameChangedEvent>? InputStreamNameChanged;
  public event EventHandler<StreamNameChangedEvent>? OutputStreamNameChanged;

  public event EventHandler<StreamCurrentFormatChangedEvent>? InputStreamFormatChanged;
  public event EventHandler<StreamCurrentFormatChangedEvent>? OutputStreamFormatChanged;

  public event EventHandler<StreamInputDynamicInfoChangedEvent>? InputStreamDynamicInfoChanged;
  public event EventHandler<StreamOutputDynamicInfoChangedEvent>? OutputStreamDynamicInfoChanged;

  public event EventHandler<StreamMsrpLatencyErrorChangedEvent>? InputStreamMSRPErrorChanged;

  public event EventHandler<StreamOutputSignalingInfoChangedEvent>? StreamOutputSignalingInfoChanged;

  public event EventHandler<ulong>? EntityOnline;
  public event EventHandler<EntityOfflineEventArgs>? EntityOffline;

  /// <summary>
  /// All state kept for one entity, with each dictionary keyed by stream index; a fresh instance
  /// starts with every dictionary empty.
  /// </summary>
  private sealed class StreamInfo
  {
    public ConcurrentDictionary<ushort, StreamInputDynamicInfo> InputStreamDynamicInfo { get; } = new();
    public ConcurrentDictionary<ushort, StreamOutputDynamicInfo> OutputStreamDynamicInfo { get; } = new();
    public ConcurrentDictionary<ushort, string> InputStreamNames { get; } = new();
    public ConcurrentDictionary<ushort, string> OutputStreamNames { get; } = new();
    public ConcurrentDictionary<ushort, ulong> InputStreamFormat { get; } = new();
    public ConcurrentDictionary<ushort, ulong> OutputStreamFormat { get; } = new();
    public ConcurrentDictionary<ushort, bool> HasMSRPError { get; } = new();

    /// <summary>
    /// Maps an output stream index to the signal indicators last reported for it; the inner
    /// dictionary is stored as the event delivered it.
    /// </summary>
    public ConcurrentDictionary<ushort, IReadOnlyDictionary<ushort, bool>> OutputStreamSignalingInfo =
      new();
  }

  /// <summary>
  /// Concurrent, as are the per-entity dictionaries: the gRPC services enumerate them for a new
  /// subscriber on its own thread while provider events write them.
  /// </summary>
  private readonly ConcurrentDictionary<ulong, StreamInfo> _entitiesStreamInfo = new();

  /// <summary>
  /// Provider events that arrive before an entity's online event have no record to land in, so they
  /// are dropped.
  /// </summary>
  public AvdeccStreamInfoDataStore(IAvdeccStreamInfoProvider provider)
  {
    provider.EntityOnline += OnEntityOnline;
    provider.EntityOffline += OnEntityOffline;

    provider.InputStreamNameChanged += OnInputStreamNameChanged;
    provider.OutputStreamNameChanged += OnOutputStreamNameChanged;

    provider.InputStreamFormatChanged += OnInputStreamFormatChanged;
    provider.OutputStreamFormatChanged += OnOutputStreamFormatChanged;

    provider.InputStreamDynamicInfoChanged += OnInputStreamDynamicInfoChanged;
    provider.OutputStreamDynamicInfoChanged += OnOutputStreamDynamicInfoChanged;

    provider.InputStreamMSRPErrorChanged += OnInputStreamMSRPErrorChanged;

    provider.StreamOutputSignalingInfoChanged += OnStreamOutputSignalingInfoChanged;
  }

  /// <summary>
  /// For a known entity the live concurrent dictionary is returned, so the caller sees later
  /// updates and its own writes change the store. For an unknown entity a new empty dictionary is
  /// returned, and no provider event will ever fill it. The other getters below follow the same
  /// rule.
  /// </summary>
  public IDictionary<ushort, string> GetInputStreamNames(UInt64 entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.InputStreamNames;

    return new Dictionary<ushort, string>();
  }


  public IDictionary<ushort, string> GetOutputStreamNames(UInt64 entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.OutputStreamNames;

    return new Dictionary<ushort, string>();
  }

  /// <summary>
  ///   Gets a dictionary of all input streams dynamic info for a given Entity ID.
  /// </summary>
  /// <param name="entityId">The entity Id to get input streams dynamic info from.</param>
  /// <returns>A dictionary of index/dynamic info for the given EntityId.</returns>
  public IDictionary<ushort, StreamInputDynamicInfo> GetInputStreamDynamicInfo(ulong entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.InputStreamDynamicInfo;

    return new Dictionary<ushort, StreamInputDynamicInfo>();
  }

  /// <summary>
  ///   Gets a dictionary of all output streams dynamic info for a given Entity ID.
  /// </summary>
  /// <param name="entityId">The entity Id to get output streams dynamic info from.</param>
  /// <returns>A dictionary of index/dynamic info for the given EntityId.</returns>
  public IDictionary<ushort, StreamOutputDynamicInfo> GetOutputStreamDynamicInfo(ulong entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.OutputStreamDynamicInfo;

    return new Dictionary<ushort, StreamOutputDynamicInfo>();
  }

  /// <summary>
  /// Formats are kept as the raw 64-bit value carried by the change event.
  /// </summary>
  public IDictionary<ushort, ulong> GetInputStreamFormats(ulong entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.InputStreamFormat;

    return new Dictionary<ushort, ulong>();
  }

  public IDictionary<ushort, ulong> GetOutputStreamFormats(ulong entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.OutputStreamFormat;

    return new Dictionary<ushort, ulong>();
  }

  /// <summary>
  /// Holds only indices that have had an MSRP report since the entity came online; an absent index
  /// means no error has been seen.
  /// </summary>
  public IDictionary<ushort, bool> GetInputStreamMSRPErrors(ulong entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.HasMSRPError;

    return new Dictionary<ushort, bool>();
  }

  public IDictionary<ushort, IReadOnlyDictionary<ushort, bool>> GetOutputStreamSignaling(ulong entityId)
  {
    if (_entitiesStreamInfo.TryGetValue(entityId, out var info))
      return info.OutputStreamSignalingInfo;

    return new Dictionary<ushort, IReadOnlyDictionary<ushort, bool>>();
  }

  private void OnEntityOnline(object? sender, ulong entityId)
  {
    // This assigns through the indexer rather than using TryAdd, so an entity that comes online
    // again while still recorded gets a fresh empty record and loses all the stream values it had.
    _entitiesStreamInfo[entityId] = new StreamInfo();
    // Raised after the record exists, so a subscriber can start reading through the getters
    // straight away.
    EntityOnline?.Invoke(this, entityId);
  }

  private void OnEntityOffline(object? sender, EntityOfflineEventArgs args)
  {
    // Dictionaries handed out earlier for this entity stay with their holders but get no more
    // updates. A later online event for the same ID starts from empty. An unknown ID is still
    // re-raised.
    _entitiesStreamInfo.TryRemove(args.EntityId, out _);
    EntityOffline?.Invoke(this, args);
  }

  private void OnOutputStreamNameChanged(object? sender, StreamNameChangedEvent e)
  {
    // An update for an entity with no record is neither stored nor re-raised.
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.OutputStreamNames[e.StreamIndex] = e.Name;
      OutputStreamNameChanged?.Invoke(this, e);
    }
  }

  private void OnInputStreamNameChanged(object? sender, StreamNameChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.InputStreamNames[e.StreamIndex] = e.Name;
      InputStreamNameChanged?.Invoke(this, e);
    }
  }

  private void OnInputStreamFormatChanged(object? sender, StreamCurrentFormatChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.InputStreamFormat[e.StreamIndex] = e.CurrentFormat;
      InputStreamFormatChanged?.Invoke(this, e);
    }
  }

  private void OnOutputStreamFormatChanged(object? sender, StreamCurrentFormatChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.OutputStreamFormat[e.StreamIndex] = e.CurrentFormat;
      OutputStreamFormatChanged?.Invoke(this, e);
    }
  }

  private void OnInputStreamDynamicInfoChanged(object? sender, StreamInputDynamicInfoChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.InputStreamDynamicInfo[e.StreamIndex] = e.DynamicInfo;
      InputStreamDynamicInfoChanged?.Invoke(this, e);
    }
  }

  private void OnOutputStreamDynamicInfoChanged(object? sender, StreamOutputDynamicInfoChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.OutputStreamDynamicInfo[e.StreamIndex] = e.DynamicInfo;
      OutputStreamDynamicInfoChanged?.Invoke(this, e);
    }
  }

  private void OnInputStreamMSRPErrorChanged(object? sender, StreamMsrpLatencyErrorChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      // An index with no prior entry counts as error-free. For example, a first report of
      // HasError=false is stored but not re-raised, while a first report of true is re-raised.
      var errorAlreadyKnown = false;
      if (info.HasMSRPError.TryGetValue(e.StreamIndex, out var hasError))
        errorAlreadyKnown = hasError;

      info.HasMSRPError[e.StreamIndex] = e.HasError;
      // Only transitions are re-raised; a report of true for an index already at true raises
      // nothing.
      if (e.HasError != errorAlreadyKnown)
        InputStreamMSRPErrorChanged?.Invoke(this, e);
    }
  }

  private void OnStreamOutputSignalingInfoChanged(object? sender, StreamOutputSignalingInfoChangedEvent e)
  {
    if (_entitiesStreamInfo.TryGetValue(e.EntityId, out var info))
    {
      info.OutputStreamSignalingInfo[e.StreamIndex] = e.SignalIndicators;
      StreamOutputSignalingInfoChanged?.Invoke(this, e);
    }
  }
}
