/*
 * Builds, once, the reflection descriptor for a message that carries a zone id and a round-damage
 * field whose type is defined in another descriptor file. The static constructor decodes the
 * embedded serialized descriptor and links it to M2CBattleRoundDamageReflection.Descriptor. It
 * then registers the BZ2CZoneBattleRoundDamage type with its parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from BZ2CZoneBattleRoundDamage.proto</summary>
  public static class BZ2CZoneBattleRoundDamageReflection {
    #region Descriptor
    /// <summary>File descriptor for BZ2CZoneBattleRoundDamage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Unpatched, this returns the descriptor set by the static constructor.
      get { if ((IFix.WrappersManagerImpl.IsPatched(25157))) { return IFix.WrappersManagerImpl.GetPatch(25157).__Gen_Wrap_1734(); } else { return descriptor; } }
    }
    private static pbr::FileDescriptor descriptor;

    static BZ2CZoneBattleRoundDamageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9CWjJDWm9uZUJhdHRsZVJvdW5kRGFtYWdlLnByb3RvGhpNMkNCYXR0bGVS",
            "b3VuZERhbWFnZS5wcm90byJXChlCWjJDWm9uZUJhdHRsZVJvdW5kRGFtYWdl",
            "Eg4KBnpvbmVJZBgBIAEoBBIqCgtyb3VuZERhbWFnZRgCIAEoCzIVLk0yQ0Jh",
            "dHRsZVJvdW5kRGFtYWdlQhaqAhNHYW1lLlByb3RvYnVmLlR5cGVzYgZwcm90",
            "bzM="));
      // Reading the dependency's Descriptor initializes that class first, so the type of the
      // round-damage field can be resolved. The property names ZoneId and RoundDamage follow field
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.M2CBattleRoundDamageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BZ2CZoneBattleRoundDamage), global::Game.Protobuf.Types.BZ2CZoneBattleRoundDamage.Parser, new[]{ "ZoneId", "RoundDamage" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
