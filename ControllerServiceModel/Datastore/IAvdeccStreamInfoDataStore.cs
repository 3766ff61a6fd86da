/*
 * Adds per-entity queries to the inherited stream info events. After GetEntityIds, each getter
 * returns a table keyed by ushort holding names, dynamic info, formats stored as ulong, or MSRP
 * error flags. Output signaling nests a second read-only ushort-to-bool table under each key.
 */
using ControllerServiceModel.Datastore.Model;

namespace ControllerServiceModel.Datastore
{
    public interface IAvdeccStreamInfoDataStore: IAvdeccStreamInfoProvider
    {
        IDictionary<ushort, string> GetInputStreamNames(ulong entityId);

        IDictionary<ushort, string> GetOutputStreamNames(ulong entityId);

        IDictionary<ushort, StreamInputDynamicInfo> GetInputStreamDynamicInfo(ulong entityId);

        IDictionary<ushort, StreamOutputDynamicInfo> GetOutputStreamDynamicInfo(ulong entityId);

        ICollection<ulong> GetEntityIds();

        IDictionary<ushort, ulong> GetInputStreamFormats(ulong entityId);

        IDictionary<ushort, ulong> GetOutputStreamFormats(ulong entityId);

        IDictionary<ushort, bool> GetInputStreamMSRPErrors(ulong entityId);

        IDictionary<ushort, IReadOnlyDictionary<ushort, bool>> GetOutputStreamSignaling(ulong entityId);
    }
}
