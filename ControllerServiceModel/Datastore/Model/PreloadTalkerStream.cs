/*
 * A talker stream given by entity ID and stream index, the value type of
 * PreloadEntityPreview.Connections.
 */
namespace ControllerServiceModel.Datastore.Model
{
    public class PreloadTalkerStream
    {
        public ulong EntityId { get; init; }

        public ushort StreamIndex { get; init; }
    }
}
