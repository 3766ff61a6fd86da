using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Grpc.Core;

namespace ElleLio.GRPC
{
    public static class Counters
    {
        private static readonly string __ServiceName = "ElleLio.gRPC.Counters";

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static void __Helper_SerializeMessage(IMessage message, SerializationContext context)
        {
            if (message is IBufferMessage)
            {
                context.SetPayloadLength(message.CalculateSize());
                MessageExtensions.WriteTo(message, context.GetBufferWriter());
                context.Complete();
                return;
            }
            context.Complete(MessageExtensions.ToByteArray(message));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static T __Helper_DeserializeMessage<T>(DeserializationContext context, MessageParser<T> parser)
            where T : IMessage<T>
        {
            if (__Helper_MessageCache<T>.IsBufferMessage)
            {
                return parser.ParseFrom(context.PayloadAsReadOnlySequence());
            }
            return parser.ParseFrom(context.PayloadAsNewBuffer());
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static class __Helper_MessageCache<T>
        {
            public static readonly bool IsBufferMessage =
                typeof(IBufferMessage).GetTypeInfo().IsAssignableFrom(typeof(T));
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Marshaller<InputStreamCountersSubscription> __Marshaller_ElleLio_gRPC_InputStreamCountersSubscription =
            Marshallers.Create(__Helper_SerializeMessage,
                context => __Helper_DeserializeMessage(context, InputStreamCountersSubscription.Parser));

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Marshaller<InputStreamCountersChangedEvent> __Marshaller_ElleLio_gRPC_InputStreamCountersChangedEvent =
            Marshallers.Create(__Helper_SerializeMessage,
                context => __Helper_DeserializeMessage(context, InputStreamCountersChangedEvent.Parser));

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Marshaller<EntityCountersSubscription> __Marshaller_ElleLio_gRPC_EntityCountersSubscription =
            Marshallers.Create(__Helper_SerializeMessage,
                context => __Helper_DeserializeMessage(context, EntityCountersSubscription.Parser));

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Marshaller<EntityCountersChangedEvent> __Marshaller_ElleLio_gRPC_EntityCountersChangedEvent =
            Marshallers.Create(__Helper_SerializeMessage,
                context => __Helper_DeserializeMessage(context, EntityCountersChangedEvent.Parser));

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Method<InputStreamCountersSubscription, InputStreamCountersChangedEvent> __Method_ObserveInputStreamCounters =
            new Method<InputStreamCountersSubscription, InputStreamCountersChangedEvent>(
                MethodType.ServerStreaming,
                __ServiceName,
                "ObserveInputStreamCounters",
                __Marshaller_ElleLio_gRPC_InputStreamCountersSubscription,
                __Marshaller_ElleLio_gRPC_InputStreamCountersChangedEvent);

        [GeneratedCode("grpc_csharp_plugin", null)]
        private static readonly Method<EntityCountersSubscription, EntityCountersChangedEvent> __Method_ObserveEntityCounters =
            new Method<EntityCountersSubscription, EntityCountersChangedEvent>(
                MethodType.ServerStreaming,
                __ServiceName,
                "ObserveEntityCounters",
                __Marshaller_ElleLio_gRPC_EntityCountersSubscription,
                __Marshaller_ElleLio_gRPC_EntityCountersChangedEvent);

        public static ServiceDescriptor Descriptor => CountersReflection.Descriptor.Services[0];

        [BindServiceMethod(typeof(Counters), "BindService")]
        public abstract class CountersBase
        {
            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Task ObserveInputStreamCounters(InputStreamCountersSubscription request,
                IServerStreamWriter<InputStreamCountersChangedEvent>
                    responseStream,
                ServerCallContext context)
            {
                throw new RpcException(new Status(StatusCode.Unimplemented, ""));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual Task ObserveEntityCounters(EntityCountersSubscription request,
                IServerStreamWriter<EntityCountersChangedEvent> responseStream,
                ServerCallContext context)
            {
                throw new RpcException(new Status(StatusCode.Unimplemented, ""));
            }
        }

        public class CountersClient : ClientBase<CountersClient>
        {
            [GeneratedCode("grpc_csharp_plugin", null)]
            public CountersClient(ChannelBase channel) : base(channel)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public CountersClient(CallInvoker callInvoker) : base(callInvoker)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            protected CountersClient() : base()
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            protected CountersClient(ClientBaseConfiguration configuration) : base(configuration)
            {
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncServerStreamingCall<InputStreamCountersChangedEvent> ObserveInputStreamCounters(
                InputStreamCountersSubscription request,
                Metadata headers = null,
                DateTime? deadline = null,
                CancellationToken cancellationToken = default)
            {
                return ObserveInputStreamCounters(request, new CallOptions(headers, deadline, cancellationToken));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncServerStreamingCall<InputStreamCountersChangedEvent> ObserveInputStreamCounters(
                InputStreamCountersSubscription request,
                CallOptions options)
            {
                return CallInvoker.AsyncServerStreamingCall(__Method_ObserveInputStreamCounters, null, options, request);
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncServerStreamingCall<EntityCountersChangedEvent> ObserveEntityCounters(
                EntityCountersSubscription request,
                Metadata headers = null,
                DateTime? deadline = null,
                CancellationToken cancellationToken = default)
            {
                return ObserveEntityCounters(request, new CallOptions(headers, deadline, cancellationToken));
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            public virtual AsyncServerStreamingCall<EntityCountersChangedEvent> ObserveEntityCounters(
                EntityCountersSubscription request,
                CallOptions options)
            {
                return CallInvoker.AsyncServerStreamingCall(__Method_ObserveEntityCounters, null, options, request);
            }

            [GeneratedCode("grpc_csharp_plugin", null)]
            protected override CountersClient NewInstance(ClientBaseConfiguration configuration)
            {
                return new CountersClient(configuration);
            }
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        public static ServerServiceDefinition BindService(CountersBase serviceImpl)
        {
            return ServerServiceDefinition.CreateBuilder()
                .AddMethod(__Method_ObserveInputStreamCounters, serviceImpl.ObserveInputStreamCounters)
                .AddMethod(__Method_ObserveEntityCounters, serviceImpl.ObserveEntityCounters)
                .Build();
        }

        [GeneratedCode("grpc_csharp_plugin", null)]
        public static void BindService(ServiceBinderBase serviceBinder, CountersBase serviceImpl)
        {
            serviceBinder.AddMethod(__Method_ObserveInputStreamCounters,
                serviceImpl == null
                    ? null
                    : new ServerStreamingServerMethod<InputStreamCountersSubscription, InputStreamCountersChangedEvent>(serviceImpl.ObserveInputStreamCounters));
            serviceBinder.AddMethod(__Method_ObserveEntityCounters,
                serviceImpl == null
                    ? null
                    : new ServerStreamingServerMethod<EntityCountersSubscription, EntityCountersChangedEvent>(serviceImpl.ObserveEntityCounters));
        }
    }
}
