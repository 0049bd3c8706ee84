/*
 * Exposes the Protocol Buffers file descriptor for Soldier.proto. The descriptor is built once,
 * when the class is first used, from serialized bytes embedded as base64, and the same instance is
 * returned on every access unless an IFix patch is registered for the getter.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Soldier.proto</summary>
  public static class SoldierReflection {
    #region Descriptor
    /// <summary>File descriptor for Soldier.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13798)) { return IFix.WrappersManagerImpl.GetPatch(13798).__Gen_Wrap_1734(); } return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, so it is never null once the class is initialized.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SoldierReflection() {
      // FromGeneratedCode parses the decoded bytes. The empty array means the file depends on no
      // other descriptors. The single type entry binds the Soldier class and its parser to the
      // descriptor's message, with property names listed in the descriptor's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(
          global::System.Convert.FromBase64String(
              string.Concat(
                  "Cg1Tb2xkaWVyLnByb3RvIu0CCgdTb2xkaWVyEgoKAmlkGAEgASgFEgwKBG5h",
                  "bWUYAiABKAUSCwoDYXJtGAMgASgFEg0KBWxldmVsGAQgASgFEhIKCmF0a19l",
                  "ZmZlY3QYBiABKAkSEwoLaHVtYW5fbW9kZWwYByABKAkSDgoGZm9ybWF0GAgg",
                  "ASgFEhIKCmJvYXRfbW9kZWwYCyABKAkSEQoJbmVlZF9zdGFyGA8gASgFEgsK",
                  "A2F0axgQIAEoBRIKCgJocBgRIAEoBRIUCgxhdGtfZGlzdGFuY2UYEiABKAUS",
                  "EgoKbW92ZV9zcGVlZBgTIAEoAhIOCgZ3ZWlnaHQYFCABKAUSFQoNcmVzdHJh",
                  "aW50X2FybRgVIAMoBRIVCg1yZXN0cmFpbnRfZG1nGBYgAygCEhgKEGFkdmFu",
                  "dGFnZV9leHBsYW4YFyADKAUSDAoEaWNvbhgYIAEoCRIPCgdwaWNfYWxsGBkg",
                  "ASgJEhIKCnBpY19zdGFydXAYGiABKAlCGaoCFkdhbWVFbmdpbmUuRGF0YS5D",
                  "bGllbnRiBnByb3RvMw==")),
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Soldier), global::GameEngine.Data.Client.Soldier.Parser, new[]{ "Id", "Name", "Arm", "Level", "AtkEffect", "HumanModel", "Format", "BoatModel", "NeedStar", "Atk", "Hp", "AtkDistance", "MoveSpeed", "Weight", "RestraintArm", "RestraintDmg", "AdvantageExplan", "Icon", "PicAll", "PicStarup" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
