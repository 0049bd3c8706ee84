/*
 * Builds and exposes the protocol buffers file descriptor for a LanguageString message with two
 * fields, Id and Text. The static constructor parses the embedded Base64 descriptor once and links
 * it to the LanguageString type and its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from LanguageString.proto</summary>
  public static class LanguageStringReflection {

    #region Descriptor
    /// <summary>File descriptor for LanguageString.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        // When IFix reports a patch for this id, the patch's descriptor is returned instead of the
        // stored one.
        if (IFix.WrappersManagerImpl.IsPatched(12847))
        {
            return IFix.WrappersManagerImpl.GetPatch(12847).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    private static pbr::FileDescriptor descriptor;

    static LanguageStringReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRMYW5ndWFnZVN0cmluZy5wcm90byIqCg5MYW5ndWFnZVN0cmluZxIKCgJp",
            "ZBgBIAEoAxIMCgR0ZXh0GAIgASgJQhmqAhZHYW1lRW5naW5lLkRhdGEuQ2xp",
            "ZW50YgZwcm90bzM="));
      // The empty dependency array means no other proto files are referenced, and the name list
      // maps the message's fields to the properties Id and Text.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.LanguageString), global::GameEngine.Data.Client.LanguageString.Parser, new[]{ "Id", "Text" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
