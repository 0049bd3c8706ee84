/*
 * Builds the reflection descriptor for the SkillSource message once, in a static constructor, and
 * exposes it through Descriptor. A patch registered with IFix.WrappersManagerImpl can replace what
 * Descriptor returns.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameEngine.Data.Client {

  public static class SkillSourceReflection {

      #region Descriptor
      private static pbr::FileDescriptor descriptor;

      public static pbr::FileDescriptor Descriptor {
        get { if (IFix.WrappersManagerImpl.IsPatched(13762)) { return IFix.WrappersManagerImpl.GetPatch(13762).__Gen_Wrap_1734(); } return descriptor; }
      }

      /// <summary>
      /// Runs once before first use. The Base64 text is decoded into the serialized schema bytes,
      /// which FromGeneratedCode parses with no dependency files.
      /// </summary>
      static SkillSourceReflection() {
          byte[] descriptorData = global::System.Convert.FromBase64String(
              string.Concat(
                  "ChFTa2lsbFNvdXJjZS5wcm90byL4AQoLU2tpbGxTb3VyY2USCgoCaWQYASAB",
                  "KAUSEAoIbHZfZ3JvdXAYAiABKAUSDwoHbHZfdGllchgDIAEoBRIMCgR0eXBl",
                  "GAUgASgFEhAKCHRpcF9uYW1lGAYgASgFEhAKCHRpcF90ZXh0GAcgASgFEhcK",
                  "D3RpcF9wcmV2aWV3dGV4dBgIIAEoBRITCgt0aXBfcHJldmlldxgJIAMoAhIM",
                  "CgRpY29uGAogASgJEhAKCHBhcnRpY2xlGAsgASgJEhUKDXNraWxsX2FyZWFf",
                  "aWQYEyABKAUSDgoGc3RhdHVzGBcgAygFEhMKC3NraWxsX3Bvd2VyGBggASgF",
                  "QhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
          // Binds the parsed message to the SkillSource class and its Parser. The 13 property
          // names are matched to the schema's fields in order.
          descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
              new pbr::FileDescriptor[] { },
              new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.SkillSource), global::GameEngine.Data.Client.SkillSource.Parser, new[]{ "Id", "LvGroup", "LvTier", "Type", "TipName", "TipText", "TipPreviewtext", "TipPreview", "Icon", "Particle", "SkillAreaId", "Status", "SkillPower" }, null, null, null, null)
      }));
      }
      #endregion
  }

}

#endregion Designer generated code
