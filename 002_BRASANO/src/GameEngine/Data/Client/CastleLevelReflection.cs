/*
 * Builds the protobuf file descriptor for CastleLevel.proto once, in the static constructor, from
 * an embedded base64 blob. It then exposes the descriptor through Descriptor, which returns a
 * patched result from IFix.WrappersManagerImpl.GetPatch instead whenever IsPatched(11205) is true.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from CastleLevel.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class CastleLevelReflection {
    #region Descriptor
    /// <summary>File descriptor for CastleLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has already run by the time this getter executes, so descriptor is
      // set unless that constructor threw.
      get { if (IFix.WrappersManagerImpl.IsPatched(11205)) { return IFix.WrappersManagerImpl.GetPatch(11205).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CastleLevelReflection() {
      // Convert.FromBase64String throws a FormatException on malformed input, which would leave
      // the type unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDYXN0bGVMZXZlbC5wcm90byKHAwoLQ2FzdGxlTGV2ZWwSCgoCaWQYASAB",
            "KAUSEQoJY2FzdGxlX2lkGAIgASgFEhEKCWNhc3RsZV9sdhgDIAEoBRIVCg1h",
            "cnJvd3Rvd2VyX2hwGAQgASgFEhYKDmFycm93dG93ZXJfYXRrGAUgASgFEhcK",
            "D2Fycm93dG93ZXJfdGV4dBgGIAEoBRIOCgZhcm1pZXMYByABKAUSFAoMZ2Fy",
            "cmlzb25fbWF4GAggASgNEhEKCXRyb29wX21heBgJIAEoDRIWCg5kb25hdGVf",
            "Z2V0X2V4cBgPIAEoBRIPCgdyZXFfZXhwGBAgASgFEhAKCGxvc2VfZXhwGBEg",
            "ASgCEhQKDGNhc3RsZV9tb2RlbBgUIAEoCRIXCg9nZXRfcmVzb3VyY2VfaWQY",
            "FSADKAUSGgoSZ2V0X3Jlc291cmNlX2NvdW50GBYgAygFEhkKEXByb3RlY3Rp",
            "b25fZWZmZWN0GBcgASgJEhAKCG1hcF9pY29uGBggASgJEhIKCmd1aWxkX2lj",
            "b24YGSABKAlCGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGllbnRiBnByb3RvMw=="));
      // No dependency files are passed. The CLR info binds CastleLevel and its Parser to the one
      // message, and the descriptor looks up CastleLevel's properties by the listed names, so
      // those names must stay in step with the class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.CastleLevel), global::GameEngine.Data.Client.CastleLevel.Parser, new[]{ "Id", "CastleId", "CastleLv", "ArrowtowerHp", "ArrowtowerAtk", "ArrowtowerText", "Armies", "GarrisonMax", "TroopMax", "DonateGetExp", "ReqExp", "LoseExp", "CastleModel", "GetResourceId", "GetResourceCount", "ProtectionEffect", "MapIcon", "GuildIcon" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
