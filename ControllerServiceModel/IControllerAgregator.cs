/*
 * Groups one controller with the data stores read from it, so a caller selects a controller once
 * and reaches every store through it. GetProgId and SetProgId read and set a ushort progId per
 * uint index, the same type the controller factory takes. Stop acts on the whole group.
 */
using ControllerServiceModel.Datastore;

namespace ControllerServiceModel
{
    /// <summary>
    /// One controller (online or offline) with all the data stores the gRPC services read.
    /// </summary>
    public interface IControllerAgregator
    {
        IRedundantAvdeccEntitiesController RedundantAvdeccEntitiesController { get; }

        IAvdeccConnectionsDataStore AvdeccConnectionsDataStore { get; }

        IChannelMappingsDataStore ChannelMappingsDataStore { get; }

        IMessageCenter MessageCenter { get; }

        IAudioClusterDataStore AudioClusterDataStore { get; }

        IAvdeccStreamInfoDataStore StreamInfoDataStore { get; }

        IAvdeccCountersDataStore CountersDataStore { get; }

        IPendingOperationDataStore PendingOperationsDataStore { get; }

        INetworkInterfacesDataStore NetworkInterfacesDataStore { get; }

        ISystemIdController SystemIdController { get; }

        IFeatureFlagsService FeatureFlagsService { get; }

        ushort GetProgId(uint index);

        void SetProgId(uint index, ushort progId);

        void Stop();
    }
}
