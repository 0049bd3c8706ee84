/*
 * Holds the file descriptor for the M2CPVPQueryChallenge message. Its static constructor decodes
 * embedded descriptor bytes, links them to the Timestamp and PVPSimpleData descriptors, and
 * registers the message's parser, its seven property names and its nested Result enum type.
 * Descriptor returns the stored value unless IFix.WrappersManagerImpl reports id 29841 as patched,
 * in which case the wrapper supplies it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CPVPQueryChallenge.proto</summary>
  public static class M2CPVPQueryChallengeReflection {
    #region Descriptor
    /// <summary>File descriptor for M2CPVPQueryChallenge.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29841)) {
            return IFix.WrappersManagerImpl.GetPatch(29841).__Gen_Wrap_1734();
        }
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned once by the static constructor, before Descriptor can first return it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CPVPQueryChallengeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChpNMkNQVlBRdWVyeUNoYWxsZW5nZS5wcm90bxofZ29vZ2xlL3Byb3RvYnVm",
            "L3RpbWVzdGFtcC5wcm90bxoTUFZQU2ltcGxlRGF0YS5wcm90byLfAgoUTTJD",
            "UFZQUXVlcnlDaGFsbGVuZ2USLAoGcmVzdWx0GAEgASgOMhwuTTJDUFZQUXVl",
            "cnlDaGFsbGVuZ2UuUmVzdWx0EigKCXNlbGZfY2FyZBgCIAEoCzIVLlBWUFNp",
            "bXBsZVByb2ZpbGVDYXJkEioKC3JpdmFsX2NhcmRzGAMgAygLMhUuUFZQU2lt",
            "cGxlUHJvZmlsZUNhcmQSFwoPY2hhbGxlbmdlX3RpbWVzGAQgASgFEhUKDW51",
            "bV9vZl90b2tlbnMYBSABKAUSGAoQaXNfaW5fc2V0dGxlbWVudBgGIAEoCBI3",
            "ChNzZXR0bGVtZW50X2VuZF90aW1lGAcgASgLMhouZ29vZ2xlLnByb3RvYnVm",
            "LlRpbWVzdGFtcCJACgZSZXN1bHQSCwoHU1VDQ0VTUxAAEhMKD05PX0RFRkVO",
            "RF9UUk9PUBABEhQKEElTX0lOX1NFVFRMRU1FTlQQAkIWqgITR2FtZS5Qcm90",
            "b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The nested Result enum goes in the enum-type slot, so reflection binds the message's enum
      // field to M2CPVPQueryChallenge.Types.Result. The property names follow field order,
      // starting with Result.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { pb::WellKnownTypes.TimestampReflection.Descriptor, global::Game.Protobuf.Types.PVPSimpleDataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CPVPQueryChallenge), global::Game.Protobuf.Types.M2CPVPQueryChallenge.Parser, new[]{ "Result", "SelfCard", "RivalCards", "ChallengeTimes", "NumOfTokens", "IsInSettlement", "SettlementEndTime" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CPVPQueryChallenge.Types.Result) }, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
