/*
 * Builds the file descriptor for Castle.proto from embedded serialized bytes in the static
 * constructor, and binds its one message type to the Castle class, its Parser and eight property
 * names.
 */
using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using wkt = global::Google.Protobuf.WellKnownTypes;

namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Castle.proto</summary>
  public static class CastleReflection {

    #region Descriptor
    /// <summary>File descriptor for Castle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
 // Reading Descriptor runs the static constructor first, so descriptor is already set when it is
 // returned unless a patch intercepts the call.
 get { if (IFix.WrappersManagerImpl.IsPatched(11148)) { return IFix.WrappersManagerImpl.GetPatch(11148).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static CastleReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxDYXN0bGUucHJvdG8ilwEKBkNhc3RsZRIKCgJpZBgBIAEoBRIMCgRuYW1l",
            "GAIgASgFEhIKCmJhc2VfbGV2ZWwYAyABKAUSEAoIcmVhbG1faWQYBCABKAUS",
            "FAoMcmVxdWlyZW1lbnRzGAUgAygFEgwKBHR5cGUYBiABKAUSGwoTZmlyc3Rf",
            "b2NjdXB5X3Jld2FyZBgHIAEoBRIMCgRzdGFyGAggASgFQhmqAhZHYW1lRW5n",
            "aW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The empty array means the file has no dependencies. The property names must line up with
      // the message's fields in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Castle), global::GameEngine.Data.Client.Castle.Parser, new[]{ "Id", "Name", "BaseLevel", "RealmId", "Requirements", "Type", "FirstOccupyReward", "Star" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
