/*
 * Builds, once in the static constructor, the protobuf file descriptor for the GamePassReward
 * message and binds it to the GamePassReward class and its parser. The descriptor bytes come from
 * a Base64 string.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from GamePassReward.proto</summary>
  public static class GamePassRewardReflection {
    #region Descriptor
    /// <summary>File descriptor for GamePassReward.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // When patch slot 11899 is active, the patch supplies the descriptor instead of the cached
      // one.
      get { if (IFix.WrappersManagerImpl.IsPatched(11899)) { return  IFix.WrappersManagerImpl.GetPatch(11899).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static GamePassRewardReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRHYW1lUGFzc1Jld2FyZC5wcm90byKyAQoOR2FtZVBhc3NSZXdhcmQSCgoC",
            "aWQYASABKA0SDQoFZ3JvdXAYAiABKAUSGAoQb3BlbmluZ19zZXF1ZW5jZRgD",
            "IAEoBRIMCgR0eXBlGAQgASgFEg8KB2Nvc3RfaWQYBSABKAUSEAoIY29zdF9u",
            "dW0YBiABKAUSEQoJcmV3YXJkX2lkGAcgASgFEg0KBWxpbWl0GAggASgFEgsK",
            "A3RpcBgJIAEoBRILCgNleHAYCiABKAVCGaoCFkdhbWVFbmdpbmUuRGF0YS5D",
            "bGllbnRiBnByb3RvMw=="));
      // No dependency descriptors are passed. The ten property names must stay in the same order
      // as the fields inside the encoded descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.GamePassReward), global::GameEngine.Data.Client.GamePassReward.Parser, new[]{ "Id", "Group", "OpeningSequence", "Type", "CostId", "CostNum", "RewardId", "Limit", "Tip", "Exp" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
