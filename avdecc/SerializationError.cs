/// <summary>
/// Result codes: 0 means no error, and 1 means only partial success.
/// </summary>
public enum SerializationError {
  NoError = 0,
  PartialSuccess = 1
}
