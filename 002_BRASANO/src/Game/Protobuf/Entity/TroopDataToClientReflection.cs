/*
 * Builds the protobuf file descriptor for the TroopDataToClient message and exposes it through a
 * static property. The static constructor decodes an embedded Base64 descriptor and links it with
 * the MapCommon and TroopAttribute file descriptors, because the message refers to types defined
 * there. It also binds the TroopDataToClient class and its parser to the message's property names,
 * so descriptor-driven code can map each field to a C# property.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Entity {

  /// <summary>Holder for reflection information generated from TroopDataToClient.proto</summary>
  public static class TroopDataToClientReflection {

    #region Descriptor
    /// <summary>File descriptor for TroopDataToClient.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so callers always get a fully
      // built descriptor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used; if decoding or linking throws, every later access
    /// fails with TypeInitializationException.
    /// </summary>
    static TroopDataToClientReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdUcm9vcERhdGFUb0NsaWVudC5wcm90bxoPTWFwQ29tbW9uLnByb3RvGhRU",
            "cm9vcEF0dHJpYnV0ZS5wcm90byK7BAoRVHJvb3BEYXRhVG9DbGllbnQSDgoG",
            "c2VyaWFsGAEgASgEEhAKCHBsYXllcklkGAIgASgNEhIKCnBsYXllck5hbWUY",
            "AyABKAkSDwoHZ3VpbGRJZBgEIAEoDRIRCglndWlsZE5hbWUYBSABKAkSHgoI",
            "cG9zaXRpb24YBiABKAsyDC5NYXBQb3NpdGlvbhIOCgZldWxlclkYByABKAIS",
            "HQoHc29sZGllchgIIAEoCzIMLlNvbGRpZXJEYXRhEhgKBWhlcm9zGAkgAygL",
            "MgkuSGVyb0RhdGESHQoEYXR0chgKIAEoCzIPLlRyb29wQXR0cmlidXRlEhoK",
            "EmNvbGxlY3RlZFJlc0Ftb3VudBgLIAEoBRIlCgtoZWxkZXJTdGF0ZRgVIAEo",
            "CzIQLkhlbGRlclN0YXRlRGF0YRIlCgttb3ZpbmdTdGF0ZRgWIAEoCzIQLk1v",
            "dmluZ1N0YXRlRGF0YRIlCgt0YXJnZXRTdGF0ZRgXIAEoCzIQLlRhcmdldFN0",
            "YXRlRGF0YRIkCglidWZmU3RhdGUYGCABKAsyES5BbGxCdWZmU3RhdGVEYXRh",
            "Eg8KB2NvdW50cnkYGSABKA0SFQoNZ3VpbGRGbGFnVHlwZRgaIAEoDRIWCg5n",
            "dWlsZEZsYWdDb2xvchgbIAEoDRIgChhndWlsZEZsYWdCYWNrZ3JvdW5kQ29s",
            "b3IYHCABKA0SKwoRdW5kZXJfYXR0YWNrX2RhdGEYHSABKAsyEC5VbmRlckF0",
            "dGFja0RhdGFCF6oCFEdhbWUuUHJvdG9idWYuRW50aXR5YgZwcm90bzM="));
      // The twenty property names, from Serial to UnderAttackData, are matched by position to the
      // descriptor's fields, and the null arguments mean no enums, oneofs or nested types are
      // registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, global::Game.Protobuf.Types.TroopAttributeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Entity.TroopDataToClient), global::Game.Protobuf.Entity.TroopDataToClient.Parser, new[]{ "Serial", "PlayerId", "PlayerName", "GuildId", "GuildName", "Position", "EulerY", "Soldier", "Heros", "Attr", "CollectedResAmount", "HelderState", "MovingState", "TargetState", "BuffState", "Country", "GuildFlagType", "GuildFlagColor", "GuildFlagBackgroundColor", "UnderAttackData" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
