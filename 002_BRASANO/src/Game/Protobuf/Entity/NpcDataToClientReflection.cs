/*
 * Builds and exposes the protobuf file descriptor for the NPC message sent to clients. The static
 * constructor decodes the embedded base64 descriptor bytes, links them to two dependency
 * descriptors and registers the NpcDataToClient type with its parser and twelve property names.
 * The Descriptor getter returns that cached descriptor unless IFix reports a patch for the getter,
 * in which case the patch supplies the value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from NpcDataToClient.proto</summary>
  public static class NpcDataToClientReflection {
    #region Descriptor
    /// <summary>File descriptor for NpcDataToClient.proto</summary>
    public static pbr::FileDescriptor Descriptor { get {
  // The patch check runs on every read, so a registered patch replaces the cached descriptor
  // without the static constructor running again.
  if ((global::IFix.WrappersManagerImpl.IsPatched(24611))) {
        return global::IFix.WrappersManagerImpl.GetPatch(24611).__Gen_Wrap_1734(); } return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static NpcDataToClientReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVOcGNEYXRhVG9DbGllbnQucHJvdG8aD01hcENvbW1vbi5wcm90bxofZ29v",
            "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90byKDAwoPTnBjRGF0YVRvQ2xp",
            "ZW50Eg4KBnNlcmlhbBgBIAEoBBIPCgdhcm15X2lkGAIgASgNEh4KCHBvc2l0",
            "aW9uGAMgASgLMgwuTWFwUG9zaXRpb24SDwoHZXVsZXJfeRgEIAEoAhIdCgdz",
            "b2xkaWVyGAUgASgLMgwuU29sZGllckRhdGESGAoFaGVyb3MYCCADKAsyCS5I",
            "ZXJvRGF0YRIQCghucGNfdHlwZRgJIAEoBRIvCgtleHBpcmVfdGltZRgKIAEo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASJgoMbW92aW5nX3N0YXRl",
            "GBUgASgLMhAuTW92aW5nU3RhdGVEYXRhEiYKDHRhcmdldF9zdGF0ZRgWIAEo",
            "CzIQLlRhcmdldFN0YXRlRGF0YRIlCgpidWZmX3N0YXRlGBcgASgLMhEuQWxs",
            "QnVmZlN0YXRlRGF0YRIrChF1bmRlcl9hdHRhY2tfZGF0YRgYIAEoCzIQLlVu",
            "ZGVyQXR0YWNrRGF0YUIXqgIUR2FtZS5Qcm90b2J1Zi5FbnRpdHliBnByb3Rv",
            "Mw=="));
      // The dependencies supply the message types that this descriptor refers to from the
      // map-common file and the well-known Timestamp file. The property names are matched to the
      // message's fields in declaration order, so their order must follow the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.NpcDataToClient), global::Game.Protobuf.Entity.NpcDataToClient.Parser, new[]{ "Serial", "ArmyId", "Position", "EulerY", "Soldier", "Heros", "NpcType", "ExpireTime", "MovingState", "TargetState", "BuffState", "UnderAttackData" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
