#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from CastleDataToClient.proto</summary>
  public static partial class CastleDataToClientReflection {

    #region Descriptor
    /// <summary>File descriptor for CastleDataToClient.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first triggers the static constructor, so callers always see the
      // built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any member of the class.
    /// </summary>
    static CastleDataToClientReflection() {
      // The chunks are joined and decoded into the serialized file descriptor; any edit that
      // breaks the base64 makes this throw a FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChhDYXN0bGVEYXRhVG9DbGllbnQucHJvdG8aD01hcENvbW1vbi5wcm90bxoY",
            "TTJDRW50aXR5TGV2ZWxEYXRhLnByb3RvGhRUcm9vcEF0dHJpYnV0ZS5wcm90",
            "byKKBgoSQ2FzdGxlRGF0YVRvQ2xpZW50Eg4KBnNlcmlhbBgBIAEoBBIQCghw",
            "bGF5ZXJJZBgCIAEoDRISCgpwbGF5ZXJOYW1lGAMgASgJEg8KB2d1aWxkSWQY",
            "BCABKA0SEQoJZ3VpbGROYW1lGAUgASgJEh4KCHBvc2l0aW9uGAYgASgLMgwu",
            "TWFwUG9zaXRpb24SHQoHc29sZGllchgHIAEoCzIMLlNvbGRpZXJEYXRhEhgK",
            "BWhlcm9zGAggAygLMgkuSGVyb0RhdGESHQoEYXR0chgJIAEoCzIPLlRyb29w",
            "QXR0cmlidXRlEiUKC3RhcmdldFN0YXRlGBUgASgLMhAuVGFyZ2V0U3RhdGVE",
            "YXRhEiQKCWJ1ZmZTdGF0ZRgWIAEoCzIRLkFsbEJ1ZmZTdGF0ZURhdGESLQoM",
            "cHJvdGVjdFN0YXRlGBcgASgLMhcuUHJvdGVjdFNoaWVsZFN0YXRlRGF0YRIl",
            "Cgtob2xkZXJTdGF0ZRgYIAEoCzIQLkhvbGRlclN0YXRlRGF0YRImCglsZXZl",
            "bERhdGEYGSABKAsyEy5NMkNFbnRpdHlMZXZlbERhdGESDwoHY291bnRyeRgb",
            "IAEoDRIXCg9jb3VudHJ5UG9zaXRpb24YHCABKA0SFQoNZ3VpbGRGbGFnVHlw",
            "ZRgdIAEoDRIWCg5ndWlsZEZsYWdDb2xvchgeIAEoDRIgChhndWlsZEZsYWdC",
            "YWNrZ3JvdW5kQ29sb3IYHyABKA0SFAoMYXZhdGFySWNvbklkGCAgASgNEhUK",
            "DWF2YXRhckZyYW1lSWQYISABKA0SFgoOZW1waXJlUG9zaXRpb24YIiABKA0S",
            "DQoFcG93ZXIYIyABKAMSKwoRdW5kZXJfYXR0YWNrX2RhdGEYJCABKAsyEC5V",
            "bmRlckF0dGFja0RhdGESGwoId2FsbERhdGEYJSABKAsyCS5XYWxsRGF0YRIP",
            "Cgdza2luX2lkGCYgASgNEhAKCHB2cF9raWxsGCcgASgDEhsKE2N1ckNoYXJh",
            "Y3RlclRpdGxlSWQYKCABKA1CF6oCFEdhbWUuUHJvdG9idWYuRW50aXR5YgZw",
            "cm90bzM="));
      // Reading each dependency's Descriptor initializes that file first. The 28 property names
      // follow the message's field order, and the null arguments mean there are no enums,
      // extensions, oneofs or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Game.Protobuf.Types.M2CEntityLevelDataReflection.Descriptor, global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.CastleDataToClient), global::Game.Protobuf.Entity.CastleDataToClient.Parser, new[]{ "Serial", "PlayerId", "PlayerName", "GuildId", "GuildName", "Position", "Soldier", "Heros", "Attr", "TargetState", "BuffState", "ProtectState", "HolderState", "LevelData", "Country", "CountryPosition", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor", "AvatarIconId", "AvatarFrameId", "EmpirePosition", "Power", "UnderAttackData", "WallData", "SkinId", "PvpKill", "CurCharacterTitleId" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
