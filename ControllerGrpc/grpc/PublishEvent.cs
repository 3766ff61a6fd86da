namespace ControllerGrpc.grpc
{
    /// <summary>
    /// An event addressed to one observer only, such as the snapshot a new subscriber gets first.
    /// </summary>
    public class PublishEvent<T>
    {
        public PublishEvent(ObserverContext<T> observer, T data)
        {
            Observer = observer;
            Data = data;
        }

        public ObserverContext<T> Observer { get; }

        public T Data { get; }
    }
}
