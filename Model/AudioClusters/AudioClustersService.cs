/*
 * Keeps per-entity caches of input and output audio cluster names, filled only from adapter
 * events, and raises a public event when a cached name changes. Setting a name only sends it to
 * the adapter, and the cache catches up when the adapter reports the change back. StartListening
 * attaches the handlers and starts both adapters. StopListening reverses that and empties both
 * caches. Every received name is also passed to analytics.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Communication.Interfaces;
using Communication.Interfaces.AudioCluster;
using JetBrains.Annotations;
using Model.Analytics;
using Model.Controller;
using Model.Utils;

namespace Model.AudioClusters;

using AudioClusterId = ushort;

public class AudioClustersService : IAudioClustersService, IStartableService
{
    /// <summary>
    /// Input names keyed by entity, then by cluster index; written only by the input event handler
    /// and cleared in StopListening.
    /// </summary>
    private readonly Dictionary<EntityId, Dictionary<ushort, string>> _inputNames = new();
    private readonly Dictionary<EntityId, Dictionary<ushort, string>> _outputNames = new();
    private readonly IInputAudioClusterAdapter _inputAudioClusterAdapter;
    private readonly IOutputAudioClusterAdapter _outputAudioClusterAdapter;
    private readonly IAnalyticsService _analyticsService;

    public event EventHandler<AudioClusterNameUpdatedEventArgs> InputAudioClusterNameUpdated;
    public event EventHandler<AudioClusterNameUpdatedEventArgs> OutputAudioClusterNameUpdated;

    public AudioClustersService(IAdaptersManager adaptersManager, IAnalyticsService analyticsService)
    {
        _inputAudioClusterAdapter = adaptersManager.InputAudioClusterAdapter;
        _outputAudioClusterAdapter = adaptersManager.OutputAudioClusterAdapter;
        _analyticsService = analyticsService;
    }

    [CanBeNull]
    public string GetInputAudioClusterName(EntityId entityId, AudioClusterId audioClusterIndex)
    {
        // Marked CanBeNull, so callers must handle a name that has not yet been received for this
        // entity and index.
        return _inputNames.GetNestedValue(entityId, audioClusterIndex);
    }

    [CanBeNull]
    public string GetOutputAudioClusterName(EntityId entityId, AudioClusterId audioClusterIndex)
    {
        return _outputNames.GetNestedValue(entityId, audioClusterIndex);
    }

    public Task SetInputAudioClusterName(IEnumerable<EntityId> entityIdList, AudioClusterId audioClusterIndex,
        string name)
    {
        // The cache is not touched here; GetInputAudioClusterName returns the new name only after
        // the adapter raises EventReceived for it.
        return _inputAudioClusterAdapter.SetAudioClusterName(entityIdList.AsUlongs(), audioClusterIndex, name);
    }

    public Task SetOutputAudioClusterName(IEnumerable<EntityId> entityIdList, AudioClusterId audioClusterIndex,
        string name)
    {
        return _outputAudioClusterAdapter.SetAudioClusterName(entityIdList.AsUlongs(), audioClusterIndex, name);
    }

    private void OnInputAudioClusterNameChanged(object sender, AudioClusterNameUpdatedReceivedEventArgs e)
    {
        // GetOrCreate supplies the entity's inner dictionary on its first event; subscribers are
        // notified only when Replace returns true.
        if (_inputNames.GetOrCreate(new EntityId(e.EntityId)).Replace(e.AudioClusterIndex, e.Name))
        {
            InputAudioClusterNameUpdated?.Invoke(this,
                new AudioClusterNameUpdatedEventArgs(new EntityId(e.EntityId), e.AudioClusterIndex, e.Name));
        }

        // Analytics runs for every received event, whether or not the cached name changed.
        _analyticsService.ReportClusterNameCharactersDetails(e.Name);
    }

    private void OnOutputAudioClusterNameChanged(object sender, AudioClusterNameUpdatedReceivedEventArgs e)
    {
        if (_outputNames.GetOrCreate(new EntityId(e.EntityId)).Replace(e.AudioClusterIndex, e.Name))
        {
            OutputAudioClusterNameUpdated?.Invoke(this,
                new AudioClusterNameUpdatedEventArgs(new EntityId(e.EntityId), e.AudioClusterIndex, e.Name));
        }

        _analyticsService.ReportClusterNameCharactersDetails(e.Name);
    }

    public void StartListening()
    {
        // Handlers are attached before the adapters start, so events raised as listening begins
        // are not lost.
        _inputAudioClusterAdapter.EventReceived += OnInputAudioClusterNameChanged;
        _outputAudioClusterAdapter.EventReceived += OnOutputAudioClusterNameChanged;
        _inputAudioClusterAdapter.StartListeningAndReportException();
        _outputAudioClusterAdapter.StartListeningAndReportException();
    }

    public void StopListening()
    {
        // Adapters stop before handlers detach and caches clear, so after a restart reads return
        // null until names arrive again.
        _inputAudioClusterAdapter.StopListening();
        _outputAudioClusterAdapter.StopListening();
        _inputAudioClusterAdapter.EventReceived -= OnInputAudioClusterNameChanged;
        _outputAudioClusterAdapter.EventReceived -= OnOutputAudioClusterNameChanged;
        _inputNames.Clear();
        _outputNames.Clear();
    }
}
