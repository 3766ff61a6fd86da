using Grpc.Core;

namespace ControllerGrpc.grpc
{
    /// <summary>
    /// Checks of request fields done before the handler runs; a failed check ends the call with
    /// InvalidArgument.
    /// </summary>
    public static class Validators
    {
        public static void IsUshort(this uint value, string name)
        {
            if (value > ushort.MaxValue)
                throw new RpcException(new Status(StatusCode.InvalidArgument, $"{name} must be at most {ushort.MaxValue}, was {value}"));
        }
    }
}
