namespace Communication.Interfaces.StreamSignaling;

/// <summary>
/// Receive-only: output stream signaling updates, with no commands.
/// </summary>
public interface IOutputStreamSignalingAdapter : IBaseAdapter<StreamSignalingUpdateReceivedEventArgs>
{
}
