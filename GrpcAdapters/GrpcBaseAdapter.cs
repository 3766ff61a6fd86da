using System.Diagnostics;
using Communication.Exceptions;
using Communication.Interfaces;
using Grpc.Core;
using Grpc.Net.Client;
using Google.Protobuf;
using ElleLio.GRPC;

namespace GrpcAdapters;

public abstract class GrpcBaseAdapter<TLoopEvent, TEventArgs> : IBaseAdapter<TEventArgs>
    where TLoopEvent : IMessage
    where TEventArgs : EventArgs
{
    private CancellationTokenSource? _cts;
    private static readonly String _defaultMethodName = "_methodName_";
    protected bool _isRunning;
    private Task? _listeningTask = Task.CompletedTask;

    public event EventHandler<TEventArgs>? EventReceived;

    /// <summary>
    /// Each access builds new options and a new handler. Keepalive pings go out every 60 seconds,
    /// and a connection is dropped if a ping gets no reply within 30 seconds.
    /// </summary>
    protected internal static GrpcChannelOptions CommonGrpcChannelOptions => new()
    {
        HttpHandler = new SocketsHttpHandler
        {
            PooledConnectionIdleTimeout = Timeout.InfiniteTimeSpan,
            KeepAlivePingDelay = TimeSpan.FromSeconds(60),
            KeepAlivePingTimeout = TimeSpan.FromSeconds(30),
            EnableMultipleHttp2Connections = true
        }
    };

    /// <summary>
    /// Here we create the streaming call and the cancellationtokensource
    /// on which we call listening command.
    /// </summary>
    public Task StartListening()
    {
        // Repeated calls while running return the same listening task.
        if (_isRunning == false)
        {
            _isRunning = true;
            _cts = new CancellationTokenSource();
            // The same token reaches both the call and the loop, so cancelling ends the read and
            // the while condition together.
            _listeningTask = RunEventLoop(CreateEventStream(_cts.Token), _cts.Token);
        }

        return _listeningTask;
    }

    /// <summary>
    /// We cancel the cancellationtokensource and dispose of it.
    /// The cancellation in the streaming call.
    /// </summary>
    public void StopListening()
    {
        _isRunning = false;
        // Taking and clearing the field first means a second StopListening finds null and does not
        // cancel or dispose the same source twice.
        var cts = _cts;
        _cts = null;
        if (cts != null)
            // we don't await cancellation to call it and dispose of it later in different thread
            // because if listening is running we have to wait for event send, which invokes the user's reaction.
            // If the user cannot give back control to us we cannot dispose of it.
            // So the listening can hold the user's invoke and creates a cyclic dependency
            Task.Run(async () =>
            {
                await cts.CancelAsync();
                cts.Dispose();
            });
    }

    protected Task<T> SafeClientCall<T>(Func<Task<T>> call) 
    {
        // Frame 1 is the method that called this overload; when no frame or method is available,
        // the placeholder name is used.
        string methodName = new StackTrace()
                .GetFrame(1)?
                .GetMethod()?.Name ?? _defaultMethodName;

        return SafeClientCall(call, methodName);
    }

    protected async Task<T> SafeClientCall<T>(Func<Task<T>> call, String methodName) 
    {
        try
        {
            return await call();
        }
        catch (RpcException ex) when (ex.StatusCode == StatusCode.Aborted)
        {
            var details = ex.GetRpcStatus()
                ?.GetDetail<AbortedDetails>();
            // Details are null when the status carries no AbortedDetails, and then the default arm
            // is taken.
            CommunicationException exception = details?.Reason switch
            {
                AbortedReason.Locked => new EntityLockedException(details.EntityId, ex.Status.Detail),
                AbortedReason.NotDiscovered => new EntityNotDiscoveredException(details.EntityId, ex.Status.Detail),
                AbortedReason.StreamIsRunning => new StreamIsRunningException(details.EntityId, ex.Status.Detail),
                _ => new CommunicationException(ex.Message, ex)
            };
            throw exception;
        }
        catch (RpcException ex) when (ex.StatusCode == StatusCode.InvalidArgument)
        {
            throw new CommunicationException(ex.Message, ex);
        }
        catch (RpcException ex) when (ex.StatusCode == StatusCode.FailedPrecondition)
        {
            var details = ex.GetRpcStatus()
                ?.GetDetail<FailedPreconditionDetails>();
            CommunicationException exception = details?.DetailsType switch
            {
                FailedPreconditionType.CouldNotStartOfflineEndpoint =>
                    BuildCouldNotStartOfflineEndpointException(ex, details),
                _ => new CommunicationException(ex.Message, ex)
            };
            throw exception;
        }
        catch (RpcException ex)
        {
            throw new CommunicationException(ex.Message, ex);
        }
    }

    protected void AssertNotRunning()
    {
        if (_isRunning)
            throw new InvalidOperationException(
                "Cannot set new channel when adapter is running. Make sure to call StopListening before");
    }

    private Task RunEventLoop(AsyncServerStreamingCall<TLoopEvent> stream, CancellationToken cancellationToken)
    {
        return Task.Run(async () =>
        {
            while (cancellationToken.IsCancellationRequested == false)
            {
                try
                {
                    // False means the server closed the stream, which falls through to the break
                    // and completes the task.
                    if (await stream.ResponseStream.MoveNext(cancellationToken))
                    {
                        TLoopEvent currentEvent = stream.ResponseStream.Current;
                        HandleEvent(currentEvent);
                        continue;
                    }
                }
                catch (RpcException ex) when (ex.InnerException is OperationCanceledException && cancellationToken.IsCancellationRequested)
                {
                    // sometimes if we cancel stream the returned exception is RpcException with OperationCanceledException inner exception
                    // this way we don't propagate the exception to the user when the app has been shut down on purpose
                    continue;
                }

                break;
            }
        }, cancellationToken);
    }

    protected abstract AsyncServerStreamingCall<TLoopEvent> CreateEventStream(CancellationToken token);
    protected abstract void HandleEvent(TLoopEvent currentEvent);

    protected virtual void OnEventReceived(TEventArgs eventArgs)
    {
        // Handlers run synchronously on the listening loop's thread, so a handler that blocks
        // stops further events from being read. With no subscribers the event is dropped.
        EventReceived?.Invoke(this, eventArgs);
    }
    
    private static OfflineModeServiceCreationException BuildCouldNotStartOfflineEndpointException(RpcException exception, FailedPreconditionDetails details)
    {
        // Unpack throws if SpecificDetails holds a different message type.
        CouldNotStartOfflineEndpoint specific = details.SpecificDetails.Unpack<CouldNotStartOfflineEndpoint>();
        return new OfflineModeServiceCreationException(specific.PortNumber, specific.HostName, exception.Message, exception);
    }
}
