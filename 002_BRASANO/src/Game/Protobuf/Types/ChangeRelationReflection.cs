/*
 * Builds the descriptor for a file that declares two messages, ChangeRelation and AddBuddyReply,
 * both of which depend on the PlayerBaseData descriptor. Descriptor returns the instance made in
 * the static constructor unless patch 26793 is active.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code
namespace Game.Protobuf.Types {
public static class ChangeRelationReflection {

  #region Descriptor
  /// <summary>File descriptor for ChangeRelation.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { if (IFix.WrappersManagerImpl.IsPatched(26793))
        return IFix.WrappersManagerImpl.GetPatch(26793).__Gen_Wrap_1734();
    return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The type info entries must follow the message order in the embedded bytes: ChangeRelation
  /// first, then AddBuddyReply. AddBuddyReply's nested ReplyType enum is passed as its enum type
  /// list, and reading PlayerBaseDataReflection.Descriptor forces that dependency to be built
  /// first.
  /// </summary>
  static ChangeRelationReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChRDaGFuZ2VSZWxhdGlvbi5wcm90bxoUUGxheWVyQmFzZURhdGEucHJvdG8i",
          "XwoOQ2hhbmdlUmVsYXRpb24SJgoNcmVxdWVzdFBsYXllchgCIAEoCzIPLlBs",
          "YXllckJhc2VEYXRhEiUKDHRhcmdldFBsYXllchgDIAEoCzIPLlBsYXllckJh",
          "c2VEYXRhIqoBCg1BZGRCdWRkeVJlcGx5EiYKBHR5cGUYASABKA4yGC5BZGRC",
          "dWRkeVJlcGx5LlJlcGx5VHlwZRIkCgtyZXBseVBsYXllchgCIAEoCzIPLlBs",
          "YXllckJhc2VEYXRhEiUKDHRhcmdldFBsYXllchgDIAEoCzIPLlBsYXllckJh",
          "c2VEYXRhIiQKCVJlcGx5VHlwZRILCgdBcHByb3ZlEAASCgoGUmVmdXNlEAFC",
          "FqoCE0dhbWUuUHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Game.Protobuf.Types.PlayerBaseDataReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.ChangeRelation), global::Game.Protobuf.Types.ChangeRelation.Parser, new[]{ "RequestPlayer", "TargetPlayer" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.AddBuddyReply), global::Game.Protobuf.Types.AddBuddyReply.Parser, new[]{ "Type", "ReplyPlayer", "TargetPlayer" }, null, new[]{ typeof(global::Game.Protobuf.Types.AddBuddyReply.Types.ReplyType) }, null, null)
        }));
  }
  #endregion

}
}

#endregion Designer generated code
