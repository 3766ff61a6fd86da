namespace Model;

/// <summary>
/// A model service that listens to its adapters between StartListening and StopListening.
/// </summary>
public interface IStartableService
{
    void StartListening();
    void StopListening();
}
