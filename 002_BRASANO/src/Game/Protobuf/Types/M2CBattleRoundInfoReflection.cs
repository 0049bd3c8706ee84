/*
 * Builds the protobuf file descriptor for M2CBattleRoundInfo once, from base64-encoded descriptor
 * bytes in the static constructor, and exposes it through Descriptor. The descriptor imports no
 * other files and registers the M2CBattleRoundInfo type, its Parser and eleven property names for
 * reflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CBattleRoundInfo.proto</summary>
  public static class M2CBattleRoundInfoReflection {
    #region Descriptor
    /// <summary>
    /// When IsPatched(27533) is true, the patch's descriptor is returned instead of the one built
    /// below.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(27533)) {
              return IFix.WrappersManagerImpl.GetPatch(27533).__Gen_Wrap_1734();
            }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the class is first used, so descriptor is set by the time
    /// the getter reads it.
    /// </summary>
    static M2CBattleRoundInfoReflection() {
      // Convert.FromBase64String throws FormatException if the joined text is not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhNMkNCYXR0bGVSb3VuZEluZm8ucHJvdG8i9wEKEk0yQ0JhdHRsZVJvdW5k",
            "SW5mbxINCgVIcE1heBgDIAEoBRIVCg1IcERlbGF5TW9kaWZ5GAQgASgCEhAK",
            "CEFuZ2VyTm93GAUgASgFEg8KB1NraWxsSWQYBiABKAUSFAoMU2tpbGxUYXJn",
            "ZXRYGAcgASgCEhQKDFNraWxsVGFyZ2V0WhgIIAEoAhIYChBNaW5vckluanVy",
            "eUNvdW50GAkgASgFEhoKElNlcmlvdXNJbmp1cnlDb3VudBgKIAEoBRIRCglE",
            "ZWFkQ291bnQYCyABKAUSEQoJbGl2ZUNvdW50GAwgASgFEhAKCEFuZ2VyTWF4",
            "GA0gASgFQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90bzM="));
      // The empty array means no imported files. The property names must follow the field order of
      // the message in the descriptor so reflection maps each property to the right field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CBattleRoundInfo), global::Game.Protobuf.Types.M2CBattleRoundInfo.Parser, new[]{ "HpMax", "HpDelayModify", "AngerNow", "SkillId", "SkillTargetX", "SkillTargetZ", "MinorInjuryCount", "SeriousInjuryCount", "DeadCount", "LiveCount", "AngerMax" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
