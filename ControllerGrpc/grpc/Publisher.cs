using System.Collections.Concurrent;
using System.Threading.Tasks;
using NLog;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Fans events out to the observers of one server-streaming rpc. AddObserver returns a task that
    /// runs for the whole subscription: it writes the observer's queued events to its stream one at
    /// a time, and ends when the client cancels, a write fails or Stop is called.
    /// </summary>
    public class Publisher<T>
    {
        private readonly Logger _logger;
        private readonly string _name;
        private readonly ConcurrentDictionary<ObserverContext<T>, byte> _observers = new();
        private volatile bool _stopped;

        public Publisher(string name)
        {
            _name = name;
            _logger = LogManager.GetLogger($"{typeof(Publisher<T>).FullName}.{name}");
        }

        public int NumberOfObservers => _observers.Count;

        public Task AddObserver(ObserverContext<T> observer)
        {
            if (_stopped)
                return Task.CompletedTask;

            _observers.TryAdd(observer, 0);
            if (_stopped)
                observer.Queue.Writer.TryComplete();
            _logger.Debug($"{_name}: observer added ({_observers.Count})");
            return WriteLoop(observer);
        }

        /// <summary>
        /// Sends the event to its observer only.
        /// </summary>
        public void Publish(PublishEvent<T> publishEvent)
        {
            if (_observers.ContainsKey(publishEvent.Observer))
                publishEvent.Observer.Queue.Writer.TryWrite(publishEvent.Data);
        }

        /// <summary>
        /// Sends the event to every observer.
        /// </summary>
        public void NotifyObservers(T data)
        {
            foreach (var observer in _observers.Keys)
                observer.Queue.Writer.TryWrite(data);
        }

        /// <summary>
        /// Ends every observer's stream; observers added later end at once.
        /// </summary>
        public void Stop()
        {
            _stopped = true;
            foreach (var observer in _observers.Keys)
                observer.Queue.Writer.TryComplete();
        }

        private async Task WriteLoop(ObserverContext<T> observer)
        {
            var token = observer.Context.CancellationToken;
            try
            {
                await foreach (var data in observer.Queue.Reader.ReadAllAsync(token))
                    await observer.ResponseStream.WriteAsync(data);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                _logger.Warn(ex, $"{_name}: writing to an observer failed");
            }
            finally
            {
                observer.Queue.Writer.TryComplete();
                _observers.TryRemove(observer, out _);
                _logger.Debug($"{_name}: observer removed ({_observers.Count})");
            }
        }
    }
}
