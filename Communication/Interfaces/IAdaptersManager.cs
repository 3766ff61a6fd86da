/*
 * Gathers one adapter per service area behind a single interface: controller commands, remote
 * controllers, pending operations, network interfaces and state, messages, audio clusters,
 * counters, dynamic mappings, feature flags, stream connections, names, formats, dynamic info,
 * output signaling and system ids. It also exposes the online service address. Each adapter
 * listens to its own event stream independently.
 */
using Communication.Interfaces.AudioCluster;
using Communication.Interfaces.Controller;
using Communication.Interfaces.Counters;
using Communication.Interfaces.DynamicMappings;
using Communication.Interfaces.FeatureFlags;
using Communication.Interfaces.MessageCenter;
using Communication.Interfaces.NetworkInterfaces;
using Communication.Interfaces.PendingOperations;
using Communication.Interfaces.StreamConnections;
using Communication.Interfaces.StreamDynamicInfo;
using Communication.Interfaces.StreamFormat;
using Communication.Interfaces.StreamName;
using Communication.Interfaces.StreamSignaling;
using Communication.Interfaces.SystemId;

namespace Communication.Interfaces;

/// <summary>
/// Holds one adapter of each kind. OnlineAddress is the service address ("http://host:port");
/// SetNewAddressForAdapters moves the reconnectable adapters to another address (an offline
/// endpoint), SetOnlineAddressForAdapters moves them back. Call both only while they are stopped.
/// </summary>
public interface IAdaptersManager
{
    string OnlineAddress { get; }

    IControllerAdapter ControllerAdapter { get; }
    IRemoteControllersAdapter RemoteControllersAdapter { get; }
    IPendingOperationsAdapter PendingOperationsAdapter { get; }
    INetworkInterfaceAdapter NetworkInterfaceAdapter { get; }
    /// <summary>
    /// This is the selected-interface and online-status adapter. NetworkInterfaceAdapter is a
    /// separate adapter that delivers network interface events.
    /// </summary>
    IControllerNetworkStateAdapter NetworkStateAdapter { get; }
    IMessageCenterAdapter MessageCenterAdapter { get; }
    /// <summary>
    /// Input and output come as separate adapters even where their event types match. Audio
    /// clusters, stream names and stream formats each share one event args type across the pair, so
    /// subscribing to one side never brings the other's events.
    /// </summary>
    IInputAudioClusterAdapter InputAudioClusterAdapter { get; }
    IOutputAudioClusterAdapter OutputAudioClusterAdapter { get; }
    IInputStreamCountersAdapter InputStreamCountersAdapter { get; }
    IEntityCountersAdapter EntityCountersAdapter { get; }
    IDynamicInputMappingsAdapter InputMappingsAdapter { get; }
    IDynamicOutputMappingsAdapter OutputMappingsAdapter { get; }
    IFeatureFlagsAdapter FeatureFlagsAdapter { get; }
    IStreamConnectionsAdapter StreamConnectionsAdapter { get; }
    IStreamInputNameAdapter StreamInputNameAdapter { get; }
    IStreamOutputNameAdapter StreamOutputNameAdapter { get; }
    IStreamInputFormatAdapter StreamInputFormatAdapter { get; }
    IStreamOutputFormatAdapter StreamOutputFormatAdapter { get; }
    IStreamInputDynamicInfoAdapter StreamInputDynamicInfoAdapter { get; }
    IStreamOutputDynamicInfoAdapter StreamOutputDynamicInfoAdapter { get; }
    IOutputStreamSignalingAdapter OutputStreamSignalingAdapter { get; }
    ISystemsIdAdapter SystemsIdAdapter { get; }

    /// <summary>
    /// Stopping is done adapter by adapter through the synchronous IBaseAdapter.StopListening.
    /// StartListening returns a Task to await once the address has been switched.
    /// </summary>
    void SetOnlineAddressForAdapters();

    void SetNewAddressForAdapters(string address);
}
