/*
 * Builds, once per process in the static constructor, the protobuf file descriptor for the
 * M2CPVPSetTroop, M2CPVPSaveTroops and M2CPVPChangeLocation messages. It exposes the result
 * through Descriptor for reflection and for those types' own descriptor lookups.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

#region Messages
#endregion

#region Static variables
#endregion
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public static class M2CPVPSetTroopReflection {
  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static M2CPVPSetTroopReflection() {
    // The serialized descriptor is stored as Base64 text split into pieces, which are joined and
    // decoded here before parsing.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChRNMkNQVlBTZXRUcm9vcC5wcm90bxoXVHJvb3BEYXRhVG9DbGllbnQucHJv",
            "dG8aFU0yQ0VudGl0eVJlbW92ZS5wcm90bxoTUFZQU2ltcGxlRGF0YS5wcm90",
            "byLeAQoOTTJDUFZQU2V0VHJvb3ASEAoIbG9jYXRpb24YASABKA0SIQoFdHJv",
            "b3AYAiABKAsyEi5Ucm9vcERhdGFUb0NsaWVudBInCg1yZW1vdmVfZW50aXR5",
            "GAMgASgLMhAuTTJDRW50aXR5UmVtb3ZlEicKCnRyb29wX2RhdGEYBCABKAsy",
            "Ey5QVlBTaW1wbGVUcm9vcERhdGESEwoLdHJvb3BfcG93ZXIYBSABKAUSMAoR",
            "Y2hhbmdlZF9sb2NhdGlvbnMYBiADKAsyFS5NMkNQVlBDaGFuZ2VMb2NhdGlv",
            "biJEChBNMkNQVlBTYXZlVHJvb3BzEjAKEWNoYW5nZWRfbG9jYXRpb25zGAEg",
            "AygLMhUuTTJDUFZQQ2hhbmdlTG9jYXRpb24iQgoUTTJDUFZQQ2hhbmdlTG9j",
            "YXRpb24SFQoNZnJvbV9sb2NhdGlvbhgBIAEoDRITCgt0b19sb2NhdGlvbhgC",
            "IAEoDUIWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
    // The three dependency descriptors are read first, which runs their own static setup, so
    // imports resolve before this descriptor is built. Each property-name array must list the
    // fields in the order the descriptor declares them, and each Parser is registered so
    // reflection can create instances.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, M2CEntityRemoveReflection.Descriptor, PVPSimpleDataReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(M2CPVPSetTroop), M2CPVPSetTroop.Parser, new[]{ "Location", "Troop", "RemoveEntity", "TroopData", "TroopPower", "ChangedLocations" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(M2CPVPSaveTroops), M2CPVPSaveTroops.Parser, new[]{ "ChangedLocations" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(M2CPVPChangeLocation), M2CPVPChangeLocation.Parser, new[]{ "FromLocation", "ToLocation" }, null, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
