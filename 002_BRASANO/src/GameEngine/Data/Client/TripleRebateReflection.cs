/*
 * Builds the file descriptor for TripleRebate.proto once, in a static constructor, from embedded
 * serialized bytes, and binds its only message type to the TripleRebate class and its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from TripleRebate.proto</summary>
  public static class TripleRebateReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TripleRebateReflection() {
      // The Base64 text is decoded into descriptor bytes when this class is first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJUcmlwbGVSZWJhdGUucHJvdG8iXQoMVHJpcGxlUmViYXRlEgoKAmlkGAEg",
            "ASgFEg8KB21pc3Npb24YAiABKA0SEQoJY29uZGl0aW9uGAMgAygNEgwKBGRy",
            "b3AYBCADKAUSDwoHaGVyb1BpYxgFIAEoCUIZqgIWR2FtZUVuZ2luZS5EYXRh",
            "LkNsaWVudGIGcHJvdG8z"));
      // The empty array means there are no dependencies on other descriptor files. The property
      // names must match TripleRebate's fields in declaration order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.TripleRebate), global::GameEngine.Data.Client.TripleRebate.Parser, new[]{ "Id", "Mission", "Condition", "Drop", "HeroPic" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
