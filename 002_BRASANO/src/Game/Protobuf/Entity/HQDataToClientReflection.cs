/*
 * Builds the reflection file descriptor for HQDataToClient when the class is first used. It
 * decodes the embedded base64 descriptor bytes, resolves MapCommon's descriptor as a dependency,
 * and registers the HQDataToClient class with its parser and property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from HQDataToClient.proto</summary>
  public static class HQDataToClientReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static HQDataToClientReflection() {
      // The static constructor runs once, before the first read of Descriptor, so descriptor is
      // never null when it is read.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRIUURhdGFUb0NsaWVudC5wcm90bxoPTWFwQ29tbW9uLnByb3RvItUBCg5I",
            "UURhdGFUb0NsaWVudBIOCgZzZXJpYWwYASABKAQSHgoIcG9zaXRpb24YAiAB",
            "KAsyDC5NYXBQb3NpdGlvbhINCgVocV9pZBgDIAEoBRIPCgdndWlsZElkGAog",
            "ASgNEhEKCWd1aWxkTmFtZRgLIAEoCRIPCgdjb3VudHJ5GAwgASgNEhUKDWd1",
            "aWxkRmxhZ1R5cGUYDSABKA0SFgoOZ3VpbGRGbGFnQ29sb3IYDiABKA0SIAoY",
            "Z3VpbGRGbGFnQmFja2dyb3VuZENvbG9yGA8gASgNQheqAhRHYW1lLlByb3Rv",
            "YnVmLkVudGl0eWIGcHJvdG8z"));
      // The property names are matched against the message's fields in declaration order, so the
      // array must follow that order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.HQDataToClient), global::Game.Protobuf.Entity.HQDataToClient.Parser, new[]{ "Serial", "Position", "HqId", "GuildId", "GuildName", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
