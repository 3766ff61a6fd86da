/*
 * Stream input counter-valid bits 0 to 12, each one a single bit, plus upper-case aliases.
 */
namespace la.avdecc.entity {

public enum StreamInputCounterValidFlag : uint {
  MediaLocked = 1u << 0,
  MediaUnlocked = 1u << 1,
  StreamInterrupted = 1u << 2,
  SeqNumMismatch = 1u << 3,
  MediaReset = 1u << 4,
  TimestampUncertain = 1u << 5,
  TimestampValid = 1u << 6,
  TimestampNotValid = 1u << 7,
  UnsupportedFormat = 1u << 8,
  LateTimestamp = 1u << 9,
  EarlyTimestamp = 1u << 10,
  FramesRx = 1u << 11,
  FramesTx = 1u << 12,
  /// <summary>
  /// Each alias has the same value as its counterpart, so MEDIA_LOCKED == MediaLocked == 1, and
  /// ToString may print either name.
  /// </summary>
  MEDIA_LOCKED = MediaLocked,
  MEDIA_UNLOCKED = MediaUnlocked,
  STREAM_INTERRUPTED = StreamInterrupted,
  SEQ_NUM_MISMATCH = SeqNumMismatch,
  UNSUPPORTED_FORMAT = UnsupportedFormat,
  LATE_TIMESTAMP = LateTimestamp,
  EARLY_TIMESTAMP = EarlyTimestamp,
  FRAMES_RX = FramesRx
}

}
