#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {
/// <summary>Holder for reflection information generated from AllFighting.proto</summary>
public static class AllFightingReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only inside the static constructor, which the runtime completes before this class's
    /// members are used, so the getter reads a fully built descriptor.
    /// </summary>
    static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { 
        // When IsPatched reports id 10263, the getter returns the patch wrapper's result and never
        // reads the cached field; otherwise control falls through to the stored descriptor.
        if (IFix.WrappersManagerImpl.IsPatched(10263)) return IFix.WrappersManagerImpl.GetPatch(10263).__Gen_Wrap_1734();
        return descriptor; }
    }
    static AllFightingReflection() {
      // The pieces are concatenated in order into one base64 text before decoding. Any edit to
      // them changes the decoded bytes, which FromGeneratedCode would then reject or interpret
      // differently.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFBbGxGaWdodGluZy5wcm90byK0CwoLQWxsRmlnaHRpbmcSCgoCaWQYASAB",
            "KAUSDQoFc3RhZ2UYAiABKAUSEAoIb3Blbl9kYXkYAyABKAUSEwoLbWlzc2lv",
            "bl9pZHMYBCADKAUSHQoVc2VsZl9taXNzaW9uX3F1YW50aXR5GAUgAygFEhUK",
            "DXJld2FyZF9zZWxmXzEYBiADKAUSFwoPcXVhbnRpdHlfc2VsZl8xGAcgAygF",
            "EhsKE3Jld2FyZF9zZWxmX3RpdGxlXzEYCCABKAUSFQoNcmV3YXJkX3NlbGZf",
            "MhgJIAMoBRIXCg9xdWFudGl0eV9zZWxmXzIYCiADKAUSGwoTcmV3YXJkX3Nl",
            "bGZfdGl0bGVfMhgLIAEoBRIVCg1yZXdhcmRfc2VsZl8zGAwgAygFEhcKD3F1",
            "YW50aXR5X3NlbGZfMxgNIAMoBRIbChNyZXdhcmRfc2VsZl90aXRsZV8zGA4g",
            "ASgFEhUKDXJld2FyZF9zZWxmXzQYDyADKAUSFwoPcXVhbnRpdHlfc2VsZl80",
            "GBAgAygFEhsKE3Jld2FyZF9zZWxmX3RpdGxlXzQYESABKAUSFQoNcmV3YXJk",
            "X3NlbGZfNRgSIAMoBRIXCg9xdWFudGl0eV9zZWxmXzUYEyADKAUSGwoTcmV3",
            "YXJkX3NlbGZfdGl0bGVfNRgUIAEoBRIQCghyZXdhcmRfMRgVIAMoBRISCgpx",
            "dWFudGl0eV8xGBYgAygFEhsKE3Jld2FyZF9yYW5rX3N0YXJ0XzEYFyABKAUS",
            "GQoRcmV3YXJkX3JhbmtfZW5kXzEYGCABKAUSFgoOcmV3YXJkX3RpdGxlXzEY",
            "GSABKAUSEAoIcmV3YXJkXzIYGiADKAUSEgoKcXVhbnRpdHlfMhgbIAMoBRIb",
            "ChNyZXdhcmRfcmFua19zdGFydF8yGBwgASgFEhkKEXJld2FyZF9yYW5rX2Vu",
            "ZF8yGB0gASgFEhYKDnJld2FyZF90aXRsZV8yGB4gASgFEhAKCHJld2FyZF8z",
            "GB8gAygFEhIKCnF1YW50aXR5XzMYICADKAUSGwoTcmV3YXJkX3Jhbmtfc3Rh",
            "cnRfMxghIAEoBRIZChFyZXdhcmRfcmFua19lbmRfMxgiIAEoBRIWCg5yZXdh",
            "cmRfdGl0bGVfMxgjIAEoBRIQCghyZXdhcmRfNBgkIAMoBRISCgpxdWFudGl0",
            "eV80GCUgAygFEhsKE3Jld2FyZF9yYW5rX3N0YXJ0XzQYJiABKAUSGQoRcmV3",
            "YXJkX3JhbmtfZW5kXzQYJyABKAUSFgoOcmV3YXJkX3RpdGxlXzQYKCABKAUS",
            "EAoIcmV3YXJkXzUYKSADKAUSEgoKcXVhbnRpdHlfNRgqIAMoBRIbChNyZXdh",
            "cmRfcmFua19zdGFydF81GCsgASgFEhkKEXJld2FyZF9yYW5rX2VuZF81GCwg",
            "ASgFEhYKDnJld2FyZF90aXRsZV81GC0gASgFEhAKCHJld2FyZF82GC4gAygF",
            "EhIKCnF1YW50aXR5XzYYLyADKAUSGwoTcmV3YXJkX3Jhbmtfc3RhcnRfNhgw",
            "IAEoBRIZChFyZXdhcmRfcmFua19lbmRfNhgxIAEoBRIWCg5yZXdhcmRfdGl0",
            "bGVfNhgyIAEoBRIQCghyZXdhcmRfNxgzIAMoBRISCgpxdWFudGl0eV83GDQg",
            "AygFEhsKE3Jld2FyZF9yYW5rX3N0YXJ0XzcYNSABKAUSGQoRcmV3YXJkX3Jh",
            "bmtfZW5kXzcYNiABKAUSFgoOcmV3YXJkX3RpdGxlXzcYNyABKAUSFwoPc3Ry",
            "aW5nX2FjdGl2aXR5GDkgASgFEhkKEXN0cmluZ19zdGFnZV90aW1lGDogASgF",
            "EhQKDHN0cmluZ19zdGFnZRg7IAEoBRIaChJzdHJpbmdfbGVhZGVyYm9hcmQY",
            "PCABKAUSIwobaGlzdG9yeV9sZWFkZXJib2FyZF92ZXJzaW9uGD0gAygFQhmq",
            "AhZHYW1lRW5naW5lLkRhdGEuQ2xpZW50YgZwcm90bzM="));
      // The empty array means this descriptor depends on no other proto files. The outer nulls
      // mean there are no top-level enums or extensions. Property names are paired by position
      // with the message's fields, so reordering the list would bind fields to the wrong
      // properties. The inner nulls mean there are no oneofs, nested enums, extensions or nested
      // message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.AllFighting), global::GameEngine.Data.Client.AllFighting.Parser, new[]{ "Id", "Stage", "OpenDay", "MissionIds", "SelfMissionQuantity", "RewardSelf1", "QuantitySelf1", "RewardSelfTitle1", "RewardSelf2", "QuantitySelf2", "RewardSelfTitle2", "RewardSelf3", "QuantitySelf3", "RewardSelfTitle3", "RewardSelf4", "QuantitySelf4", "RewardSelfTitle4", "RewardSelf5", "QuantitySelf5", "RewardSelfTitle5", "Reward1", "Quantity1", "RewardRankStart1", "RewardRankEnd1", "RewardTitle1", "Reward2", "Quantity2", "RewardRankStart2", "RewardRankEnd2", "RewardTitle2", "Reward3", "Quantity3", "RewardRankStart3", "RewardRankEnd3", "RewardTitle3", "Reward4", "Quantity4", "RewardRankStart4", "RewardRankEnd4", "RewardTitle4", "Reward5", "Quantity5", "RewardRankStart5", "RewardRankEnd5", "RewardTitle5", "Reward6", "Quantity6", "RewardRankStart6", "RewardRankEnd6", "RewardTitle6", "Reward7", "Quantity7", "RewardRankStart7", "RewardRankEnd7", "RewardTitle7", "StringActivity", "StringStageTime", "StringStage", "StringLeaderboard", "HistoryLeaderboardVersion" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
