namespace ControllerServiceModel.Datastore.Model
{
    /// <summary>
    /// Types of stream counters for both input and output streams.
    /// </summary>
    public enum StreamInputCountersType
    {
        /// <summary>
        /// Each type is a distinct bit; bits 4 to 7 are unused, and a change must keep them
        /// separate.
        /// </summary>
        None = 0,
        MediaLocked = (1 << 0),
        MediaUnlocked = (1 << 1),
        StreamInterrupted = (1 << 2),
        SeqNumMismatch = (1 << 3),
        UnsupportedFormat = (1 << 8),
        LateTimestamp = (1 << 9),
        EarlyTimestamp = (1 << 10),
        FramesRx = (1 << 11),
    }
}
