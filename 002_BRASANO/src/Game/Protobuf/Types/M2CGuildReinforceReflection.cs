/*
 * Builds the protobuf file descriptor for the guild reinforcement messages from an embedded Base64
 * blob and binds it to the C# types in this namespace: nine message classes and the top-level
 * ReinforceType enum. This happens once, in the static constructor. The Descriptor getter first
 * asks IFix.WrappersManagerImpl whether id 29386 is patched. If it is, the getter returns that
 * patch object's result; otherwise it returns the cached descriptor. The message entries are
 * matched to the encoded message definitions by position, so their order has to follow the order
 * in the encoded data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CGuildReinforce.proto</summary>
  public static class M2CGuildReinforceReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { 
        // When IsPatched reports 29386, the patch object's __Gen_Wrap_1734 result is returned and
        // the cached field is never read.
        if (IFix.WrappersManagerImpl.IsPatched(29386)) {
          return IFix.WrappersManagerImpl.GetPatch(29386).__Gen_Wrap_1734();
        }
 return descriptor; 
      }
    }
    /// <summary>
    /// Assigned only in the static constructor. The runtime runs that constructor before the
    /// getter's first access, so the normal path never returns an unset field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CGuildReinforceReflection() {
      // The pieces are joined into one Base64 string before decoding. If the text is malformed,
      // FromBase64String throws, and the type then fails to initialize, which leaves every later
      // use of this class failing too.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdNMkNHdWlsZFJlaW5mb3JjZS5wcm90byKpAQoRTTJDR3VpbGRSZWluZm9y",
            "Y2USEQoJcGxheWVyX2lkGAEgASgNEhAKCHRyb29wX2lkGAMgASgEEiUKBWhl",
            "cm9zGAUgAygLMhYuTTJDR3VpbGRSZWluZm9yY2VIZXJvEhUKDXNvbGRpZXJf",
            "YWxpdmUYBiABKAUSGwoTbW92ZV9yZW1haW5fbWlsaXNlYxgHIAEoAxIUCgxi",
            "YXR0bGVfcG93ZXIYCCABKAIiogEKFU0yQ0d1aWxkUmVpbmZvcmNlSGVybxIP",
            "CgdoZXJvX2lkGAEgASgNEgwKBHN0YXIYAiABKAUSDAoEcmFuaxgDIAEoBRIS",
            "Cgpza2lsbF8xX2x2GAQgASgNEhIKCnNraWxsXzJfbHYYBSABKA0SEgoKc2tp",
            "bGxfM19sdhgGIAEoDRINCgVsZXZlbBgHIAEoBRIRCglvdmVyX3N0YXIYCCAB",
            "KA0iegoZTTJDR3VpbGRDaXR5UmVpbmZvcmNlRGF0YRIOCgZjaXR5SWQYASAB",
            "KA0SJQoJcmVpbmZvcmNlGAIgAygLMhIuTTJDR3VpbGRSZWluZm9yY2USJgoO",
            "cmVpbmZvcmNlX3R5cGUYAyABKA4yDi5SZWluZm9yY2VUeXBlIs8BChtNMkNH",
            "dWlsZENpdHlSZWluZm9yY2VVcGRhdGUSDwoHY2l0eV9pZBgBIAEoDRIzCgZh",
            "Y3Rpb24YAiABKA4yIy5NMkNHdWlsZENpdHlSZWluZm9yY2VVcGRhdGUuQWN0",
            "aW9uEiAKBGRhdGEYAyABKAsyEi5NMkNHdWlsZFJlaW5mb3JjZRImCg5yZWlu",
            "Zm9yY2VfdHlwZRgEIAEoDjIOLlJlaW5mb3JjZVR5cGUiIAoGQWN0aW9uEgoK",
            "BlVQREFURRAAEgoKBkRFTEVURRABIm8KIU0yQ0d1aWxkQ2l0eVJlaW5mb3Jj",
            "ZUxlYWRlclVwZGF0ZRIPCgdjaXR5X2lkGAEgASgNEhEKCWxlYWRlcl9pZBgC",
            "IAEoBBImCg5yZWluZm9yY2VfdHlwZRgDIAEoDjIOLlJlaW5mb3JjZVR5cGUi",
            "jwEKIk0yQ0d1aWxkQ2l0eVJlaW5mb3JjZVNvbGRpZXJVcGRhdGUSDwoHY2l0",
            "eV9pZBgBIAEoDRImCg5yZWluZm9yY2VfdHlwZRgDIAEoDjIOLlJlaW5mb3Jj",
            "ZVR5cGUSEgoKZW50aXR5X2lkcxgEIAMoBBIcChRlbnRpdHlfc29saWRlcl9j",
            "b3VudBgFIAMoBSKqAQobTTJDR3VpbGRNZW1iZXJSZWluZm9yY2VEYXRhEhEK",
            "CXBsYXllcl9pZBgBIAEoDRIlCgVoZXJvcxgCIAMoCzIWLk0yQ0d1aWxkUmVp",
            "bmZvcmNlSGVybxIlCglyZWluZm9yY2UYAyADKAsyEi5NMkNHdWlsZFJlaW5m",
            "b3JjZRITCgt0b3dlcl9sZXZlbBgEIAEoDRIVCg1jYXN0bGVfc2VyaWFsGAUg",
            "ASgEIlgKHE0yQ0d1aWxkTWVtYmVyRGVmZW5kSGVyb0RhdGESEQoJcGxheWVy",
            "X2lkGAEgASgNEiUKBWhlcm9zGAIgAygLMhYuTTJDR3VpbGRSZWluZm9yY2VI",
            "ZXJvIkEKF00yQ0d1aWxkTWVtYmVyVG93ZXJEYXRhEhEKCXBsYXllcl9pZBgB",
            "IAEoDRITCgt0b3dlcl9sZXZlbBgCIAEoDSoxCg1SZWluZm9yY2VUeXBlEggK",
            "BENpdHkQABIKCgZCdW5rZXIQARIKCgZDYXN0bGUQAkIWqgITR2FtZS5Qcm90",
            "b2J1Zi5UeXBlc2IGcHJvdG8z"));
      // The empty array passes no dependency descriptors, so the encoded file has to resolve all
      // of its types by itself. The first GeneratedClrTypeInfo argument registers ReinforceType as
      // the one top-level enum. Each nested entry gives a message's CLR type, its parser and its
      // property names in field order. For example, M2CGuildReinforce maps six names, PlayerId
      // through BattlePower. The remaining arguments are null except in
      // M2CGuildCityReinforceUpdate, which is the only message here that registers a nested enum
      // (its Types.Action). Any null there means that message declares no oneofs, nested enums,
      // extensions or nested message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Game.Protobuf.Types.ReinforceType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildReinforce), global::Game.Protobuf.Types.M2CGuildReinforce.Parser, new[]{ "PlayerId", "TroopId", "Heros", "SoldierAlive", "MoveRemainMilisec", "BattlePower" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildReinforceHero), global::Game.Protobuf.Types.M2CGuildReinforceHero.Parser, new[]{ "HeroId", "Star", "Rank", "Skill1Lv", "Skill2Lv", "Skill3Lv", "Level", "OverStar" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceData), global::Game.Protobuf.Types.M2CGuildCityReinforceData.Parser, new[]{ "CityId", "Reinforce", "ReinforceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceUpdate), global::Game.Protobuf.Types.M2CGuildCityReinforceUpdate.Parser, new[]{ "CityId", "Action", "Data", "ReinforceType" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceUpdate.Types.Action) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate), global::Game.Protobuf.Types.M2CGuildCityReinforceLeaderUpdate.Parser, new[]{ "CityId", "LeaderId", "ReinforceType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate), global::Game.Protobuf.Types.M2CGuildCityReinforceSoldierUpdate.Parser, new[]{ "CityId", "ReinforceType", "EntityIds", "EntitySoliderCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMemberReinforceData), global::Game.Protobuf.Types.M2CGuildMemberReinforceData.Parser, new[]{ "PlayerId", "Heros", "Reinforce", "TowerLevel", "CastleSerial" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMemberDefendHeroData), global::Game.Protobuf.Types.M2CGuildMemberDefendHeroData.Parser, new[]{ "PlayerId", "Heros" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMemberTowerData), global::Game.Protobuf.Types.M2CGuildMemberTowerData.Parser, new[]{ "PlayerId", "TowerLevel" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
