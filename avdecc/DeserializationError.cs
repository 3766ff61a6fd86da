/// <summary>
/// Status codes with fixed numeric values: NoError is zero, and three failure kinds follow in
/// order.
/// </summary>
public enum DeserializationError {
  NoError = 0,
  OpenFailed = 1,
  ParseError = 2,
  DuplicateEntityId = 3
}
