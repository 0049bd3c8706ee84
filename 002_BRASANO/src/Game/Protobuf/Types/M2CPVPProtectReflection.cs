/*
 * Builds the file descriptor for M2CPVPProtect once, in the static constructor, and exposes it
 * through Descriptor, which M2CPVPProtect.Descriptor indexes at entry 0.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CPVPProtect.proto</summary>
  public static partial class M2CPVPProtectReflection {
    #region Descriptor
    /// <summary>Gets the parsed proto file represented by this type.</summary>
    public static pbr::FileDescriptor Descriptor { get { if(IFix.WrappersManagerImpl.IsPatched(29796)) return IFix.WrappersManagerImpl.GetPatch(29796).__Gen_Wrap_1734(); return descriptor; } }
    /// <summary>
    /// Assigned only by the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CPVPProtectReflection() {
      // Serialized descriptor bytes, split across string pieces and decoded from Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNNMkNQVlBQcm90ZWN0LnByb3RvGhNQVlBTaW1wbGVEYXRhLnByb3RvGhdU",
            "cm9vcERhdGFUb0NsaWVudC5wcm90byKNAQoNTTJDUFZQUHJvdGVjdBIuChFz",
            "aW1wbGVfdHJvb3BfZGF0YRgBIAMoCzITLlBWUFNpbXBsZVRyb29wRGF0YRIi",
            "CgZ0cm9vcHMYAiADKAsyEi5Ucm9vcERhdGFUb0NsaWVudBIoCglzZWxmX2Nh",
            "cmQYAyABKAsyFS5QVlBTaW1wbGVQcm9maWxlQ2FyZEIWqgITR2FtZS5Qcm90",
            "b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The dependency descriptors from PVPSimpleDataReflection and TroopDataToClientReflection
      // let the message's field types resolve; the property names map, in field order, onto
      // M2CPVPProtect's C# properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor, global::Game.Protobuf.Entity.TroopDataToClientReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CPVPProtect), global::Game.Protobuf.Types.M2CPVPProtect.Parser, new[]{ "SimpleTroopData", "Troops", "SelfCard" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
