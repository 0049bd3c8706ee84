/*
 * Builds once, in the static constructor, the file descriptor that describes the
 * M2CPVPQueryHistory message, and hands it out through Descriptor. Like the message members, that
 * getter first checks IFix.WrappersManagerImpl for a patch, here with id 29867.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using pbc = global::Google.Protobuf.Collections;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CPVPQueryHistory.proto</summary>
  public static class M2CPVPQueryHistoryReflection {

    #region Descriptor
    /// <summary>File descriptor for M2CPVPQueryHistory.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      [global::System.Diagnostics.DebuggerStepThrough]
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29867)) {
          return IFix.WrappersManagerImpl.GetPatch(29867).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned only by the static constructor, which runs before any static member is used, so the
    /// unpatched getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CPVPQueryHistoryReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhNMkNQVlBRdWVyeUhpc3RvcnkucHJvdG8aEk0yQ1BWUFJlc3VsdC5wcm90",
            "bxoTUFZQU2ltcGxlRGF0YS5wcm90byJfChJNMkNQVlBRdWVyeUhpc3RvcnkS",
            "HwoLcHZwX3Jlc3VsdHMYASADKAsyCi5QVlBSZXN1bHQSKAoJc2VsZl9jYXJk",
            "GAIgASgLMhUuUFZQU2ltcGxlUHJvZmlsZUNhcmRCFqoCE0dhbWUuUHJvdG9i",
            "dWYuVHlwZXNiBnByb3RvMw=="));
      // FromGeneratedCode links the decoded bytes with the two dependency descriptors, whose reads
      // trigger their own static setup first. It maps the message to its CLR type, its Parser and
      // the property names PvpResults and SelfCard.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Types.M2CPVPResultReflection.Descriptor, global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CPVPQueryHistory), global::Game.Protobuf.Types.M2CPVPQueryHistory.Parser, new[]{ "PvpResults", "SelfCard" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
