/*
 * Holds the protobuf descriptor for a file declaring one message with seven fields. The descriptor
 * is built once, in the static constructor, from an embedded serialized descriptor that has no
 * dependencies.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from TroopAttribute.proto</summary>
  public static class TroopAttributeReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(31004)) {return IFix.WrappersManagerImpl.GetPatch(31004).__Gen_Wrap_1734();} return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, which runs before the Descriptor getter can be reached.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TroopAttributeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRUcm9vcEF0dHJpYnV0ZS5wcm90byJ5Cg5Ucm9vcEF0dHJpYnV0ZRILCgNh",
            "dGsYASABKAISCwoDZGVmGAIgASgCEgsKA3N0chgDIAEoAhILCgN3aXMYBCAB",
            "KAISDAoEbGVhZBgFIAEoAhIPCgdjb21tYW5kGAYgASgCEhQKDHRyb29wX2Ft",
            "b3VudBgHIAEoAkIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The empty array means the file imports nothing. The seven property names must follow the
      // field order of TroopAttribute, whose Parser is bound here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.TroopAttribute), global::Game.Protobuf.Types.TroopAttribute.Parser, new[]{ "Atk", "Def", "Str", "Wis", "Lead", "Command", "TroopAmount" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
