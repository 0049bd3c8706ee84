/*
 * Builds, once, the protobuf file descriptor for a message whose properties are ZoneId, Result and
 * TroopAttack, from embedded base64 bytes that import M2CTroopAttackReflection.Descriptor. It
 * registers BZ2CZoneTroopAttack together with its parser.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Game.Protobuf.Types
{
  /// <summary>Holder for reflection information generated from BZ2CZoneTroopAttack.proto</summary>
  public static class BZ2CZoneTroopAttackReflection
  {

    private static pbr::FileDescriptor descriptor;

    static BZ2CZoneTroopAttackReflection()
    {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlCWjJDWm9uZVRyb29wQXR0YWNrLnByb3RvGhRNMkNUcm9vcEF0dGFjay5w",
            "cm90byJbChNCWjJDWm9uZVRyb29wQXR0YWNrEg4KBnpvbmVJZBgBIAEoBBIO",
            "CgZyZXN1bHQYAiABKA0SJAoLdHJvb3BBdHRhY2sYAyABKAsyDy5NMkNUcm9v",
            "cEF0dGFja0IWqgITR2FtZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // Reading the dependency's Descriptor and BZ2CZoneTroopAttack.Parser here runs their static
      // setup before this descriptor is built.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.M2CTroopAttackReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.BZ2CZoneTroopAttack), global::Game.Protobuf.Types.BZ2CZoneTroopAttack.Parser, new[]{ "ZoneId", "Result", "TroopAttack" }, null, null, null, null)
          }));
    }
    #region Descriptor
    public static pbr::FileDescriptor Descriptor
    {
      // Returns the cached descriptor unless the wrapper for id 25255 supplies one.
      get { if (IFix.WrappersManagerImpl.IsPatched(25255)) { return IFix.WrappersManagerImpl.GetPatch(25255).__Gen_Wrap_1734(); } return descriptor; }
    }
    #endregion
  }
}
