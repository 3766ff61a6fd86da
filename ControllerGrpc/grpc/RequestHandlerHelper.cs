/*
 * Both HandleRequestSafe overloads await the handler inside a try, so a handler that throws before
 * returning its task is caught the same way as one whose task faults. An RpcException passes
 * through unchanged. Any other exception goes to ToRpcException, which takes the first matching
 * case, packs typed details for the domain errors and logs only the exceptions it does not
 * recognise.
 */
using System.Threading.Tasks;
using ControllerServiceModel.Exceptions;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ElleLio.GRPC;
using NLog;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Runs a request handler and turns what it throws into an RpcException. Entity errors become
    /// Aborted with AbortedDetails and a failed offline endpoint becomes FailedPrecondition with
    /// FailedPreconditionDetails, both in the google.rpc.Status details the client reads.
    /// </summary>
    public static class RequestHandlerHelper
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        public static async Task<T> HandleRequestSafe<T>(Func<Task<T>> handler)
        {
            try
            {
                return await handler();
            }
            catch (Exception ex) when (ex is not RpcException)
            {
                // Only non-RpcException errors reach this point. An RpcException thrown by the
                // handler, such as one from a Validators check, keeps its own status.
                throw ToRpcException(ex);
            }
        }

        public static async Task HandleRequestSafe(Func<Task> handler)
        {
            try
            {
                await handler();
            }
            catch (Exception ex) when (ex is not RpcException)
            {
                throw ToRpcException(ex);
            }
        }

        private static RpcException ToRpcException(Exception ex)
        {
            switch (ex)
            {
                case EntityLockedException locked:
                    return Aborted(ex, AbortedReason.Locked, locked.EntityId);
                case EntityNotFoundException notFound:
                    return Aborted(ex, AbortedReason.NotDiscovered, notFound.EntityId);
                case StreamIsRunningException running:
                    return Aborted(ex, AbortedReason.StreamIsRunning, running.EntityId);
                case UnableStartOfflineEndpointException endpoint:
                    // Protobuf string fields reject null, hence the empty host fallback.
                    return WithDetails(StatusCode.FailedPrecondition, ex.Message, new FailedPreconditionDetails
                    {
                        DetailsType = FailedPreconditionType.CouldNotStartOfflineEndpoint,
                        SpecificDetails = Any.Pack(new CouldNotStartOfflineEndpoint { PortNumber = endpoint.Port, HostName = endpoint.Host ?? "" })
                    });
                // Case order matters here: this case also catches ArgumentNullException and
                // ArgumentOutOfRangeException, which derive from ArgumentException.
                case ArgumentException:
                    return new RpcException(new Status(StatusCode.InvalidArgument, ex.Message));
                case OperationCanceledException:
                    return new RpcException(new Status(StatusCode.Cancelled, ex.Message));
                // Unrecognised exceptions are the only ones logged, and the client still gets
                // their message under Internal.
                default:
                    _logger.Error(ex, "Request failed");
                    return new RpcException(new Status(StatusCode.Internal, ex.Message));
            }
        }

        private static RpcException Aborted(Exception ex, AbortedReason reason, ulong entityId)
        {
            return WithDetails(StatusCode.Aborted, ex.Message, new AbortedDetails { Reason = reason, EntityId = entityId });
        }

        private static RpcException WithDetails(StatusCode code, string message, Google.Protobuf.IMessage details)
        {
            // The gRPC StatusCode values match the google.rpc code numbers, so the cast keeps the
            // code. ToRpcException then carries the whole status, packed details included, to the
            // client.
            var status = new Google.Rpc.Status { Code = (int)code, Message = message };
            status.Details.Add(Any.Pack(details));
            return status.ToRpcException();
        }
    }
}
