/*
 * Builds the protobuf file descriptor for three message types, ChatMessage, C2Chat_Translate and
 * Chat2C_Translate, once on first use, and exposes it through Descriptor. The static constructor
 * decodes the embedded serialized descriptor and links it to the RoomInfo, PlayerBaseData and
 * MessageInfo descriptors it depends on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from ChatMessage.proto</summary>
  public static class ChatMessageReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get {
        // When IsPatched is true for this id, the wrapper's descriptor is returned instead of the
        // one built below.
        if (global::IFix.WrappersManagerImpl.IsPatched(26828)) return global::IFix.WrappersManagerImpl.GetPatch(26828).__Gen_Wrap_1734();
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static ChatMessageReflection() {
      // The decoded bytes are the serialized descriptor of the .proto file. They are passed on
      // unchanged and must stay in step with the type list below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDaGF0TWVzc2FnZS5wcm90bxoOUm9vbUluZm8ucHJvdG8aFFBsYXllckJh",
            "c2VEYXRhLnByb3RvGhFNZXNzYWdlSW5mby5wcm90byKWAQoLQ2hhdE1lc3Nh",
            "Z2USGwoEcm9vbRgBIAEoCzINLlJvb21CYXNlRGF0YRIfCgZzZW5kZXIYAiAB",
            "KAsyDy5QbGF5ZXJCYXNlRGF0YRIZCgNtc2cYAyABKAsyDC5NZXNzYWdlSW5m",
            "bxIKCgJJZBgEIAEoBBITCgtMb2NhbFRlbXBJZBgFIAEoDRINCgVNYXBJZBgG",
            "IAEoDSJGChBDMkNoYXRfVHJhbnNsYXRlEgoKAmlkGAEgASgEEgwKBHdvcmQY",
            "AiABKAkSDAoEZnJvbRgDIAEoCRIKCgJ0bxgEIAEoCSIsChBDaGF0MkNfVHJh",
            "bnNsYXRlEgoKAmlkGAEgASgEEgwKBHdvcmQYAiABKAlCFqoCE0dhbWUuUHJv",
            "dG9idWYuVHlwZXNiBnByb3RvMw=="));
      // Reading each dependency's Descriptor runs its static constructor first, so those
      // descriptors exist before this one links to them. The three GeneratedClrTypeInfo entries
      // must follow the message order in the decoded data, and each name array lists the C#
      // properties for that message's fields in order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.RoomInfoReflection.Descriptor, global::Game.Protobuf.Types.PlayerBaseDataReflection.Descriptor, global::Game.Protobuf.Types.MessageInfoReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.ChatMessage), global::Game.Protobuf.Types.ChatMessage.Parser, new[]{ "Room", "Sender", "Msg", "Id", "LocalTempId", "MapId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2Chat_Translate), global::Game.Protobuf.Types.C2Chat_Translate.Parser, new[]{ "Id", "Word", "From", "To" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.Chat2C_Translate), global::Game.Protobuf.Types.Chat2C_Translate.Parser, new[]{ "Id", "Word" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
