namespace Model.Utils;

/// <summary>
/// Thrown when a call into an operating-system function fails.
/// </summary>
public class NativeException(string message) : Exception(message);
