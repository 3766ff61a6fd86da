/*
 * Names stream counter kinds, each a distinct single bit, used elsewhere as dictionary keys for
 * counter values. The uppercase members are aliases with equal values.
 */
namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Types of stream counters for both input and output streams.
    /// </summary>
    public enum StreamInputCountersType
    {
        None = 0,
        MediaLocked = (1 << 0),
        MediaUnlocked = (1 << 1),
        StreamInterrupted = (1 << 2),
        SeqNumMismatch = (1 << 3),
        UnsupportedFormat = (1 << 8),
        LateTimestamp = (1 << 9),
        EarlyTimestamp = (1 << 10),
        FramesRx = (1 << 11),
        /// <summary>
        /// These are declared after FramesRx but are numerically 16 and 32, between SeqNumMismatch
        /// (8) and UnsupportedFormat (256). Bits 6 and 7 have no name, and StreamStart, StreamStop
        /// and Experimental have no uppercase alias.
        /// </summary>
        StreamStart = (1 << 4),
        StreamStop = (1 << 5),
        Experimental = (1 << 12),

        MEDIA_LOCKED = MediaLocked,
        MEDIA_UNLOCKED = MediaUnlocked,
        STREAM_INTERRUPTED = StreamInterrupted,
        SEQ_NUM_MISMATCH = SeqNumMismatch,
        UNSUPPORTED_FORMAT = UnsupportedFormat,
        LATE_TIMESTAMP = LateTimestamp,
        EARLY_TIMESTAMP = EarlyTimestamp,
        FRAMES_RX = FramesRx,
    }
}
