/*
 * Holds only the file descriptor for the CaveSource message: its static constructor parses the
 * embedded bytes once and binds the CaveSource type, its Parser and nine property names, which
 * must match the fields described in those bytes.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from CaveSource.proto</summary>
  public static class CaveSourceReflection {
    #region Descriptor
    /// <summary>File descriptor for CaveSource.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor set by the static constructor unless id 11294 is patched, in which
      // case the patch object answers.
      get { if (IFix.WrappersManagerImpl.IsPatched(11294)) { return IFix.WrappersManagerImpl.GetPatch(11294).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first use, and passes an empty dependency list.
    /// </summary>
    static CaveSourceReflection() {
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
                  "ChBDYXZlU291cmNlLnByb3RvIqoBCgpDYXZlU291cmNlEgoKAmlkGAEgASgN",
                  "EgwKBG5hbWUYAiABKAUSDAoEdGV4dBgDIAEoBRIQCghyc3NfdHlwZRgEIAEo",
                  "BRIRCglyc3NfY291bnQYBSABKAUSFAoMZXhwbG9yZXRpbWVzGAYgASgFEg4K",
                  "Bm9iamVjdBgHIAEoCRITCgtmaW5fbWFpbF9pZBgIIAEoBRIUCgxmYWlsX21h",
                  "aWxfaWQYCSABKAVCGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3Rv",
                  "Mw==")),
          new pbr::FileDescriptor[] {
          },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CaveSource), global::GameEngine.Data.Client.CaveSource.Parser, new[]{ "Id", "Name", "Text", "RssType", "RssCount", "Exploretimes", "Object", "FinMailId", "FailMailId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
