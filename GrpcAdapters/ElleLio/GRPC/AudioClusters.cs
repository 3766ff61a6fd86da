#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ElleLio.GRPC {
  public static class AudioClusters
  {
    static readonly string __ServiceName = "ElleLio.gRPC.AudioClusters";

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ElleLio.GRPC.AudioClusterNameSubscription> __Marshaller_ElleLio_gRPC_AudioClusterNameSubscription = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ElleLio.GRPC.AudioClusterNameSubscription.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ElleLio.GRPC.AudioClusterNameUpdated> __Marshaller_ElleLio_gRPC_AudioClusterNameUpdated = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ElleLio.GRPC.AudioClusterNameUpdated.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ElleLio.GRPC.SetAudioClusterNameRequest> __Marshaller_ElleLio_gRPC_SetAudioClusterNameRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ElleLio.GRPC.SetAudioClusterNameRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ElleLio.GRPC.SetAudioClusterNameResponse> __Marshaller_ElleLio_gRPC_SetAudioClusterNameResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ElleLio.GRPC.SetAudioClusterNameResponse.Parser));

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ElleLio.GRPC.AudioClusterNameSubscription, global::ElleLio.GRPC.AudioClusterNameUpdated> __Method_ObserveAudioInputClusterNames = new grpc::Method<global::ElleLio.GRPC.AudioClusterNameSubscription, global::ElleLio.GRPC.AudioClusterNameUpdated>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ObserveAudioInputClusterNames",
        __Marshaller_ElleLio_gRPC_AudioClusterNameSubscription,
        __Marshaller_ElleLio_gRPC_AudioClusterNameUpdated);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ElleLio.GRPC.AudioClusterNameSubscription, global::ElleLio.GRPC.AudioClusterNameUpdated> __Method_ObserveAudioOutputClusterNames = new grpc::Method<global::ElleLio.GRPC.AudioClusterNameSubscription, global::ElleLio.GRPC.AudioClusterNameUpdated>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "ObserveAudioOutputClusterNames",
        __Marshaller_ElleLio_gRPC_AudioClusterNameSubscription,
        __Marshaller_ElleLio_gRPC_AudioClusterNameUpdated);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ElleLio.GRPC.SetAudioClusterNameRequest, global::ElleLio.GRPC.SetAudioClusterNameResponse> __Method_SetAudioInputClusterName = new grpc::Method<global::ElleLio.GRPC.SetAudioClusterNameRequest, global::ElleLio.GRPC.SetAudioClusterNameResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetAudioInputClusterName",
        __Marshaller_ElleLio_gRPC_SetAudioClusterNameRequest,
        __Marshaller_ElleLio_gRPC_SetAudioClusterNameResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ElleLio.GRPC.SetAudioClusterNameRequest, global::ElleLio.GRPC.SetAudioClusterNameResponse> __Method_SetAudioOutputClusterName = new grpc::Method<global::ElleLio.GRPC.SetAudioClusterNameRequest, global::ElleLio.GRPC.SetAudioClusterNameResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetAudioOutputClusterName",
        __Marshaller_ElleLio_gRPC_SetAudioClusterNameRequest,
        __Marshaller_ElleLio_gRPC_SetAudioClusterNameResponse);

    /// <summary>
    /// Client interface for the AudioClusters service.
    /// </summary>
    public class AudioClustersClient : grpc::ClientBase<AudioClustersClient>
    {
      /// <summary>Creates a new client for AudioClusters</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public AudioClustersClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for AudioClusters that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public AudioClustersClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected AudioClustersClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected AudioClustersClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncServerStreamingCall<global::ElleLio.GRPC.AudioClusterNameUpdated> ObserveAudioInputClusterNames(global::ElleLio.GRPC.AudioClusterNameSubscription request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ObserveAudioInputClusterNames(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncServerStreamingCall<global::ElleLio.GRPC.AudioClusterNameUpdated> ObserveAudioInputClusterNames(global::ElleLio.GRPC.AudioClusterNameSubscription request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ObserveAudioInputClusterNames, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncServerStreamingCall<global::ElleLio.GRPC.AudioClusterNameUpdated> ObserveAudioOutputClusterNames(global::ElleLio.GRPC.AudioClusterNameSubscription request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ObserveAudioOutputClusterNames(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncServerStreamingCall<global::ElleLio.GRPC.AudioClusterNameUpdated> ObserveAudioOutputClusterNames(global::ElleLio.GRPC.AudioClusterNameSubscription request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_ObserveAudioOutputClusterNames, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ElleLio.GRPC.SetAudioClusterNameResponse SetAudioInputClusterName(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAudioInputClusterName(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ElleLio.GRPC.SetAudioClusterNameResponse SetAudioInputClusterName(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetAudioInputClusterName, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ElleLio.GRPC.SetAudioClusterNameResponse> SetAudioInputClusterNameAsync(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAudioInputClusterNameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ElleLio.GRPC.SetAudioClusterNameResponse> SetAudioInputClusterNameAsync(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetAudioInputClusterName, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ElleLio.GRPC.SetAudioClusterNameResponse SetAudioOutputClusterName(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAudioOutputClusterName(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ElleLio.GRPC.SetAudioClusterNameResponse SetAudioOutputClusterName(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetAudioOutputClusterName, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ElleLio.GRPC.SetAudioClusterNameResponse> SetAudioOutputClusterNameAsync(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetAudioOutputClusterNameAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ElleLio.GRPC.SetAudioClusterNameResponse> SetAudioOutputClusterNameAsync(global::ElleLio.GRPC.SetAudioClusterNameRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetAudioOutputClusterName, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override AudioClustersClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new AudioClustersClient(configuration);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::ElleLio.GRPC.AudioClusterReflection.Descriptor.Services[0]; }
    }
  }
}
#endregion
