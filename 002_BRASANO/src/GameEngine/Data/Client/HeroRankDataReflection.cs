/*
 * Builds the protobuf file descriptor for HeroRankData.proto once, in the static constructor, and
 * exposes it through Descriptor (which can be redirected by the IFix patch check). The embedded
 * descriptor bytes are registered with the HeroRankData type, its Parser, and the CLR property
 * names that line up with the message's fields in order.
 */
using System;

using Google.Protobuf;
using Google.Protobuf.Collections;
using System.CodeDom.Compiler;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
#region Designer generated code
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from HeroRankData.proto</summary>
  public static partial class HeroRankDataReflection {
    #region Descriptor
    /// <summary>File descriptor for HeroRankData.proto</summary>
    public static pbr::FileDescriptor Descriptor
    {
        get { if (IFix.WrappersManagerImpl.IsPatched(12519)) {
            return IFix.WrappersManagerImpl.GetPatch(12519).__Gen_Wrap_1734();
        }
        return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor, so it is already populated by the time Descriptor's
    /// getter can run.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Joins the Base64 chunks into one string and decodes it into the serialized descriptor. A
    /// malformed chunk would make Convert.FromBase64String throw here, when the type first
    /// initialises.
    /// </summary>
    static HeroRankDataReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJIZXJvUmFua0RhdGEucHJvdG8ivAcKDEhlcm9SYW5rRGF0YRIKCgJpZBgB",
            "IAEoBRIMCgRyYW5rGAIgASgFEgwKBG5hbWUYBCABKAUSEgoKbmVlZF9tb25l",
            "eRgFIAEoBRIZChF0YWxlbnRfaXRlbV92YWx1ZRgGIAEoBRIUCgx0YWxlbnRf",
            "bW9uZXkYByABKAUSFAoMdGFsZW50MV9uYW1lGAggASgFEhQKDHRhbGVudDFf",
            "aXRlbRgJIAEoBRIXCg90YWxlbnQxX2FiaWxpdHkYCiADKAUSHQoVdGFsZW50",
            "MV9hYmlsaXR5X3ZhbHVlGAsgAygCEhQKDHRhbGVudDJfbmFtZRgMIAEoBRIU",
            "Cgx0YWxlbnQyX2l0ZW0YDSABKAUSFwoPdGFsZW50Ml9hYmlsaXR5GA4gAygF",
            "Eh0KFXRhbGVudDJfYWJpbGl0eV92YWx1ZRgPIAMoAhIUCgx0YWxlbnQzX25h",
            "bWUYECABKAUSFAoMdGFsZW50M19pdGVtGBEgASgFEhcKD3RhbGVudDNfYWJp",
            "bGl0eRgSIAMoBRIdChV0YWxlbnQzX2FiaWxpdHlfdmFsdWUYEyADKAISFAoM",
            "dGFsZW50NF9uYW1lGBQgASgFEhQKDHRhbGVudDRfaXRlbRgVIAEoBRIXCg90",
            "YWxlbnQ0X2FiaWxpdHkYFiADKAUSHQoVdGFsZW50NF9hYmlsaXR5X3ZhbHVl",
            "GBcgAygCEhQKDHRhbGVudDVfbmFtZRgYIAEoBRIUCgx0YWxlbnQ1X2l0ZW0Y",
            "GSABKAUSFwoPdGFsZW50NV9hYmlsaXR5GBogAygFEh0KFXRhbGVudDVfYWJp",
            "bGl0eV92YWx1ZRgbIAMoAhIUCgx0YWxlbnQ2X25hbWUYHCABKAUSFAoMdGFs",
            "ZW50Nl9pdGVtGB0gASgFEhcKD3RhbGVudDZfYWJpbGl0eRgeIAMoBRIdChV0",
            "YWxlbnQ2X2FiaWxpdHlfdmFsdWUYHyADKAISEgoKcmFua19ncm91cBggIAEo",
            "BRIPCgduZWVkX2x2GCEgASgFEgwKBGljb24YIiABKAkSFAoMdGFsZW50MV9p",
            "Y29uGCMgASgJEhQKDHRhbGVudDJfaWNvbhgkIAEoCRIUCgx0YWxlbnQzX2lj",
            "b24YJSABKAkSFAoMdGFsZW50NF9pY29uGCYgASgJEhQKDHRhbGVudDVfaWNv",
            "bhgnIAEoCRIUCgx0YWxlbnQ2X2ljb24YKCABKAkSFAoMcmFua19hYmlsaXR5",
            "GCkgASgFEhoKEnJhbmtfYWJpbGl0eV92YWx1ZRgqIAEoBUIZqgIWR2FtZUVu",
            "Z2luZS5EYXRhLkNsaWVudGIGcHJvdG8z"));
      // The empty array means this file imports no other proto files. The property-name list must
      // stay in the same order as the fields declared in the descriptor, because reflection pairs
      // them by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.HeroRankData), global::GameEngine.Data.Client.HeroRankData.Parser, new[]{ "Id", "Rank", "Name", "NeedMoney", "TalentItemValue", "TalentMoney", "Talent1Name", "Talent1Item", "Talent1Ability", "Talent1AbilityValue", "Talent2Name", "Talent2Item", "Talent2Ability", "Talent2AbilityValue", "Talent3Name", "Talent3Item", "Talent3Ability", "Talent3AbilityValue", "Talent4Name", "Talent4Item", "Talent4Ability", "Talent4AbilityValue", "Talent5Name", "Talent5Item", "Talent5Ability", "Talent5AbilityValue", "Talent6Name", "Talent6Item", "Talent6Ability", "Talent6AbilityValue", "RankGroup", "NeedLv", "Icon", "Talent1Icon", "Talent2Icon", "Talent3Icon", "Talent4Icon", "Talent5Icon", "Talent6Icon", "RankAbility", "RankAbilityValue" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
