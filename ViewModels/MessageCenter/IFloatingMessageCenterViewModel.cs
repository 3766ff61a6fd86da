namespace ViewModels.MessageCenter;

/// <summary>
/// The message center shown in its own window; dispose it when the window closes.
/// </summary>
public interface IFloatingMessageCenterViewModel : IMessageCenterViewModel, IDisposable
{
}
