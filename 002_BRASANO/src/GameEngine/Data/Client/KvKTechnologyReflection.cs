/*
 * Builds, through a static holder, the protobuf file descriptor for the KvKTechnology message from
 * embedded Base64-encoded descriptor bytes. The holder binds the message's CLR type, parser and
 * fourteen property names. Its Descriptor getter defers to an IFix patch wrapper when slot 12809
 * is patched, and otherwise returns the cached descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
  
  /// <summary>Holder for reflection information generated from KvKTechnology.proto</summary>
  public static class KvKTechnologyReflection {
    #region Descriptor
    /// <summary>File descriptor for KvKTechnology.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(12809)) {
					return IFix.WrappersManagerImpl.GetPatch(12809).__Gen_Wrap_1734();
				}
				return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read, and the descriptor is never reassigned
    /// afterwards.
    /// </summary>
    static KvKTechnologyReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNLdktUZWNobm9sb2d5LnByb3RvIo4CCg1LdktUZWNobm9sb2d5EgoKAmlk",
            "GAEgASgFEhAKCHBvc2l0aW9uGAIgASgFEg8KB25hbWVfaWQYAyABKAUSFgoO",
            "ZGVzY3JpcHRpb25faWQYBCABKAUSEgoKdmFsdWVfdGV4dBgFIAMoBRIWCg52",
            "YWx1ZV92YXJpYWJsZRgGIAMoAhIMCgRpY29uGAcgASgJEg0KBWxldmVsGAgg",
            "ASgFEhQKDHJlc2VyY2hlZF9pZBgJIAMoBRITCgtidWlsZGluZ19sdhgKIAEo",
            "BRIOCgZzdGF0dXMYCyABKAUSEAoIcnJzX25lZWQYDCABKAUSEAoIdGltZWNv",
            "c3QYDSABKAUSDgoGcmV3YXJkGA4gASgFQhmqAhZHYW1lRW5naW5lLkRhdGEu",
            "Q2xpZW50YgZwcm90bzM="));
      // The file imports no other descriptors. The fourteen property names must stay in the
      // message's field order, because reflection matches them to fields by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.KvKTechnology), global::GameEngine.Data.Client.KvKTechnology.Parser, new[]{ "Id", "Position", "NameId", "DescriptionId", "ValueText", "ValueVariable", "Icon", "Level", "ReserchedId", "BuildingLv", "Status", "RrsNeed", "Timecost", "Reward" }, null, null, null, null)
          }));
    }
    #endregion
    
  }

}

#endregion Designer generated code
