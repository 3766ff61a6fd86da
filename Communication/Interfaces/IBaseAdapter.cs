namespace Communication.Interfaces;

/// <summary>
/// An adapter that listens to one event stream of the service between StartListening and
/// StopListening.
/// </summary>
public interface IBaseAdapter
{
    Task StartListening();

    void StopListening();
}

public interface IBaseAdapter<TEventArgs> : IBaseAdapter
    where TEventArgs : EventArgs
{
    event EventHandler<TEventArgs>? EventReceived;
}
