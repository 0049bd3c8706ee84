/*
 * Builds the protobuf file descriptor for C2MPVPChallenge once, in the static constructor, and
 * exposes it through a getter that honours the same patch check as the message members.
 * C2MPVPChallenge.Descriptor reads its message type from this descriptor at index 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from C2MPVPChallenge.proto</summary>
  public static class C2MPVPChallengeReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(26442)){ return (pbr::FileDescriptor) IFix.WrappersManagerImpl.GetPatch(26442).__Gen_Wrap_1734();} 
      return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor; the getter returns it unless a patch under id 26442 is
    /// present.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static C2MPVPChallengeReflection() {
      // The serialized descriptor is embedded as base64 and decoded back to bytes before parsing.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVDMk1QVlBDaGFsbGVuZ2UucHJvdG8iOQoPQzJNUFZQQ2hhbGxlbmdlEhAK",
            "CHBsYXllcklkGAEgASgNEhQKDGNoYWxsZW5nZV9pZBgCIAEoDUIWqgITR2Ft",
            "ZS5Qcm90b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // No dependency files are passed. The single type entry ties C2MPVPChallenge to its Parser
      // and to the property names PlayerId and ChallengeId, in the order the descriptor declares
      // the fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.C2MPVPChallenge), global::Game.Protobuf.Types.C2MPVPChallenge.Parser, new[]{ "PlayerId", "ChallengeId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
