namespace ControllerServiceModel
{
    /// <summary>
    /// Each call answers with an GALRILOR command status, as a virtual entity would.
    /// </summary>
    public interface IVirtualControllerInterfaceDelegate
    {
        GalrilorCommandStatus SetDeviceName(ulong entityId, string deviceName);

        GalrilorCommandStatus SetStreamInputName(ulong entityId, ushort streamIndex, string streamName);

        GalrilorCommandStatus SetStreamOutputName(ulong entityId, ushort streamIndex, string streamName);

        GalrilorCommandStatus SetAudioClusterName(ulong entityId, ushort audioCluster, string clusterName);

        GalrilorCommandStatus LockEntity(ulong entityId);

        GalrilorCommandStatus SetConfiguration(ulong entityId, ushort configurationIndex);
    }
}
