namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// A stream of an entity. The subtype constants are the AVTP subtypes found in the top byte of
    /// a stream format.
    /// </summary>
    public interface IAvdeccStream
    {
        public const char IEC_61883_6_SUBTYPE = (char)0x00;
        public const char AAF_SUBTYPE = (char)0x02;
        public const char CRF_SUBTYPE = (char)0x04;

        ushort Index { get; }

        ICollection<ulong> Formats { get; }

        ICollection<ushort> RedundantStreamIndexes { get; }

        ushort AvbInterfaceIndex { get; }

        string DefaultName { get; }

        bool SignalingSupported { get; }
    }
}
