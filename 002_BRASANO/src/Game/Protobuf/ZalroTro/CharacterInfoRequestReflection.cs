/*
 * Builds, once, the file descriptor for the CharacterInfoRequest message from embedded serialised
 * bytes and exposes it through Descriptor. The descriptor has no dependencies and binds the
 * message to its CLR type, its Parser and the properties PlayerId and EncryptToken, in that order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.ZalroTro {

  /// <summary>Holder for reflection information generated from CharacterInfoRequest.proto</summary>
  public static class CharacterInfoRequestReflection {

    #region Descriptor
    
    /// <summary>
    /// Returns the descriptor the static constructor built, unless entry 23643 is patched.
    /// </summary>
    public static pbr::FileDescriptor Descriptor { get { if (global::IFix.WrappersManagerImpl.IsPatched(23643)) { return (global::Google.Protobuf.Reflection.FileDescriptor)global::IFix.WrappersManagerImpl.GetPatch(23643).__Gen_Wrap_1734(); }  return descriptor; } }
    private static pbr::FileDescriptor descriptor;

    static CharacterInfoRequestReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpDaGFyYWN0ZXJJbmZvUmVxdWVzdC5wcm90byJAChRDaGFyYWN0ZXJJbmZv",
            "UmVxdWVzdBIRCglwbGF5ZXJfaWQYASABKAMSFQoNZW5jcnlwdF90b2tlbhgC",
            "IAEoCUIYqgIVR2FtZS5Qcm90b2J1Zi5NYXJzU0RLYgZwcm90bzM="));
      // The empty array means this descriptor refers to no other file. The name array must follow
      // the descriptor's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.ZalroTro.CharacterInfoRequest), global::Game.Protobuf.ZalroTro.CharacterInfoRequest.Parser, new[]{ "PlayerId", "EncryptToken" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
