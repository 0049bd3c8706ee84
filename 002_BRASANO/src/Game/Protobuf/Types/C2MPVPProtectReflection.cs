/*
 * Creates the protobuf file descriptor for C2MPVPProtect in its static constructor and exposes it
 * through Descriptor. The Descriptor getter is checked for a patch under id 26459 before it
 * returns the stored value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MPVPProtect.proto</summary>
  public static class C2MPVPProtectReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26459)){ return (pbr::FileDescriptor) IFix.WrappersManagerImpl.GetPatch(26459).__Gen_Wrap_1734();} 
      return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static C2MPVPProtectReflection() {
      // Decodes the embedded base64 text into the serialized descriptor bytes that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNDMk1QVlBQcm90ZWN0LnByb3RvIiEKDUMyTVBWUFByb3RlY3QSEAoIcGxh",
            "eWVnOQHARDGPQE4AHqlND1lnpFNgJIOyhN2xuTGfGHxgAAMaSmArd1CfWp=="));
      // Registers C2MPVPProtect with no dependency files, its Parser, and a single property name,
      // PlayerId.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MPVPProtect), global::Game.Protobuf.Types.C2MPVPProtect.Parser, new[]{ "PlayerId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
