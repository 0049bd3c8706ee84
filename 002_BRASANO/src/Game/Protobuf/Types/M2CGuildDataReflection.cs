#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CGuildData.proto</summary>
  public static class M2CGuildDataReflection {

    #region Descriptor
    /// <summary>File descriptor for M2CGuildData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before this getter's first call, so callers see
      // a fully built descriptor. If that constructor throws, for example on bad Base64 or a
      // dependency mismatch, every later access fails with TypeInitializationException instead of
      // returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, by the static constructor. Nothing else in the class assigns it, so after
    /// type initialization it holds the same instance for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this static constructor once, and its type-initialization lock blocks
    /// concurrent first callers until it finishes. Reading each dependency's Descriptor property
    /// inside the call below starts that type's own static constructor first. So the imported
    /// descriptors are complete before this file's descriptor is linked against them. A dependency
    /// that throws during its own initialization makes this type fail to initialize as well.
    /// </summary>
    static M2CGuildDataReflection() {
      // The descriptor bytes are stored as Base64 text split into short literal pieces, which
      // string.Concat joins back into one string before decoding. The pieces must stay exact and
      // in order. A changed or reordered piece either makes FromBase64String throw FormatException
      // or yields bytes that FromGeneratedCode rejects. Either failure happens inside type
      // initialization and leaves the whole class unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJNMkNHdWlsZERhdGEucHJvdG8aH2dvb2dsZS9wcm90b2J1Zi90aW1lc3Rh",
            "bXAucHJvdG8aD0d1aWxkRGF0YS5wcm90bxoTTTJDUGxheWVyRGF0YS5wcm90",
            "bxoTTTJDR3VpbGRSYWxseS5wcm90bxoXTTJDR3VpbGRSZWluZm9yY2UucHJv",
            "dG8aD01hcENvbW1vbi5wcm90byKLBwoYTTJDR3VpbGRQbGF5ZXJVcGRhdGVE",
            "YXRhEhIKCmRpcnR5X2ZsYWcYASABKAUSEAoIZ3VpbGRfaWQYAiABKA0SKgoP",
            "Z3VpbGRfZnVsbF9kYXRhGAMgASgLMhEuTTJDRnVsbEd1aWxkRGF0YRIiCgpy",
            "YWxseV9kYXRhGAQgASgLMg4uTTJDR3VpbGRSYWxseRIXCg9ndWlsZF9jb29s",
            "X2Rvd24YBSABKAMSFAoMaW52aXRlX2NvdW50GAYgASgFEhcKD2FwcGx5X2d1",
            "aWxkX2lkcxgHIAMoDRIXCg9yZXNldF92aWV3X3RpbWUYCCABKAgSOAoUdGVj",
            "aF9nb2xkX3Jlc2V0X3RpbWUYCSABKAsyGi5nb29nbGUucHJvdG9idWYuVGlt",
            "ZXN0YW1wEhkKEXRlY2hfZ29sZF9jb3VudGVyGAogASgFEhoKEnRlY2hfZG9u",
            "YXRlX3JlbWFpbhgLIAEoBRJCCh50ZWNoX2RvbmF0ZV9yZWNvdmVyX3N0YXJ0",
            "X3RpbWUYDCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEh0KFXRl",
            "Y2hfZG9uYXRlX2V4cF9kYWlseRgNIAEoBRInCh9kZXBvdF9kYWlseV9kb25h",
            "dGVfZm9vZF9jb3VudGVyGBQgASgFEicKH2RlcG90X2RhaWx5X2RvbmF0ZV93",
            "b29kX2NvdW50ZXIYFSABKAUSKAogZGVwb3RfZGFpbHlfZG9uYXRlX3N0b25l",
            "X2NvdW50ZXIYFiABKAUSKAogZGVwb3RfZGFpbHlfZG9uYXRlX21ldGFsX2Nv",
            "dW50ZXIYFyABKAUSKAogY2FzdGxlX2RhaWx5X2RvbmF0ZV9mb29kX2NvdW50",
            "ZXIYGCABKAUSKAogY2FzdGxlX2RhaWx5X2RvbmF0ZV93b29kX2NvdW50ZXIY",
            "GSABKAUSKQohY2FzdGxlX2RhaWx5X2RvbmF0ZV9zdG9uZV9jb3VudGVyGBog",
            "ASgFEikKIWNhc3RsZV9kYWlseV9kb25hdGVfbWV0YWxfY291bnRlchgbIAEo",
            "BRIoCiBjYXN0bGVfZGFpbHlfZG9uYXRlX2dvbGRfY291bnRlchgcIAEoBRIb",
            "ChNndWlsZF9jaGVzdF9pZF9sb2dzGB0gAygNEi0KEW1lbWJlcl9jaGVzdF9s",
            "b2dzGB4gAygLMhIuTTJDTWVtYmVyQ2hlc3RMb2ciqAYKEE0yQ0Z1bGxHdWls",
            "ZERhdGESJwoKc2ltcGxlRGF0YRgBIAEoCzITLk0yQ1NpbXBsZUd1aWxkRGF0",
            "YRIcCgZjb25maWcYAiABKAsyDC5HdWlsZENvbmZpZxIjCgtyZXF1ZXN0TGlz",
            "dBgDIAMoCzIOLk0yQ1BsYXllckRhdGESLAoPZ3VpbGRNZW1iZXJMaXN0GAQg",
            "AygLMhMuTTJDR3VpbGRNZW1iZXJEYXRhEicKCm1hcmtlckxpc3QYBSADKAsy",
            "Ey5NMkNHdWlsZE1hcmtlckRhdGESEAoIdGVjaExpc3QYBiADKA0SLQoNdGVj",
            "aEdyb3VwTGlzdBgHIAMoCzIWLk0yQ0d1aWxkVGVjaEdyb3VwRGF0YRIaChJy",
            "ZWNvbW1hbmRUZWNoR3JvdXAYCCABKA0SEQoJZGlydHlUeXBlGAkgASgFEhkK",
            "EWd1aWxkQW5ub3VuY2VtZW50GAogASgJEiMKCGhlbHBMaXN0GAsgAygLMhEu",
            "TTJDR3VpbGRIZWxwRGF0YRIjCghjaXR5TGlzdBgMIAMoCzIRLk0yQ0d1aWxk",
            "Q2l0eURhdGESFwoPcmVjb21tZW5kQ2l0eUlkGA0gASgNEjIKDmNpdHlfcmVp",
            "bmZvcmNlGA4gAygLMhouTTJDR3VpbGRDaXR5UmVpbmZvcmNlRGF0YRIWCg5n",
            "dWlsZF9jaGVzdF9pZBgPIAEoBRIXCg9ndWlsZF9jaGVzdF9leHAYECABKAQS",
            "FwoPZ3VpbGRfY2hlc3Rfa2V5GBEgASgEEjEKFWNhbl9vcGVuX2d1aWxkX2No",
            "ZXN0cxgSIAMoCzISLk0yQ0d1aWxkQ2hlc3REYXRhEjAKE2d1aWxkX21lbWJl",
            "cl9jaGVzdHMYEyADKAsyEy5NMkNNZW1iZXJDaGVzdERhdGESJQoJbWlsZXN0",
            "b25lGBQgASgLMhIuTTJDR3VpbGRNaWxlc3RvbmUSNAoQYnVua2VyX3JlaW5m",
            "b3JjZRgVIAMoCzIaLk0yQ0d1aWxkQ2l0eVJlaW5mb3JjZURhdGESIwobZ3Vp",
            "bGRfbGVhZGVyX2xvY2F0aW9uX3JlYWxtGBYgASgNIlEKGE0yQ0d1aWxkTWVt",
            "YmVyVXBkYXRlRGF0YRIMCgR0eXBlGAEgASgFEicKCm1lbWJlckRhdGEYAiAD",
            "KAsyEy5NMkNHdWlsZE1lbWJlckRhdGEi8wIKEk0yQ0d1aWxkTWVtYmVyRGF0",
            "YRIKCgJpZBgBIAEoDRIMCgRuYW1lGAIgASgJEgsKA2pvYhgDIAEoBRIUCgxD",
            "b250cmlidXRpb24YBCABKA0SFAoMYXZhdGFySWNvbklkGAUgASgNEhUKDWF2",
            "YXRhckZyYW1lSWQYBiABKA0SEQoJaGVsbExldmVsGAcgASgFEg0KBXBvd2Vy",
            "GAggASgDEi0KCWpvaW5fdGltZRgJIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5U",
            "aW1lc3RhbXASMwoPbGFzdF9sb2dpbl90aW1lGAogASgLMhouZ29vZ2xlLnBy",
            "b3RvYnVmLlRpbWVzdGFtcBITCgtkZXNpZ25hdGlvbhgLIAEoBRIkCg5jYXN0",
            "bGVQb3NpdGlvbhgMIAEoCzIMLk1hcFBvc2l0aW9uEhIKCmtpbGxfcG9pbnQY",
            "DSABKAMSHgoWY3VyX2NoYXJhY3Rlcl90aXRsZV9pZBgOIAEoDSIwCgtNMkND",
            "aXR5RGF0YRIOCgZDaXR5SWQYASABKA0SEQoJQ2l0eVN0YXRlGAIgASgFIsMD",
            "ChJNMkNTaW1wbGVHdWlsZERhdGESDwoHZ3VpbGRJRBgBIAEoDRIMCgRuYW1l",
            "GAIgASgJEhwKBmNvbmZpZxgDIAEoCzIMLkd1aWxkQ29uZmlnEicKCmxlYWRl",
            "ckRhdGEYBCABKAsyEy5NMkNHdWlsZE1lbWJlckRhdGESEwoLRGVzY3JpcHRp",
            "b24YBSABKAkSEQoJZmxhZ190eXBlGAYgASgNEhIKCmZsYWdfY29sb3IYByAB",
            "KA0SHQoVZmxhZ19iYWNrZ3JvdW5kX2NvbG9yGAggASgNEhMKC21lbWJlckNv",
            "dW50GAkgASgFEhEKCW1lbWJlck1heBgKIAEoBRIYChBiYXR0bGVQb3dlckNh",
            "Y2hlGAsgASgEEhQKDGd1aWxkQ291bnRyeRgMIAEoDRISCgp0b3RhbF9mb29k",
            "GA0gASgEEhIKCnRvdGFsX3dvb2QYDiABKAQSEwoLdG90YWxfc3RvbmUYDyAB",
            "KAQSEwoLdG90YWxfbWV0YWwYECABKAQSFgoOZ3VpbGRfY2hlc3RfaWQYESAB",
            "KAUSGAoQdG90YWxfdGVjaF9sZXZlbBgSIAEoDRIQCghsYW5ndWFnZRgTIAEo",
            "DSJQChJNMkNHdWlsZFRlY2hBZGRFeHASDAoEcmF0ZRgBIAEoBRIPCgdhZGRf",
            "ZXhwGAIgASgFEhsKE2Nhbl91c2VfbXVsdGlfY291bnQYAyABKAUinwEKEk0y",
            "Q0d1aWxkTWFya2VyRGF0YRIRCgllZGl0b3JfaWQYASABKA0SDgoGbWFwX2lk",
            "GAIgASgFEgkKAXgYAyABKAISCQoBeRgEIAEoAhIMCgR0eXBlGAUgASgFEhMK",
            "C2Rlc2NyaXB0aW9uGAYgASgJEi0KCWVkaXRfdGltZRgHIAEoCzIaLmdvb2ds",
            "ZS5wcm90b2J1Zi5UaW1lc3RhbXAixAEKFE0yQ0d1aWxkTWFya2VyVXBkYXRl",
            "EiwKBmFjdGlvbhgBIAEoDjIcLk0yQ0d1aWxkTWFya2VyVXBkYXRlLkFjdGlv",
            "bhIWCg5mcm9tX21hcmtfdHlwZRgCIAEoBRIoCgttYXJrZXJfZGF0YRgDIAEo",
            "CzITLk0yQ0d1aWxkTWFya2VyRGF0YRITCgtjaGFyYWN0ZXJJZBgEIAEoDSIn",
            "CgZBY3Rpb24SBwoDQUREEAASCgoGREVMRVRFEAESCAoERURJVBACIkwKFk0y",
            "Q0d1aWxkTWFya2VyVmlld1RpbWUSMgoObGFzdF92aWV3X3RpbWUYASABKAsy",
            "Gi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wIiUKEk0yQ0d1aWxkVGVjaFVw",
            "ZGF0ZRIPCgd0ZWNoX2lkGAEgASgNIpUCChVNMkNHdWlsZFRlY2hHcm91cERh",
            "dGESDwoHZ3JvdXBJZBgBIAEoDRILCgNleHAYAiABKAUSKwoFdXNhZ2UYAyAB",
            "KA4yHC5NMkNHdWlsZFRlY2hHcm91cERhdGEuVXNhZ2USLgoKc3RhcnRfdGlt",
            "ZRgEIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASLAoIZHVlX3Rp",
            "bWUYBSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhEKCXJlbGF0",
            "ZV9pZBgGIAEoBSJACgVVc2FnZRIICgROT05FEAASDwoLUkVTRUFSQ0hJTkcQ",
            "ARIOCgpBQ1RJVkFUSU5HEAISDAoIQ09PTERPV04QAyJyChNNMkNHdWlsZERl",
            "cG90RG9uYXRlEhoKEmRvbmF0ZVJlc291cmNlVHlwZRgBIAEoBRIPCgd1c2VH",
            "b2xkGAIgABrasaNoEhsKE2Nhbl91c2VfbXVsdGlfY291bnQYAyABKAUSEQoJYWRk",
            "QW1vdW50GAQgASgNImoKFk0yQ0d1aWxkUmVzb3VyY2VVcGRhdGUSEgoKdG90",
            "YWxfZm9vZBgBIAEoBBISCgp0b3RhbF93b29kGAIgASgEEhMKC3RvdGFsX3N0",
            "b25lGAMgASgEEhMKC3RvdGFsX21ldGFsGAQgASgEIkEKGE0yQ0d1aWxkVGVj",
            "aEFjdGl2ZU5vdGlmeRIOCgZ0ZWNoSWQYASABKA0SFQoNYWN0aXZlX21lbWJl",
            "chgCIAEoDSKYAQoQTTJDR3VpbGRIZWxwRGF0YRIRCglwbGF5ZXJfaWQYASAB",
            "KA0SFQoNaGVscF90aW1lX21heBgCIAEoDRIZChFoZWxwZWRfcGxheWVyX2lk",
            "cxgDIAMoDRIMCgR0eXBlGAQgASgNEg8KB3R5cGVfaWQYBSABKAUSDwoHYXJl",
            "YV9pZBgGIAEoDRIPCgdoZWxwX2lkGAogASgNIpIBChJNMkNHdWlsZEhlbHBV",
            "cGRhdGUSKgoGYWN0aW9uGAEgASgOMhouTTJDR3VpbGRIZWxwVXBkYXRlLkFj",
            "dGlvbhIlCgpoZWxwX2RhdGFzGAIgAygLMhEuTTJDR3VpbGRIZWxwRGF0YSIp",
            "CgZBY3Rpb24SBwoDQUREEAASCgoGVVBEQVRFEAESCgoGREVMRVRFEAIiLwoQ",
            "TTJDR3VpbGRDaXR5RGF0YRIOCgZjaXR5SWQYASABKA0SCwoDZXhwGAIgASgN",
            "IoYBChJNMkNHdWlsZENpdHlVcGRhdGUSKgoGYWN0aW9uGAEgASgOMhouTTJD",
            "R3VpbGRDaXR5VXBkYXRlLkFjdGlvbhIfCgRkYXRhGAIgASgLMhEuTTJDR3Vp",
            "bGRDaXR5RGF0YSIjCgZBY3Rpb24SDQoJVVBEQVRFQUxMEAASCgoGREVMRVRF",
            "EAEidgoUTTJDR3VpbGRCdW5rZXJVcGRhdGUSLAoGYWN0aW9uGAEgASgOMhwu",
            "TTJDR3VpbGRCdW5rZXJVcGRhdGUuQWN0aW9uEhEKCWJ1bmtlcl9pZBgCIAEo",
            "DSIdCgZBY3Rpb24SBwoDQWRkEAASCgoGREVMRVRFEAEiZgoRTTJDR3VpbGRD",
            "aGVzdERhdGESCgoCaWQYASABKA0SFQoNY2hlc3RfaXRlbV9pZBgCIAEoBRIu",
            "CgpzdGFydF90aW1lGAMgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cCKPAgoSTTJDTWVtYmVyQ2hlc3REYXRhEgoKAmlkGAEgASgNEhUKDWNoZXN0",
            "X2l0ZW1faWQYAiABKAUSKwoEdHlwZRgDIAEoDjIdLk0yQ01lbWJlckNoZXN0",
            "RGF0YS5DaGVzdFR5cGUSLgoKc3RhcnRfdGltZRgEIAEoCzIaLmdvb2dsZS5w",
            "cm90b2J1Zi5UaW1lc3RhbXASLwoLZXhwaXJlX3RpbWUYBSABKAsyGi5nb29n",
            "bGUucHJvdG9idWYuVGltZXN0YW1wEhAKCGJ1eWVyX2lkGAYgASgNEhMKC2J1",
            "eV9naWZ0X2lkGAcgASgNIiEKCUNoZXN0VHlwZRIKCgZOT1JNQUwQABIICgRS",
            "QVJFEAEiaQoRTTJDTWVtYmVyQ2hlc3RMb2cSCgoCaWQYASABKA0SFwoPY29u",
            "dGVudF9pdGVtX2lkGAIgASgFEhsKE2NvbnRlbnRfaXRlbV9hbW91bnQYAyAB",
            "KAUSEgoKaXNfZGVsZXRlZBgEIAEoCCIqCg5NMkNHdWlsZEludml0ZRIYChBp",
            "bnZpdGVfcGxheWVyX2lkGAEgASgNIjkKEU0yQ0d1aWxkTWlsZXN0b25lEhQK",
            "DG1pbGVzdG9uZV9pZBgBIAMoDRIOCgZhbW91bnQYAiADKAUifwoPTTJDR3Vp",
            "bGRQcm9maWxlEigKC3NpbXBsZV9kYXRhGAEgASgLMhMuTTJDU2ltcGxlR3Vp",
            "bGREYXRhEi4KEWd1aWxkX21lbWJlcl9saXN0GAIgAygLMhMuTTJDR3VpbGRN",
            "ZW1iZXJEYXRhEhIKCmNpdHlfY291bnQYAyABKAUiNAohTTJDR3VpbGRMZWFk",
            "ZXJMb2NhdGlvblJlYWxtVXBkYXRlEg8KB3JlYWxtSWQYASABKA0iTwoaTTJD",
            "R3VpbGRDaXR5RG9uYXRlUmVzb3VyY2USFAoMcmVzb3VyY2VUeXBlGAEgASgN",
            "EhsKE2Nhbl91c2VfbXVsdGlfY291bnQYAiABKAVCFqoCE0dhbWUuUHJvdG9i",
            "dWYuVHlwZXNiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and resolves imports against the dependency array. That
      // array lists the imported files' descriptors in the order the descriptor bytes import them.
      // In the outer GeneratedClrTypeInfo, the two leading nulls mean the file has no top-level
      // enums and no extensions. The 28 inner entries are matched by position to the messages
      // declared in the bytes. Each entry's name array is matched by position to that message's
      // fields: for M2CGuildMemberUpdateData, "Type" binds to its first field and "MemberData" to
      // its second. Oneof names are null in every entry. Six entries list nested enums: the Action
      // enums of M2CGuildMarkerUpdate, M2CGuildHelpUpdate, M2CGuildCityUpdate and
      // M2CGuildBunkerUpdate, plus M2CGuildTechGroupData.Usage and M2CMemberChestData.ChestType.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Game.Protobuf.Types.GuildDataReflection.Descriptor, global::Game.Protobuf.Types.M2CPlayerDataReflection.Descriptor, global::Game.Protobuf.Types.M2CGuildRallyReflection.Descriptor, global::Game.Protobuf.Types.M2CGuildReinforceReflection.Descriptor, global::Game.Protobuf.Entity.MapCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildPlayerUpdateData), global::Game.Protobuf.Types.M2CGuildPlayerUpdateData.Parser, new[]{ "DirtyFlag", "GuildId", "GuildFullData", "RallyData", "GuildCoolDown", "InviteCount", "ApplyGuildIds", "ResetViewTime", "TechGoldResetTime", "TechGoldCounter", "TechDonateRemain", "TechDonateRecoverStartTime", "TechDonateExpDaily", "DepotDailyDonateFoodCounter", "DepotDailyDonateWoodCounter", "DepotDailyDonateStoneCounter", "DepotDailyDonateMetalCounter", "CastleDailyDonateFoodCounter", "CastleDailyDonateWoodCounter", "CastleDailyDonateStoneCounter", "CastleDailyDonateMetalCounter", "CastleDailyDonateGoldCounter", "GuildChestIdLogs", "MemberChestLogs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CFullGuildData), global::Game.Protobuf.Types.M2CFullGuildData.Parser, new[]{ "SimpleData", "Config", "RequestList", "GuildMemberList", "MarkerList", "TechList", "TechGroupList", "RecommandTechGroup", "DirtyType", "GuildAnnouncement", "HelpList", "CityList", "RecommendCityId", "CityReinforce", "GuildChestId", "GuildChestExp", "GuildChestKey", "CanOpenGuildChests", "GuildMemberChests", "Milestone", "BunkerReinforce", "GuildLeaderLocationRealm" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMemberUpdateData), global::Game.Protobuf.Types.M2CGuildMemberUpdateData.Parser, new[]{ "Type", "MemberData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMemberData), global::Game.Protobuf.Types.M2CGuildMemberData.Parser, new[]{ "Id", "Name", "Job", "Contribution", "AvatarIconId", "AvatarFrameId", "HellLevel", "Power", "JoinTime", "LastLoginTime", "Designation", "CastlePosition", "KillPoint", "CurCharacterTitleId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CCityData), global::Game.Protobuf.Types.M2CCityData.Parser, new[]{ "CityId", "CityState" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CSimpleGuildData), global::Game.Protobuf.Types.M2CSimpleGuildData.Parser, new[]{ "GuildID", "Name", "Config", "LeaderData", "Description", "FlagType", "FlagColor", "FlagBackgroundColor", "MemberCount", "MemberMax", "BattlePowerCache", "GuildCountry", "TotalFood", "TotalWood", "TotalStone", "TotalMetal", "GuildChestId", "TotalTechLevel", "Language" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildTechAddExp), global::Game.Protobuf.Types.M2CGuildTechAddExp.Parser, new[]{ "Rate", "AddExp", "CanUseMultiCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMarkerData), global::Game.Protobuf.Types.M2CGuildMarkerData.Parser, new[]{ "EditorId", "MapId", "X", "Y", "Type", "Description", "EditTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMarkerUpdate), global::Game.Protobuf.Types.M2CGuildMarkerUpdate.Parser, new[]{ "Action", "FromMarkType", "MarkerData", "CharacterId" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CGuildMarkerUpdate.Types.Action) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMarkerViewTime), global::Game.Protobuf.Types.M2CGuildMarkerViewTime.Parser, new[]{ "LastViewTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildTechUpdate), global::Game.Protobuf.Types.M2CGuildTechUpdate.Parser, new[]{ "TechId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildTechGroupData), global::Game.Protobuf.Types.M2CGuildTechGroupData.Parser, new[]{ "GroupId", "Exp", "Usage", "StartTime", "DueTime", "RelateId" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CGuildTechGroupData.Types.Usage) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildDepotDonate), global::Game.Protobuf.Types.M2CGuildDepotDonate.Parser, new[]{ "DonateResourceType", "UseGold", "CanUseMultiCount", "AddAmount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildResourceUpdate), global::Game.Protobuf.Types.M2CGuildResourceUpdate.Parser, new[]{ "TotalFood", "TotalWood", "TotalStone", "TotalMetal" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildTechActiveNotify), global::Game.Protobuf.Types.M2CGuildTechActiveNotify.Parser, new[]{ "TechId", "ActiveMember" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildHelpData), global::Game.Protobuf.Types.M2CGuildHelpData.Parser, new[]{ "PlayerId", "HelpTimeMax", "HelpedPlayerIds", "Type", "TypeId", "AreaId", "HelpId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildHelpUpdate), global::Game.Protobuf.Types.M2CGuildHelpUpdate.Parser, new[]{ "Action", "HelpDatas" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CGuildHelpUpdate.Types.Action) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityData), global::Game.Protobuf.Types.M2CGuildCityData.Parser, new[]{ "CityId", "Exp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityUpdate), global::Game.Protobuf.Types.M2CGuildCityUpdate.Parser, new[]{ "Action", "Data" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CGuildCityUpdate.Types.Action) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildBunkerUpdate), global::Game.Protobuf.Types.M2CGuildBunkerUpdate.Parser, new[]{ "Action", "BunkerId" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CGuildBunkerUpdate.Types.Action) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildChestData), global::Game.Protobuf.Types.M2CGuildChestData.Parser, new[]{ "Id", "ChestItemId", "StartTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CMemberChestData), global::Game.Protobuf.Types.M2CMemberChestData.Parser, new[]{ "Id", "ChestItemId", "Type", "StartTime", "ExpireTime", "BuyerId", "BuyGiftId" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CMemberChestData.Types.ChestType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CMemberChestLog), global::Game.Protobuf.Types.M2CMemberChestLog.Parser, new[]{ "Id", "ContentItemId", "ContentItemAmount", "IsDeleted" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildInvite), global::Game.Protobuf.Types.M2CGuildInvite.Parser, new[]{ "InvitePlayerId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildMilestone), global::Game.Protobuf.Types.M2CGuildMilestone.Parser, new[]{ "MilestoneId", "Amount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildProfile), global::Game.Protobuf.Types.M2CGuildProfile.Parser, new[]{ "SimpleData", "GuildMemberList", "CityCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildLeaderLocationRealmUpdate), global::Game.Protobuf.Types.M2CGuildLeaderLocationRealmUpdate.Parser, new[]{ "RealmId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGuildCityDonateResource), global::Game.Protobuf.Types.M2CGuildCityDonateResource.Parser, new[]{ "ResourceType", "CanUseMultiCount" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
