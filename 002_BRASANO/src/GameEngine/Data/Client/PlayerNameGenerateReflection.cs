/*
 * Builds the protobuf file descriptor for PlayerNameGenerate from an embedded serialized form and
 * exposes it through Descriptor. That descriptor has no dependencies and maps one message type,
 * PlayerNameGenerate, to its Parser and the properties Id, Position and TextString.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
#region Messages
/// <summary>Holder for reflection information generated from PlayerNameGenerate.proto</summary>
public static class PlayerNameGenerateReflection {
  /// <summary>
  /// Runs once, before the first use of this class, so descriptor is already set whenever the
  /// unpatched getter returns it.
  /// </summary>
  static PlayerNameGenerateReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChhQbGF5ZXJOYW1lR2VuZXJhdGUucHJvdG8iRwoSUGxheWVyTmFtZUdlbmVy",
            "YXRlEgoKAmlkGAEgASgFEhAKCHBvc2l0aW9uGAIgASgFEhMKC3RleHRfc3Ry",
            "aW5nGAMgASgFQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
    // The empty array means this descriptor depends on no other file.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.PlayerNameGenerate), global::GameEngine.Data.Client.PlayerNameGenerate.Parser, new[]{ "Id", "Position", "TextString" }, null, null, null, null)
        }));
  }
  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { if ((global::IFix.WrappersManagerImpl.IsPatched(13362))) return global::IFix.WrappersManagerImpl.GetPatch(13362).__Gen_Wrap_1734(); return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  #endregion
}
#endregion
}

#endregion Designer generated code
