/*
 * Holds the reflection descriptor for the Avg message. The static constructor decodes embedded
 * base64 bytes into a FileDescriptor once and registers the Avg type, its Parser and twenty-eight
 * property names against it. Descriptor returns that cached value, unless IFix reports patch id
 * 10508, in which case the wrapper supplies the descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from Avg.proto</summary>
  public static class AvgReflection {
    #region Descriptor
    /// <summary>File descriptor for Avg.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(10508)) {
        
        
          return IFix.WrappersManagerImpl.GetPatch(10508).__Gen_Wrap_1734();
        }
      return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which the runtime runs before any read of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AvgReflection() {
      // The property-name list in the type info below has to follow the order of the message's
      // fields for reflection to bind each name to its accessor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CglBdmcucHJvdG8i2gQKA0F2ZxIKCgJpZBgBIAEoBRIQCghncm91cF9pZBgC",
            "IAEoBRIQCghhdmdfdHlwZRgDIAEoBRIYChB0aW1lX3ByZV9leGVjdXRlGAQg",
            "ASgFEg0KBXNjZW5lGAUgASgJEhQKDGZyb250X2VmZmVjdBgGIAEoCRIVCg1i",
            "ZWhpbmRfZWZmZWN0GAcgASgJEgsKA3NmeBgIIAEoCRIVCg1zZnhfYnJvYWRj",
            "YXN0GAkgASgFEg0KBXZvaWNlGAogASgJEgsKA2JnbRgLIAEoCRIUCgxpbGx1",
            "c3RyYXRpb24YDCABKAkSFwoPY2hhcmFjdGVyX2RlYnV0GA0gAygFEhgKEGNo",
            "YXJhY3Rlcl9hdmF0YXIYDiADKAUSHgoWY2hhcmFjdGVyX2RlYnV0X21pcnJv",
            "chgPIAMoBRIcChRjaGFyYWN0ZXJfZGVidXRfem9vbRgQIAMoAhIYChBjaGFy",
            "YWN0ZXJfYWN0aW9uGBEgAygFEhYKDmNoYXJhY3Rlcl9leGl0GBIgAygFEhoK",
            "EmNoYXJhY3Rlcl9kaWFsb2d1ZRgTIAEoBRIRCglzZW50ZW5jZXMYFCABKAUS",
            "EAoIZHVyYXRpb24YFSABKAISFQoNZHVyYXRpb25fc2tpcBgWIAEoBRIUCgxv",
            "cHRpb24xX3R5cGUYFyABKAUSDwoHb3B0aW9uMRgYIAEoBRIWCg5vcHRpb24x",
            "X3N0cmluZxgZIAEoBRIUCgxvcHRpb24yX3R5cGUYGiABKAUSDwoHb3B0aW9u",
            "MhgbIAEoBRIWCg5vcHRpb24yX3N0cmluZxgcIAEoBUIZqgIWR2FtZUVuZ2lu",
            "ZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty dependency array means the descriptor imports no other files; Avg is the only
      // message type registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.Avg), global::GameEngine.Data.Client.Avg.Parser, new[]{ "Id", "GroupId", "AvgType", "TimePreExecute", "Scene", "FrontEffect", "BehindEffect", "Sfx", "SfxBroadcast", "Voice", "Bgm", "Illustration", "CharacterDebut", "CharacterAvatar", "CharacterDebutMirror", "CharacterDebutZoom", "CharacterAction", "CharacterExit", "CharacterDialogue", "Sentences", "Duration", "DurationSkip", "Option1Type", "Option1", "Option1String", "Option2Type", "Option2", "Option2String" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
