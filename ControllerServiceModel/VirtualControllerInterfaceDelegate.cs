/*
 * Every setter, the lock and the configuration change return Success without checking or storing
 * anything, so any entity id, index or name, null included, is accepted and nothing can later be
 * read back from here.
 */
using System;

namespace ControllerServiceModel
{
    /// <summary>
    /// Simple implementation of IVirtualControllerInterfaceDelegate. All Setter methods are doing nothing useful - just returns Success.
    /// </summary>
    public class VirtualControllerInterfaceDelegate : IVirtualControllerInterfaceDelegate
    {
        public GalrilorCommandStatus SetDeviceName(UInt64 entityId, string deviceName)
        {
            return GalrilorCommandStatus.Success;
        }

        public GalrilorCommandStatus SetStreamInputName(UInt64 entityId, UInt16 streamIndex, string streamName)
        {
            return GalrilorCommandStatus.Success;
        }

        public GalrilorCommandStatus SetStreamOutputName(UInt64 entityId, UInt16 streamIndex, string streamName)
        {
            return GalrilorCommandStatus.Success;
        }

        /// <summary>
        /// Reports success even when the same entity is locked twice, since no lock state is kept.
        /// </summary>
        public GalrilorCommandStatus LockEntity(UInt64 entityId)
        {
            return GalrilorCommandStatus.Success;
        }
        public GalrilorCommandStatus SetAudioClusterName(UInt64 entityId, UInt16 audioCluster, string clusterName)
        {
            return GalrilorCommandStatus.Success;
        }
        public GalrilorCommandStatus SetConfiguration(UInt64 entityId, UInt16 configurationIndex)
        {
            return GalrilorCommandStatus.Success;
        }
    }
}
