/*
 * Exposes the file descriptor for the C2BF_CheckJoinZone and BF2C_CheckJoinZone messages. It is
 * built once, in the static constructor, and returned by Descriptor unless the WrappersManagerImpl
 * check for id 25379 supplies another.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2BF_CheckJoinZone.proto</summary>
  public static class C2BFCheckJoinZoneReflection {

    #region Descriptor
    /// <summary>File descriptor for C2BF_CheckJoinZone.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (global::IFix.WrappersManagerImpl.IsPatched(25379)) return global::IFix.WrappersManagerImpl.GetPatch(25379).__Gen_Wrap_1734(); else {
          return descriptor;
        }
      }
    }
    private static pbr::FileDescriptor descriptor;

    static C2BFCheckJoinZoneReflection() {
      // The types listed below are paired by position with the messages in these decoded bytes, so
      // the two must change together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdDMkJGQ2hlY2tKb2luWm9uZS5wcm90byIgChJDMkJGX0NoZWNrSm9pblpv",
            "bmUSCgoCaWQYASABKAQiIAoSQkYyQ19DaGVja0pvaW5ab25lEgoKAmlkGAEg",
            "ASgEQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
      // No dependency files are passed, and each entry binds one message type and its parser to a
      // descriptor message with the single property Id.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2BF_CheckJoinZone), global::Game.Protobuf.Types.C2BF_CheckJoinZone.Parser, new[]{ "Id" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BF2C_CheckJoinZone), global::Game.Protobuf.Types.BF2C_CheckJoinZone.Parser, new[]{ "Id" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
