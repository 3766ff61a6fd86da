/*
 * Builds and holds the protobuf file descriptor for the system-ID messages, decoded once in the
 * static constructor from a base64 string of serialized descriptor bytes. The descriptor binds
 * each message type in that data to a CLR class and parser, matched by position, and message
 * classes such as ObserveSystemIdsRequest fetch their own descriptor by index from it. Because the
 * field is assigned only in the static constructor, the first use of the class performs the build
 * and every later read returns that same instance.
 */
using System;
using Google.Protobuf.Reflection;

namespace ElleLio.GRPC
{
    public static class SystemIdReflection
    {
        /// <summary>
        /// Assigned once, by the static constructor; no other code in this class writes it.
        /// </summary>
        private static FileDescriptor descriptor;

        /// <summary>
        /// Returns the instance built in the static constructor, which has already run by the time
        /// this getter is reached.
        /// </summary>
        public static FileDescriptor Descriptor => descriptor;

        static SystemIdReflection()
        {
            // The pieces are joined and then base64-decoded into the serialized descriptor bytes;
            // a malformed piece would make FromBase64String throw a FormatException while the type
            // initializes.
            var descriptorData = Convert.FromBase64String(string.Concat(
                "CiRleHQvY29udHJvbGxlci1wcm90b3MvU3lzdGVtSWQucHJvdG8SFE1pbGFu",
                "Q29udHJvbGxlci5nUlBDIhkKF09ic2VydmVTeXN0ZW1JZHNSZXF1ZXN0IiUK",
                "FUFkZE5ld1N5c3RlbUlkUmVxdWVzdBIMCgRuYW1lGAEgASgJIisKFVJlbW92",
                "ZVN5c3RlbUlkUmVxdWVzdBISCgppZGVudGlmaWVyGAEgASgEIkYKFlJlcGxh",
                "Y2VTeXN0ZW1JZFJlcXVlc3QSGwoTaWRlbnRpZmllclRvUmVwbGFjZRgBIAEo",
                "BBIPCgduZXdOYW1lGAIgASgJIu8BCh1TZXRTeXN0ZW1JZEZvckVudGl0aWVz",
                "UmVxdWVzdBJvChZuZXdTeXN0ZW1JZEZvckVudGl0aWVzGAEgAygLMk8uTWls",
                "YW5Db250cm9sbGVyLmdSUEMuU2V0U3lzdGVtSWRGb3JFbnRpdGllc1JlcXVl",
                "c3QuTmV3U3lzdGVtSWRGb3JFbnRpdGllc0VudHJ5Gl0KG05ld1N5c3RlbUlk",
                "Rm9yRW50aXRpZXNFbnRyeRILCgNrZXkYASABKAQSLQoFdmFsdWUYAiABKAsy",
                "Hi5NaWxhbkNvbnRyb2xsZXIuZ1JQQy5TeXN0ZW1JRDoCOAEifQoVT2JzZXJ2",
                "ZVN5c3RlbUlkc0V2ZW50Ei0KBWFkZGVkGAIgAygLMh4uTWlsYW5Db250cm9s",
                "bGVyLmdSUEMuU3lzdGVtSUQSLwoHcmVtb3ZlZBgDIAMoCzIeLk1pbGFuQ29u",
                "dHJvbGxlci5nUlBDLlN5c3RlbUlESgQIARACIlEKFkFkZE5ld1N5c3RlbUlk",
                "UmVzcG9uc2USNwoPY3JlYXRlZFN5c3RlbUlkGAEgASgLMh4uTWlsYW5Db250",
                "cm9sbGVyLmdSUEMuU3lzdGVtSUQiGAoWUmVtb3ZlU3lzdGVtSWRSZXNwb25z",
                "ZSJPChdSZXBsYWNlU3lzdGVtSWRSZXNwb25zZRI0CgxuZXdTdHlzdGVtSUQY",
                "ASABKAsyHi5NaWxhbkNvbnRyb2xsZXIuZ1JQQy5TeXN0ZW1JRCIgCh5TZXRT",
                "eXN0ZW1JZEZvckVudGl0aWVzUmVzcG9uc2UiLAoIU3lzdGVtSUQSEgoKaWRl",
                "bnRpZmllchgBIAEoBBIMCgRuYW1lGAIgASgJMtMECg9TeXN0ZW1JZFNlcnZp",
                "Y2UScAoQT2JzZXJ2ZVN5c3RlbUlkcxItLk1pbGFuQ29udHJvbGxlci5nUlBD",
                "Lk9ic2VydmVTeXN0ZW1JZHNSZXF1ZXN0GisuTWlsYW5Db250cm9sbGVyLmdS",
                "UEMuT2JzZXJ2ZVN5c3RlbUlkc0V2ZW50MAESawoOQWRkTmV3U3lzdGVtSWQS",
                "Ky5NaWxhbkNvbnRyb2xsZXIuZ1JQQy5BZGROZXdTeXN0ZW1JZFJlcXVlc3Qa",
                "LC5NaWxhbkNvbnRyb2xsZXIuZ1JQQy5BZGROZXdTeXN0ZW1JZFJlc3BvbnNl",
                "EmsKDlJlbW92ZVN5c3RlbUlkEisuTWlsYW5Db250cm9sbGVyLmdSUEMuUmVt",
                "b3ZlU3lzdGVtSWRSZXF1ZXN0GiwuTWlsYW5Db250cm9sbGVyLmdSUEMuUmVt",
                "b3ZlU3lzdGVtSWRSZXNwb25zZRJuCg9SZXBsYWNlU3lzdGVtSWQSLC5NaWxh",
                "bkNvbnRyb2xsZXIuZ1JQQy5SZXBsYWNlU3lzdGVtSWRSZXF1ZXN0Gi0uTWls",
                "YW5Db250cm9sbGVyLmdSUEMuUmVwbGFjZVN5c3RlbUlkUmVzcG9uc2USgwEK",
                "FlNldFN5c3RlbUlkRm9yRW50aXRpZXMSMy5NaWxhbkNvbnRyb2xsZXIuZ1JQ",
                "Qy5TZXRTeXN0ZW1JZEZvckVudGl0aWVzUmVxdWVzdBo0Lk1pbGFuQ29udHJv",
                "bGxlci5nUlBDLlNldFN5c3RlbUlkRm9yRW50aXRpZXNSZXNwb25zZWIGcHJv",
                "dG8z"));

            // The empty dependency array means this descriptor imports no other descriptor files.
            // The outer entry has null type and parser because it stands for the file, and its
            // nested array lists one entry per message in the same order as the descriptor's
            // message types, so ObserveSystemIdsRequest at position 0 is what MessageTypes[0]
            // resolves to. Each name array gives the property names in field order, null where a
            // message has no fields, and the one-element null array under
            // SetSystemIdForEntitiesRequest stands for a single nested message type with no class
            // of its own.
            descriptor = FileDescriptor.FromGeneratedCode(descriptorData,
                new FileDescriptor[] { },
                new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
                {
                    new GeneratedClrTypeInfo(typeof(ObserveSystemIdsRequest), ObserveSystemIdsRequest.Parser,
                        null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(AddNewSystemIdRequest), AddNewSystemIdRequest.Parser,
                        new[] { "Name" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(RemoveSystemIdRequest), RemoveSystemIdRequest.Parser,
                        new[] { "Identifier" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(ReplaceSystemIdRequest), ReplaceSystemIdRequest.Parser,
                        new[] { "IdentifierToReplace", "NewName" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SetSystemIdForEntitiesRequest), SetSystemIdForEntitiesRequest.Parser,
                        new[] { "NewSystemIdForEntities" }, null, null, null, new GeneratedClrTypeInfo[] { null }),
                    new GeneratedClrTypeInfo(typeof(ObserveSystemIdsEvent), ObserveSystemIdsEvent.Parser,
                        new[] { "Added", "Removed" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(AddNewSystemIdResponse), AddNewSystemIdResponse.Parser,
                        new[] { "CreatedSystemId" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(RemoveSystemIdResponse), RemoveSystemIdResponse.Parser,
                        null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(ReplaceSystemIdResponse), ReplaceSystemIdResponse.Parser,
                        new[] { "NewStystemID" }, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SetSystemIdForEntitiesResponse), SetSystemIdForEntitiesResponse.Parser,
                        null, null, null, null, null),
                    new GeneratedClrTypeInfo(typeof(SystemID), SystemID.Parser,
                        new[] { "Identifier", "Name" }, null, null, null, null)
                }));
        }
    }
}
