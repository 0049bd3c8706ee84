/*
 * Builds, once in the static constructor, the file descriptor shared by MarsCharacterInfo and
 * MarsLoginReply, and exposes it through Descriptor, which each message's Descriptor property
 * indexes by its position.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>Holder for reflection information generated from MarsLoginReply.proto</summary>
  public static class MarsLoginReplyReflection {

    #region Descriptor
    /// <summary>File descriptor for MarsLoginReply.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the patch wrapper's descriptor when id 23659 is reported patched, otherwise the
      // one built once below.
      get { if (IFix.WrappersManagerImpl.IsPatched(23659)) { return IFix.WrappersManagerImpl.GetPatch(23659).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static MarsLoginReplyReflection() {
      // The serialized descriptor is stored as base64 text split into chunks, which are joined
      // before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRNYXJzTG9naW5SZXBseS5wcm90byJ6ChFNYXJzQ2hhcmFjdGVySW5mbxIK",
            "CgJJZBgBIAEoDRINCgVNYXBJZBgCIAEoBRIMCgROYW1lGAMgASgJEhEKCUd1",
            "aWxkTmFtZRgEIAEoCRITCgtCYXR0bGVQb3dlchgFIAEoAxIUCgxDcmVhdGVk",
            "TWFwSWQYBiABKAUifwoOTWFyc0xvZ2luUmVwbHkSEgoKZXJyb3JfY29kZRgB",
            "IAEoBRIVCg1zZXNzaW9uX3Rva2VuGAIgASgJEioKDmNoYXJhY3Rlcl9saXN0",
            "GAMgAygLMhIuTWFyc0NoYXJhY3RlckluZm8SFgoOaXNfbmV3X2FjY291bnQY",
            "BCABKAhCGKoCFUdhbWUuUHJvdG9idWYuTWFyc1NES2IGcHJvdG8z"));
      // No dependency descriptors are passed. The two GeneratedClrTypeInfo entries bind, in order,
      // to message types 0 and 1, and each name array lists that message's CLR properties in field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.MarsCharacterInfo), global::Game.Protobuf.ZalroTro.MarsCharacterInfo.Parser, new[]{ "Id", "MapId", "Name", "GuildName", "BattlePower", "CreatedMapId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.MarsLoginReply), global::Game.Protobuf.ZalroTro.MarsLoginReply.Parser, new[]{ "ErrorCode", "SessionToken", "CharacterList", "IsNewAccount" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
