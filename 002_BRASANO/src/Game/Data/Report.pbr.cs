#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Data {

  /// <summary>Holder for reflection information generated from Report.proto</summary>
  public static class ReportReflection {
    #region Descriptor
    /// <summary>File descriptor for Report.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Needs no null check: the CLR runs the static constructor before the first read of this
      // property, so the value is already built. If that constructor threw, every read raises
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never replaced. Every caller of Descriptor
    /// therefore gets the same FileDescriptor object, along with the message descriptors it holds.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this once per AppDomain, with thread-safe locking, before Descriptor is first
    /// read. Decoding has to happen before the FromGeneratedCode call, because that call needs both
    /// the descriptor bytes and the C# type bindings. Any exception here, from bad Base64 or from a
    /// type map that does not match the descriptor, leaves the class unusable for the rest of the
    /// process.
    /// </summary>
    static ReportReflection() {
      // string.Concat joins the chunks in the order listed, and FromBase64String turns the result
      // into the serialized descriptor bytes that FromGeneratedCode parses. The chunks are only a
      // line-length split, so their order and content must stay exactly as they are. One changed,
      // dropped or reordered character either makes FromBase64String throw FormatException or
      // yields bytes that no longer match the type list below. When a message or field changes,
      // replace the whole string with a freshly serialized descriptor that matches the class list.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxSZXBvcnQucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3RhbXAucHJv",
            "dG8iQQoRQmF0dGxlUmVwb3J0UHJvdG8SCgoCaWQYASABKAQSIAoLYmF0dGxl",
            "SW5mb3MYAiADKAsyCy5CYXR0bGVJbmZvIqMBChBCYXR0bGVSZXBvcnRNZXRh",
            "Eg4KBmlzX3dpbhgBIAEoCBITCgtpc19tdWx0aXBsZRgCIAEoCBITCgtwbGF5",
            "ZXJfbmFtZRgDIAEoCRISCgpndWlsZF9uYW1lGAQgASgJEg8KB2FybXlfaWQY",
            "BSABKA0SDAoEZ3VpZBgGIAEoCRIPCgdjaXR5X2lkGAcgASgFEhEKCXVuaXRf",
            "dHlwZRgIIAEoBSLgAgoKQmF0dGxlSW5mbxIKCgJpZBgBIAEoBBISCgpwb3Np",
            "dGlvbl94GAIgASgCEhIKCnBvc2l0aW9uX3kYAyABKAISLgoKc3RhcnRfdGlt",
            "ZRgEIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASLAoIZW5kX3Rp",
            "bWUYBSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhoKBnJvdW5k",
            "cxgGIAMoCzIKLlJvdW5kSW5mbxIaCgZ0cm9vcHMYByADKAsyCi5Ucm9vcElu",
            "Zm8SIwoNdHJvb3BfcmVzdWx0cxgIIAMoCzIMLlRyb29wUmVzdWx0Eh4KB3Jl",
            "d2FyZHMYCSADKAsyDS5CYXR0bGVSZXdhcmQSEwoLa2lsbF9tZV9pZHMYCyAD",
            "KAQSFgoOa2lsbF9vdGhlcl9pZHMYDCADKAQSFgoOcGxhY2VfaWRlbnRpZnkY",
            "DSABKAUiiwIKCVJvdW5kSW5mbxITCgtyb3VuZF9jb3VudBgBIAEoBBIkCgt0",
            "cm9vcF9pbmZvcxgCIAMoCzIPLlJvdW5kVHJvb3BJbmZvEiEKDGRhbWFnZV9p",
            "bmZvcxgDIAMoCzILLkRhbWFnZUluZm8SKAoQYnVmZl9waGFzZV9pbmZvcxgE",
            "IAMoCzIOLkJ1ZmZQaGFzZUluZm8SLQoUcm91bmRfZW5kX3Ryb29wX2luZm8Y",
            "BSABKAsyDy5Sb3VuZFRyb29wSW5mbxIfCgtzd2FybV9pbmZvcxgGIAMoCzIK",
            "LlN3YXJtSW5mbxImCg90cm9vcF92YXJpZXRpZXMYByADKAsyDS5Ucm9vcFZh",
            "cmlldHki+AEKDlJvdW5kVHJvb3BJbmZvEgoKAmlkGAEgASgEEhEKCWhvbGRl",
            "cl9pZBgCIAEoBBIWCg5vcmlnaW5hbF9jb3VudBgDIAEoBRIeChZzbGlnaHRs",
            "eV93b3VuZGVkX2NvdW50GAQgASgFEh4KFnNldmVyZWx5X3dvdW5kZWRfY291",
            "bnQYBSABKAUSEgoKZGVhZF9jb3VudBgGIAEoBRITCgthbGl2ZV9jb3VudBgH",
            "IAEoBRIYChBleHRyYV9oZWFsX2NvdW50GAggASgFEhcKD3JlaW5mb3JjZV9j",
            "b3VudBgJIAEoBRITCgtzd2FybV9jb3VudBgKIAEoBSKSAgoKRGFtYWdlSW5m",
            "bxIMCgRmcm9tGAEgASgEEgoKAnRvGAIgASgEEhUKDXdvdW5kZWRfY291bnQY",
            "AyABKAUSEwoLZGFtYWdlX3R5cGUYBCABKAUSEAoIc2tpbGxfaWQYBSABKA0S",
            "DwoHaGVyb19pZBgGIAEoDRIeChZzZXZlcmVseV93b3VuZGVkX2NvdW50GAcg",
            "ASgFEh4KFnNsaWdodGx5X3dvdW5kZWRfY291bnQYCCABKAUSEgoKZGVhZF9j",
            "b3VudBgJIAEoBRIPCgdidWZmX2lkGAogASgNEhcKD3RyYW5zZmVyX2RhbWFn",
            "ZRgLIAEoBRIdChV0cmFuc2Zlcl9pc19kZXN0cm95ZWQYDCABKAgi8gEKCEJ1",
            "ZmZJbmZvEgoKAmlkGAEgASgNEhYKDmNhc3Rlcl9oZXJvX2lkGAIgASgNEhAK",
            "CHNraWxsX2lkGAMgASgEEgwKBGZyb20YBCABKAQSDwoHdGFyZ2V0cxgFIAMo",
            "BBIZChFhbGxfZGFtYWdlX3NoaWVsZBgGIAEoAhIcChRhdHRhY2tfZGFtYWdl",
            "X3NoaWVsZBgHIAEoAhIbChNza2lsbF9kYW1hZ2Vfc2hpZWxkGAggASgCEhoK",
            "EmhlYWxfYWJzb3JiX3NoaWVsZBgJIAEoAhINCgVzdGFjaxgKIAEoBRIQCghk",
            "dWVfdGltZRgLIAEoBSLyAgoNQnVmZlBoYXNlSW5mbxIQCgh0cm9vcF9pZBgB",
            "IAEoBBIeCgtzdGFydF9waGFzZRgCIAMoCzIJLkJ1ZmZJbmZvEiUKEmJlZm9y",
            "ZV9yb3VuZF9waGFzZRgDIAMoCzIJLkJ1ZmZJbmZvEh8KDGF0dGFja19waGFz",
            "ZRgEIAMoCzIJLkJ1ZmZJbmZvEi0KGm9wcG9uZW50X2JlX2F0dGFja2VkX3Bo",
            "YXNlGAUgAygLMgkuQnVmZkluZm8SJwoUY291bnRlcl9hdHRhY2tfcGhhc2UY",
            "BiADKAsyCS5CdWZmSW5mbxI1CiJvcHBvbmVudF9iZV9jb3VudGVyX2F0dGFj",
            "a2VkX3BoYXNlGAcgAygLMgkuQnVmZkluZm8SIwoQY2FzdF9za2lsbF9waGFz",
            "ZRgIIAMoCzIJLkJ1ZmZJbmZvEjMKIG9wcG9uZW50X2JlX3NraWxsX2F0dGFj",
            "a2VkX3BoYXNlGAkgAygLMgkuQnVmZkluZm8iogUKCVRyb29wSW5mbxIKCgJp",
            "ZBgBIAEoBBIRCglwbGF5ZXJfaWQYAiABKAQSEwoLcGxheWVyX25hbWUYAyAB",
            "KAkSEAoIZ3VpbGRfaWQYBCABKAQSEgoKZ3VpbGRfbmFtZRgFIAEoCRIPCgdh",
            "cm15X2lkGAYgASgNEiUKDHByaW1hcnlfaGVybxgHIAEoCzIPLkhlcm9EZXRh",
            "aWxJbmZvEicKDnNlY29uZGFyeV9oZXJvGAggASgLMg8uSGVyb0RldGFpbElu",
            "Zm8SJgoNdGVydGlhcnlfaGVybxgJIAEoCzIPLkhlcm9EZXRhaWxJbmZvEgsK",
            "A2V4cBgKIAEoDRIUCgxhdmF0YXJJY29uSWQYCyABKA0SFQoNYXZhdGFyRnJh",
            "bWVJZBgMIAEoDRIRCgl1bml0X3R5cGUYDSABKAUSEgoKdHJvb3BQb3dlchgO",
            "IAEoBRITCgt0cm9vcEFtb3VudBgPIAEoBRILCgNzdHIYECABKAUSCwoDd2lz",
            "GBEgASgFEgwKBGxlYWQYEiABKAUSDwoHY29tbWFuZBgTIAEoBRILCgNhdGsY",
            "FCABKAUSCwoDZGVmGBUgASgFEhEKCWNyaUNoYW5jZRgWIAEoAhIPCgdjcmlS",
            "YXRlGBcgASgCEhMKC2Jsb2NrQ2hhbmNlGBggASgCEhEKCWJsb2NrUmF0ZRgZ",
            "IAEoAhISCgpzb2xkaWVyQXRrGBogASgFEhEKCXNvbGRpZXJIcBgbIAEoBRIN",
            "CgVzcGVlZBgcIAEoAhIPCgdjaXR5X0lkGB0gASgFEhEKCWhvbGRlcl9pZBge",
            "IAEoBBIYChB3YWxsX3Rha2VfZGFtYWdlGB8gASgFEhMKC3Rvd2VyX2xldmVs",
            "GCAgASgFEhQKDHRvd2VyX2hlYWx0aBghIAEoBSKrAQoOSGVyb0RldGFpbElu",
            "Zm8SCgoCaWQYASABKA0SDQoFbGV2ZWwYAiABKAUSDAoEc3RhchgDIAEoBRIM",
            "CgRyYW5rGAQgASgFEg0KBXBvd2VyGAUgASgFEg0KBXRyb29wGAYgASgFEhgK",
            "EHBhc3NpdmVfc2tpbGxfbHYYByADKA0SEQoJb3Zlcl9zdGFyGAggASgNEhcK",
            "D2FjdGl2ZV9za2lsbF9sdhgJIAEoDSKpAgoLVHJvb3BSZXN1bHQSCgoCaWQY",
            "ASABKAQSDwoHaXNfbWluZRgCIAEoCBIXCg9sZWFkZXJfdHJvb3BfaWQYAyAB",
            "KAQSFgoOb3JpZ2luYWxfY291bnQYBCABKAUSHgoWc2xpZ2h0bHlfd291bmRl",
            "ZF9jb3VudBgFIAEoBRIeChZzZXZlcmVseV93b3VuZGVkX2NvdW50GAYgASgF",
            "EhIKCmRlYWRfY291bnQYByABKAUSEwoLYWxpdmVfY291bnQYCCABKAUSEgoK",
            "aGVhbF9jb3VudBgJIAEoBRIYChBleHRyYV9oZWFsX2NvdW50GAogASgFEhcK",
            "D3JlaW5mb3JjZV9jb3VudBgLIAEoBRIcChR0cmFuc2Zlcl90YWtlX2RhbWFn",
            "ZRgMIAEoBSKlAQoMQmF0dGxlUmV3YXJkEgwKBGZyb20YASABKAQSCgoCdG8Y",
            "AiABKAQSEQoJaG9sZGVyX2lkGAMgASgEEgwKBGZvb2QYBCABKAMSDAoEd29v",
            "ZBgFIAEoAxINCgVzdG9uZRgGIAEoAxINCgVtZXRhbBgHIAEoAxIbCglnb3Rf",
            "aXRlbXMYCCADKAsyCC5Hb3RJdGVtEhEKCWR1ZXNMZXZlbBgJIAEoBSIkCgdH",
            "b3RJdGVtEgoKAmlkGAEgASgNEg0KBWNvdW50GAIgASgFIiwKCVN3YXJtSW5m",
            "bxIKCgJpZBgBIAEoBBITCgtzd2FybV9jb3VudBgCIAEoBSJBCgxUcm9vcFZh",
            "cmlldHkSCgoCaWQYASABKAQSFAoMdHJvb3BfYW1vdW50GAIgASgFEg8KB2lz",
            "X2pvaW4YAyABKAgiTgoVQ29sbGVjdGlvblJlcG9ydFByb3RvEgoKAmlkGAEg",
            "ASgEEikKEGNvbGxlY3Rpb25faW5mb3MYAiADKAsyDy5Db2xsZWN0aW9uSW5m",
            "byKxAQoOQ29sbGVjdGlvbkluZm8SKAoEdGltZRgBIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASDQoFbGV2ZWwYAiABKA0SDAoEdHlwZRgDIAEo",
            "DRIJCgF4GAQgASgCEgkKAXkYBSABKAISDgoGYW1vdW50GAYgASgNEhAKCGFk",
            "ZGl0aW9uGAcgASgNEg4KBnNlcmlhbBgIIAEoBBIQCgh0YWJsZV9pZBgJIAEo",
            "BSKZAQoUR3VpbGRNYXJrTm90aWNlUHJvdG8SCgoCaWQYASABKAQSEgoKZWRp",
            "dG9yX2pvYhgCIAEoBRITCgtlZGl0b3JfbmFtZRgDIAEoCRIRCgltYXJrX3R5",
            "cGUYBCABKAUSDgoGbWFwX2lkGAUgASgFEgkKAXgYBiABKAISCQoBeRgHIAEo",
            "AhITCgtkZXNjcmlwdGlvbhgIIAEoCSKbBgoPU2NvdXRUYXJnZXRJbmZvEhAK",
            "CHRhcmdldElkGAEgASgEEhEKCXNjb3V0VHlwZRgCIAEoBRIQCghwbGF5ZXJJ",
            "ZBgDIAEoBBISCgpwbGF5ZXJOYW1lGAQgASgJEhAKCGd1aWxkX2lkGAUgASgE",
            "EhIKCmd1aWxkX25hbWUYBiABKAkSEgoKcG9zaXRpb25feBgHIAEoAhISCgpw",
            "b3NpdGlvbl95GAggASgCEhsKE2Nhc3RsZVdhbGxNYXhIZWFsdGgYCSABKA0S",
            "HAoUY2FzdGxlV2FsbExvc3RIZWFsdGgYCiABKA0SFwoPd2F0Y2hUb3dlck1h",
            "eEhwGAsgASgNEhgKEHdhdGNoVG93ZXJMb3N0SHAYDCABKA0SFwoPd2F0Y2hU",
            "b3dlckxldmVsGA0gASgNEhUKDWNhblJhaWRSZXNOdW0YDiADKAQSEwoLdHJv",
            "b3BBbW91bnQYDyABKA0SJQoMcHJpbWFyeV9oZXJvGBAgASgLMg8uSGVyb0Rl",
            "dGFpbEluZm8SJwoOc2Vjb25kYXJ5X2hlcm8YESABKAsyDy5IZXJvRGV0YWls",
            "SW5mbxImCg10ZXJ0aWFyeV9oZXJvGBIgASgLMg8uSGVyb0RldGFpbEluZm8S",
            "EwoLcmFsbHlOb3dOdW0YEyABKA0SEwoLcmFsbHlNYXhOdW0YFCABKA0SFwoP",
            "cmVpbmZvcmNlTWF4TnVtGBUgASgNEhcKD3JlaW5mb3JjZU5vd051bRgWIAEo",
            "DRIOCgZjaXR5SWQYFyABKAQSFAoMYXZhdGFySWNvbklkGBggASgNEhUKDWF2",
            "YXRhckZyYW1lSWQYGSABKA0SGwoTcmVpbmZvcmNlU29sZGllck51bRgaIAEo",
            "DRIXCg9yYWxseVNvbGRpZXJOdW0YGyABKA0SGwoTZGlzYWJsZVJhaWRSZXNv",
            "dXJjZRgcIAEoCBIUCgxkaXNhYmxlVHJvb3AYHSABKAgSGAoQZGlzYWJsZVJl",
            "aW5mb3JjZRgeIAEoCBIUCgxkaXNhYmxlUmFsbHkYHyABKAgSEgoKbnBjVHJv",
            "b3BJZBggIAEoDSLTAQoQU2NvdXRXYXJuaW5nSW5mbxIXCg9zY291dFBsYXll",
            "ck5hbWUYASABKAkSFgoOc2NvdXRHdWlsZE5hbWUYAiABKAkSFQoNc2NvdXRQ",
            "bGF5ZXJJZBgDIAEoBBISCgp0YXJnZXRUeXBlGAQgASgFEhIKCnRhcmdldFBv",
            "c1gYBSABKAISEgoKdGF0Z2V0UG9zWRgGIAEoAhIOCgZjaXR5SWQYByABKAQS",
            "FAoMYXZhdGFySWNvbklkGAggASgNEhUKDWF2YXRhckZyYW1lSWQYCSABKA0i",
            "ywEKDVNjb3V0RmFpbEluZm8SGAoQdGFyZ2V0UGxheWVyTmFtZRgBIAEoCRIX",
            "Cg90YXJnZXRHdWlsZE5hbWUYAiABKAkSEAoIbGFzdFBvc1gYAyABKAISEAoI",
            "bGFzdFBvc1kYBCABKAISFAoMYXZhdGFySWNvbklkGAUgASgNEhUKDWF2YXRh",
            "ckZyYW1lSWQYBiABKA0SEgoKZmFpbFJlYXNvbhgHIAEoBRISCgp0YXJnZXRU",
            "eXBlGAggASgFEg4KBmNpdHlJZBgJIAEoBEIMqgIJR2FtZS5EYXRhYgZwcm90",
            "bzM="));
      // Takes three inputs: the decoded bytes, the dependency descriptors, and a tree of
      // GeneratedClrTypeInfo. The dependency array holds only TimestampReflection.Descriptor,
      // which lets the Timestamp fields (for example StartTime and EndTime on BattleInfo, and Time
      // on CollectionInfo) resolve. Reading it here also forces that class to initialise first.
      // The outer GeneratedClrTypeInfo passes null for file-level enums and extensions. Its inner
      // array has one entry per message, 21 in all, and these must follow the order in which the
      // messages appear in the descriptor bytes. Within each entry, the property names must follow
      // that message's field order exactly. A mismatch in either order either throws during
      // binding or maps reflection to the wrong properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BattleReportProto), global::Game.Data.BattleReportProto.Parser, new[]{ "Id", "BattleInfos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BattleReportMeta), global::Game.Data.BattleReportMeta.Parser, new[]{ "IsWin", "IsMultiple", "PlayerName", "GuildName", "ArmyId", "Guid", "CityId", "UnitType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BattleInfo), global::Game.Data.BattleInfo.Parser, new[]{ "Id", "PositionX", "PositionY", "StartTime", "EndTime", "Rounds", "Troops", "TroopResults", "Rewards", "KillMeIds", "KillOtherIds", "PlaceIdentify" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.RoundInfo), global::Game.Data.RoundInfo.Parser, new[]{ "RoundCount", "TroopInfos", "DamageInfos", "BuffPhaseInfos", "RoundEndTroopInfo", "SwarmInfos", "TroopVarieties" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.RoundTroopInfo), global::Game.Data.RoundTroopInfo.Parser, new[]{ "Id", "HolderId", "OriginalCount", "SlightlyWoundedCount", "SeverelyWoundedCount", "DeadCount", "AliveCount", "ExtraHealCount", "ReinforceCount", "SwarmCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.DamageInfo), global::Game.Data.DamageInfo.Parser, new[]{ "From", "To", "WoundedCount", "DamageType", "SkillId", "HeroId", "SeverelyWoundedCount", "SlightlyWoundedCount", "DeadCount", "BuffId", "TransferDamage", "TransferIsDestroyed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BuffInfo), global::Game.Data.BuffInfo.Parser, new[]{ "Id", "CasterHeroId", "SkillId", "From", "Targets", "AllDamageShield", "AttackDamageShield", "SkillDamageShield", "HealAbsorbShield", "Stack", "DueTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BuffPhaseInfo), global::Game.Data.BuffPhaseInfo.Parser, new[]{ "TroopId", "StartPhase", "BeforeRoundPhase", "AttackPhase", "OpponentBeAttackedPhase", "CounterAttackPhase", "OpponentBeCounterAttackedPhase", "CastSkillPhase", "OpponentBeSkillAttackedPhase" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.TroopInfo), global::Game.Data.TroopInfo.Parser, new[]{ "Id", "PlayerId", "PlayerName", "GuildId", "GuildName", "ArmyId", "PrimaryHero", "SecondaryHero", "TertiaryHero", "Exp", "AvatarIconId", "AvatarFrameId", "UnitType", "TroopPower", "TroopAmount", "Str", "Wis", "Lead", "Command", "Atk", "Def", "CriChance", "CriRate", "BlockChance", "BlockRate", "SoldierAtk", "SoldierHp", "Speed", "CityId", "HolderId", "WallTakeDamage", "TowerLevel", "TowerHealth" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.HeroDetailInfo), global::Game.Data.HeroDetailInfo.Parser, new[]{ "Id", "Level", "Star", "Rank", "Power", "Troop", "PassiveSkillLv", "OverStar", "ActiveSkillLv" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.TroopResult), global::Game.Data.TroopResult.Parser, new[]{ "Id", "IsMine", "LeaderTroopId", "OriginalCount", "SlightlyWoundedCount", "SeverelyWoundedCount", "DeadCount", "AliveCount", "HealCount", "ExtraHealCount", "ReinforceCount", "TransferTakeDamage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.BattleReward), global::Game.Data.BattleReward.Parser, new[]{ "From", "To", "HolderId", "Food", "Wood", "Stone", "Metal", "GotItems", "DuesLevel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.GotItem), global::Game.Data.GotItem.Parser, new[]{ "Id", "Count" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.SwarmInfo), global::Game.Data.SwarmInfo.Parser, new[]{ "Id", "SwarmCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.TroopVariety), global::Game.Data.TroopVariety.Parser, new[]{ "Id", "TroopAmount", "IsJoin" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.CollectionReportProto), global::Game.Data.CollectionReportProto.Parser, new[]{ "Id", "CollectionInfos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.CollectionInfo), global::Game.Data.CollectionInfo.Parser, new[]{ "Time", "Level", "Type", "X", "Y", "Amount", "Addition", "Serial", "TableId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.GuildMarkNoticeProto), global::Game.Data.GuildMarkNoticeProto.Parser, new[]{ "Id", "EditorJob", "EditorName", "MarkType", "MapId", "X", "Y", "Description" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.ScoutTargetInfo), global::Game.Data.ScoutTargetInfo.Parser, new[]{ "TargetId", "ScoutType", "PlayerId", "PlayerName", "GuildId", "GuildName", "PositionX", "PositionY", "CastleWallMaxHealth", "CastleWallLostHealth", "WatchTowerMaxHp", "WatchTowerLostHp", "WatchTowerLevel", "CanRaidResNum", "TroopAmount", "PrimaryHero", "SecondaryHero", "TertiaryHero", "RallyNowNum", "RallyMaxNum", "ReinforceMaxNum", "ReinforceNowNum", "CityId", "AvatarIconId", "AvatarFrameId", "ReinforceSoldierNum", "RallySoldierNum", "DisableRaidResource", "DisableTroop", "DisableReinforce", "DisableRally", "NpcTroopId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.ScoutWarningInfo), global::Game.Data.ScoutWarningInfo.Parser, new[]{ "ScoutPlayerName", "ScoutGuildName", "ScoutPlayerId", "TargetType", "TargetPosX", "TatgetPosY", "CityId", "AvatarIconId", "AvatarFrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Data.ScoutFailInfo), global::Game.Data.ScoutFailInfo.Parser, new[]{ "TargetPlayerName", "TargetGuildName", "LastPosX", "LastPosY", "AvatarIconId", "AvatarFrameId", "FailReason", "TargetType", "CityId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
