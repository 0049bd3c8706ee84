/*
 * Builds and exposes the protobuf file descriptor for the HeroStar message. The static constructor
 * decodes an embedded base64 blob of serialized descriptor data and registers it with
 * Google.Protobuf, together with the HeroStar CLR type, its parser and the property names bound to
 * its fields. The Descriptor getter first asks IFix.WrappersManagerImpl whether a patch is
 * registered and, if so, returns that patch's result instead. Because a static constructor runs
 * before any static member is accessed, descriptor is already set when the getter falls back to
 * it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from HeroStar.proto</summary>
  public static class HeroStarReflection {
    #region Descriptor
    /// <summary>File descriptor for HeroStar.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The patch check runs on every read, so a patch registered after startup takes effect on
      // the next access.
      get {if (IFix.WrappersManagerImpl.IsPatched(12606)) {return IFix.WrappersManagerImpl.GetPatch(12606).__Gen_Wrap_1734();}
          return descriptor;
      }
    }
    /// <summary>
    /// Assigned only in the static constructor and not written anywhere else here.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static HeroStarReflection() {
      // Malformed base64 would make FromBase64String throw, and a throw in a static constructor
      // leaves the whole type unusable through TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5IZXJvU3Rhci5wcm90byKkBQoISGVyb1N0YXISCgoCaWQYASABKAUSFAoM",
            "cmVjcnVpdF9zb3VsGAIgASgFEhMKC3Vwc3Rhcl9zb3VsGAMgAygFEhQKDHVw",
            "c3Rhcl9tb25leRgEIAMoBRIVCg1zdGFyMV9hYmlsaXR5GAUgAygFEhsKE3N0",
            "YXIxX2FiaWxpdHlfdmFsdWUYBiADKAISFQoNc3RhcjJfYWJpbGl0eRgHIAMo",
            "BRIbChNzdGFyMl9hYmlsaXR5X3ZhbHVlGAggAygCEhUKDXN0YXIzX2FiaWxp",
            "dHkYCSADKAUSGwoTc3RhcjNfYWJpbGl0eV92YWx1ZRgKIAMoAhIVCg1zdGFy",
            "NF9hYmlsaXR5GAsgAygFEhsKE3N0YXI0X2FiaWxpdHlfdmFsdWUYDCADKAIS",
            "FQoNc3RhcjVfYWJpbGl0eRgNIAMoBRIbChNzdGFyNV9hYmlsaXR5X3ZhbHVl",
            "GA4gAygCEhsKE2Rpc2ludGVncmF0aW9uX3NvdWwYDyABKAUSFQoNc3RhcjBf",
            "c29sZGllchgQIAEoBRIVCg1zdGFyMV9zb2xkaWVyGBEgASgFEhUKDXN0YXIy",
            "X3NvbGRpZXIYEiABKAUSFQoNc3RhcjNfc29sZGllchgTIAEoBRIVCg1zdGFy",
            "NF9zb2xkaWVyGBQgASgFEhUKDXN0YXI1X3NvbGRpZXIYFSABKAUSGQoRc3Rh",
            "cjBfc3ViX3NvbGRpZXIYFiABKAUSGQoRc3RhcjFfc3ViX3NvbGRpZXIYFyAB",
            "KAUSGQoRc3RhcjJfc3ViX3NvbGRpZXIYGCABKAUSGQoRc3RhcjNfc3ViX3Nv",
            "bGRpZXIYGSABKAUSGQoRc3RhcjRfc3ViX3NvbGRpZXIYGiABKAUSGQoRc3Rh",
            "cjVfc3ViX3NvbGRpZXIYGyABKAVCGaoCFkdhbWVFbmdpbmUuRGF0YS5DbGll",
            "bnRiBnByb3RvMw=="));
      // The empty array means no imported proto files. The property names must follow the order of
      // the message's fields in the descriptor. The nulls mean no top-level enums or extensions,
      // and no oneofs or nested types in HeroStar.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.HeroStar), global::GameEngine.Data.Client.HeroStar.Parser, new[]{ "Id", "RecruitSoul", "UpstarSoul", "UpstarMoney", "Star1Ability", "Star1AbilityValue", "Star2Ability", "Star2AbilityValue", "Star3Ability", "Star3AbilityValue", "Star4Ability", "Star4AbilityValue", "Star5Ability", "Star5AbilityValue", "DisintegrationSoul", "Star0Soldier", "Star1Soldier", "Star2Soldier", "Star3Soldier", "Star4Soldier", "Star5Soldier", "Star0SubSoldier", "Star1SubSoldier", "Star2SubSoldier", "Star3SubSoldier", "Star4SubSoldier", "Star5SubSoldier" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
