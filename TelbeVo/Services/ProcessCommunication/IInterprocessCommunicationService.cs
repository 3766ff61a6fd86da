namespace TelbeVo.Services.ProcessCommunication;

/// <summary>
/// Messages between instances of the app over a local pipe.
/// </summary>
public interface IInterprocessCommunicationService
{
    bool IsListening { get; }

    Task SendAsync(string message);

    event EventHandler<InterprocessCommunicationMessageReceivedEventArgs>? Received;

    void StartListening();

    void StopListening();
}
