/*
 * A protobuf message with no declared fields, whose only state is whatever unknown fields arrive
 * on the wire, kept so they survive parsing, cloning, comparison and re-serializing. Parser builds
 * an empty instance and fills it through InternalMergeFrom, while WriteTo and CalculateSize cover
 * only those unknown fields, so an instance holding none encodes as zero bytes. Its descriptor is
 * message type 0 of SystemIdReflection.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace ElleLio.GRPC
{
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class ObserveSystemIdsRequest : IMessage<ObserveSystemIdsRequest>, IEquatable<ObserveSystemIdsRequest>, IDeepCloneable<ObserveSystemIdsRequest>,
        IBufferMessage
    {
        /// <summary>
        /// Null until an unknown field is read or merged in; every member below treats null as
        /// holding no fields.
        /// </summary>
        private UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageParser<ObserveSystemIdsRequest> Parser { get; } = new MessageParser<ObserveSystemIdsRequest>(() => new ObserveSystemIdsRequest());

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor => SystemIdReflection.Descriptor.MessageTypes[0];

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor => Descriptor;

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public ObserveSystemIdsRequest()
        {
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public ObserveSystemIdsRequest(ObserveSystemIdsRequest other) : this()
        {
            // Only unknown fields exist to carry over; a null other throws here because
            // other._unknownFields is dereferenced.
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public ObserveSystemIdsRequest Clone() => new(this);
        
        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override bool Equals(object other) => Equals(other as ObserveSystemIdsRequest);

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public bool Equals(ObserveSystemIdsRequest other)
        {
            if (other == null)
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The static object.Equals treats two null sets as equal, so two freshly built
            // requests compare equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            // Stays 1 when there are no unknown fields, so all empty requests share one hash, in
            // line with Equals.
            var hash = 1;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public override string ToString() => JsonFormatter.ToDiagnosticString(this);

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            // Starts at 0 and grows only by the unknown fields, so an empty request measures 0
            // bytes.
            var size = 0;
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(ObserveSystemIdsRequest other)
        {
            // A null other leaves this instance unchanged rather than throwing.
            if (other == null)
            {
                return;
            }
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
        
        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

        [DebuggerNonUserCode, GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                // The low three bits of a tag give the wire type, and type 4 marks the end of a
                // group, so reading of this message stops at that tag.
                if ((tag & 7) == 4)
                {
                    // Old-style end-group tags are not handled.
                    return;
                }
                // With no declared fields, every tag read here lands in the unknown field set
                // together with its value.
                _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            }
        }
    }
}
