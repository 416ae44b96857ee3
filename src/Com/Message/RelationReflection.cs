/*
 * Builds the protobuf file descriptor for the relation messages once per process and exposes it
 * through a single static property. The static constructor decodes an embedded serialized
 * descriptor and links it to the descriptor of PlayerMsgReflection, which it imports. It then
 * binds each described message to its generated C# class, parser and property names, so that
 * reflection over any of these messages resolves to the matching types.
 */
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code
namespace Com.Message {
    /// <summary>
    /// Static holder with no instance state; its only job is to build and hand out the shared
    /// descriptor.
    /// </summary>
    public static class RelationReflection {
        #region Descriptor
        /// <summary>
        /// The runtime runs the static constructor before this getter's first use, so callers never
        /// see the field before FromGeneratedCode has filled it, unless that construction threw.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned exactly once, at the end of the static constructor, and never changed
        /// afterwards.
        /// </summary>
        private static pbr::FileDescriptor descriptor;
        
        /// <summary>
        /// The steps must stay in this order: decode the bytes, then build the descriptor. Reading
        /// PlayerMsgReflection.Descriptor while building forces that class's static initialisation
        /// first, so a failure there surfaces here as a type-initialisation error.
        /// </summary>
        static RelationReflection() {
            // The chunks are joined before decoding, so where the text is split does not matter,
            // but any changed character alters the serialized descriptor. Invalid base64 makes
            // Convert.FromBase64String throw a FormatException, which aborts the static
            // constructor.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChRwcm90by9yZWxhdGlvbi5wcm90bxILY29tLm1lc3NhZ2UaFXByb3RvL3Bs",
                  "YXllck1zZy5wcm90byIVChNDX1JFTEFUSU9OX0dFVF9MSVNUIkYKE1NfUkVM",
                  "QVRJT05fR0VUX0xJU1QSLwoHbXNnTGlzdBgBIAMoCzIeLmNvbS5tZXNzYWdl",
                  "LlBsYXllclJlbGF0aW9uTXNnIjAKDkNfUkVMQVRJT05fQUREEgwKBHR5cGUY",
                  "ASABKAUSEAoIcGxheWVySUQYAiABKAUiJQoVQ19SRUxBVElPTl9BRERfRlJJ",
                  "RU5EEgwKBG5hbWUYASABKAkiJgoUQ19SRUxBVElPTl9BRERfQkFUQ0gSDgoG",
                  "aWRMaXN0GAEgAygFIjMKEUNfUkVMQVRJT05fREVMRVRFEgwKBHR5cGUYASAB",
                  "KAUSEAoIcGxheWVySUQYAiABKAUiMwoRU19SRUxBVElPTl9ERUxFVEUSDAoE",
                  "dHlwZRgBIAEoBRIQCghwbGF5ZXJJRBgCIAEoBSJQChJTX1JFTEFUSU9OX1NZ",
                  "Tl9BREQSOgoScGxheWVyUmVsYXRpb25MaXN0GAEgAygLMh4uY29tLm1lc3Nh",
                  "Z2UuUGxheWVyUmVsYXRpb25Nc2ciHQobQ19SRUxBVElPTl9SRUNPTU1FTkRf",
                  "RlJJRU5EIlAKG1NfUkVMQVRJT05fUkVDT01NRU5EX0ZSSUVORBIxCg1wbGF5",
                  "ZXJNc2dMaXN0GAEgAygLMhouY29tLm1lc3NhZ2UuQmFzZVBsYXllck1zZyJG",
                  "ChVTX1JFTEFUSU9OX05PVElDRV9BREQSLQoJcGxheWVyTXNnGAEgASgLMhou",
                  "Y29tLm1lc3NhZ2UuQmFzZVBsYXllck1zZyJLCg9DX1JFTEFUSU9OX0NIQVQS",
                  "DwoHY29udGVudBgBIAEoCRIXCg9yZWNlaXZlUGxheWVySUQYAiABKAUSDgoG",
                  "aXNMaW5rGAMgASgFIqABCg9TX1JFTEFUSU9OX0NIQVQSDwoHY29udGVudBgB",
                  "IAEoCRIUCgxzZW5kUGxheWVySUQYAiABKAUSFwoPcmVjZWl2ZVBsYXllcklE",
                  "GAMgASgFEg4KBmlzTGluaxgEIAEoBRItCglwbGF5ZXJNc2cYBSABKAsyGi5j",
                  "b20ubWVzc2FnZS5CYXNlUGxheWVyTXNnEg4KBm9ubGluZRgGIAEoBSIuChhD",
                  "X1JFTEFUSU9OX0ZSSUVORF9TRUFSQ0gSEgoKcGxheWVyTmFtZRgBIAEoCSJX",
                  "ChhTX1JFTEFUSU9OX0ZSSUVORF9TRUFSQ0gSLQoJcGxheWVyTXNnGAEgAygL",
                  "MhouY29tLm1lc3NhZ2UuQmFzZVBsYXllck1zZxIMCgR0eXBlGAIgAygFIoEB",
                  "ChFQbGF5ZXJSZWxhdGlvbk1zZxItCglwbGF5ZXJNc2cYASABKAsyGi5jb20u",
                  "bWVzc2FnZS5CYXNlUGxheWVyTXNnEgwKBHR5cGUYBSABKAUSDgoGb25saW5l",
                  "GAYgASgFEg8KB2NvbnRhY3QYByABKAUSDgoGZ2VuZGVyGAggASgFIhcKFUNf",
                  "UkVGVVNFX0ZSSUVORF9BUFBMWSIkChBDX0RFTEVURV9DT05UQUNUEhAKCHBs",
                  "YXllcklEGAEgASgFIiQKEFNfREVMRVRFX0NPTlRBQ1QSEAoIcGxheWVySUQY",
                  "ASABKAViBnByb3RvMw=="));
            // The outer GeneratedClrTypeInfo passes null because no file-level enums are
            // generated. The nineteen inner entries must follow the order in which the messages
            // are declared in the serialized descriptor. In each entry, the property names must
            // follow that message's field order. For example, obretix_wwS_RELATION_CHAT lists six
            // names, so its descriptor needs six fields in that order. A null name array, as for
            // obretix_wwC_RELATION_GET_LIST, means the message has no fields. The trailing nulls
            // mean there are no oneofs, nested enums or nested types. When adding a message,
            // change the descriptor bytes and this list together.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { global::Com.Message.PlayerMsgReflection.Descriptor, },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_GET_LIST), global::Com.Message.obretix_wwC_RELATION_GET_LIST.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_GET_LIST), global::Com.Message.obretix_wwS_RELATION_GET_LIST.Parser, new[]{ "MsgList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_ADD), global::Com.Message.obretix_wwC_RELATION_ADD.Parser, new[]{ "Type", "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_ADD_FRIEND), global::Com.Message.obretix_wwC_RELATION_ADD_FRIEND.Parser, new[]{ "Name" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_ADD_BATCH), global::Com.Message.obretix_wwC_RELATION_ADD_BATCH.Parser, new[]{ "IdList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_DELETE), global::Com.Message.obretix_wwC_RELATION_DELETE.Parser, new[]{ "Type", "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_DELETE), global::Com.Message.obretix_wwS_RELATION_DELETE.Parser, new[]{ "Type", "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_SYN_ADD), global::Com.Message.obretix_wwS_RELATION_SYN_ADD.Parser, new[]{ "PlayerRelationList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_RECOMMEND_FRIEND), global::Com.Message.obretix_wwC_RELATION_RECOMMEND_FRIEND.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_RECOMMEND_FRIEND), global::Com.Message.obretix_wwS_RELATION_RECOMMEND_FRIEND.Parser, new[]{ "PlayerMsgList" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_NOTICE_ADD), global::Com.Message.obretix_wwS_RELATION_NOTICE_ADD.Parser, new[]{ "PlayerMsg" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_CHAT), global::Com.Message.obretix_wwC_RELATION_CHAT.Parser, new[]{ "Content", "ReceivePlayerID", "IsLink" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_CHAT), global::Com.Message.obretix_wwS_RELATION_CHAT.Parser, new[]{ "Content", "SendPlayerID", "ReceivePlayerID", "IsLink", "PlayerMsg", "Online" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_RELATION_FRIEND_SEARCH), global::Com.Message.obretix_wwC_RELATION_FRIEND_SEARCH.Parser, new[]{ "PlayerName" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_RELATION_FRIEND_SEARCH), global::Com.Message.obretix_wwS_RELATION_FRIEND_SEARCH.Parser, new[]{ "PlayerMsg", "Type" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwPlayerRelationMsg), global::Com.Message.obretix_wwPlayerRelationMsg.Parser, new[]{ "PlayerMsg", "Type", "Online", "Contact", "Gender" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_REFUSE_FRIEND_APPLY), global::Com.Message.obretix_wwC_REFUSE_FRIEND_APPLY.Parser, null, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwC_DELETE_CONTACT), global::Com.Message.obretix_wwC_DELETE_CONTACT.Parser, new[]{ "PlayerID" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::Com.Message.obretix_wwS_DELETE_CONTACT), global::Com.Message.obretix_wwS_DELETE_CONTACT.Parser, new[]{ "PlayerID" }, null, null, null)
                }));
        }
        #endregion
        
    }
}
#endregion Designer generated code
