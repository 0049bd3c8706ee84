/*
 * Builds and exposes the protobuf file descriptor for the mail message set, which has five message
 * types covering resource-gather records, gift records and mail entries. The static constructor
 * decodes an embedded base64 serialized descriptor and links it to the Timestamp descriptor it
 * depends on. It then pairs each message with its CLR type, parser and property names. Descriptor
 * returns the cached result, unless IFix reports id 29594 as patched, in which case the wrapper's
 * descriptor is returned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Game.Protobuf.Types {

  /// <summary>Holder for reflection information generated from M2CMailData.proto</summary>
  public static class M2CMailDataReflection {
    #region Descriptor
    /// <summary>File descriptor for M2CMailData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        if (IFix.WrappersManagerImpl.IsPatched(29594)) {
    return IFix.WrappersManagerImpl.GetPatch(29594).__Gen_Wrap_1734();
}
        return descriptor;
      }
    }
    /// <summary>
    /// Set once in the static constructor. The runtime runs that constructor before the first
    /// access to Descriptor, so the getter does not see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static M2CMailDataReflection() {
      // The serialized descriptor bytes are split into string chunks and joined before decoding. A
      // malformed string makes FromBase64String throw, which surfaces as a type initialization
      // failure of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFNMkNNYWlsRGF0YS5wcm90bxofZ29vZ2xlL3Byb3RvYnVmL3RpbWVzdGFt",
            "cC5wcm90byK8AQobTTJDU2luZ2xlUmVzb3VyY2VHYXRoZXJEYXRhEhIKCkdh",
            "dGhlck5hbWUYASABKAkSFwoPR2F0aGVyUG9zaXRpb25YGAIgASgNEhcKD0dh",
            "dGhlclBvc2l0aW9uWRgDIAEoDRISCgpHYXRoZXJUaW1lGAQgASgNEhIKClJl",
            "c291cmNlSWQYBSABKA0SFQoNUmVzb3VyY2VDb3VudBgGIAEoDRIYChBSZXNv",
            "dXJjZUFkZGl0aW9uGAcgASgNIkwKFk0yQ1Jlc291cmNlR2F0aGVyRGF0YXMS",
            "MgoMUmVzb3VyY2VEYXRhGAIgAygLMhwuTTJDU2luZ2xlUmVzb3VyY2VHYXRo",
            "ZXJEYXRhIkYKEU0yQ1NpbmdsZUdpZnREYXRhEhIKCnJld2FyZFR5cGUYASAB",
            "KA0SDgoGaXRlbUlkGAIgASgNEg0KBWNvdW50GAMgASgNIkkKDE0yQ0dpZnRE",
            "YXRhcxIkCghHaWZ0RGF0YRgCIAMoCzISLk0yQ1NpbmdsZUdpZnREYXRhEhMK",
            "C2lzQ29sbGVjdGVkGAMgABrasaNoIuYECg5NMkNNYWlsU3ViRGF0YRIPCgdtYWls",
            "X2lkGAEgASgNEg4KBnNlbmRlchgCIAEoCRINCgV0aXRsZRgDIAEoCRItCglz",
            "ZW5kX3RpbWUYBCABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEhAK",
            "CHN1YnRpdGxlGAUgASgJEhEKCWhlYWRfaWNvbhgGIAEoCRIPCgdjb250ZW50",
            "GAcgASgJEhMKC2lzX2Zhdm9yaXRlGAggABrasaNoEgwKBHR5cGUYCSABKA0SEAoI",
            "c3RvcmVfaW4YCiABKA0SDwoHaXNfcmVhZBgLIAEoCBIVCg1pc19nb3RfcmV3",
            "YXJkGAwgABrasaNoEhIKCnJld2FyZF9udW0YDSABKA0SLgoNZXh0cmFfY29udGVu",
            "dBgOIAEoCzIXLk0yQ1Jlc291cmNlR2F0aGVyRGF0YXMSEAoIZ2lmdF9udW0Y",
            "DyABKA0SIwoMZ2lmdF9jb250ZW50GBAgASgLMg0uTTJDR2lmdERhdGFzEg4K",
            "BmJnX3BpYxgRIAEoCRIRCgljYW5fYWJ1c2UYEiABKAgSEAoIaXNfYmxvY2sY",
            "EyABKAgSDAoEbWV0YRgUIAEoCRIvCgtzdHJpbmdfdHlwZRgVIAEoDjIaLk0y",
            "Q01haWxTdWJEYXRhLlN0cmluZ1R5cGUSEgoKaGVhZF9mcmFtZRgWIAEoCRIv",
            "CgtleHBpcmVfdGltZRgXIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3Rh",
            "bXASDAoEbGluaxgYIAEoCSIgCgpTdHJpbmdUeXBlEgYKAklkEAASCgoGU3Ry",
            "aW5nEAFCFqoCE0dhbWUuUHJvdG9idWYuVHlwZXNiBnByb3RvMw=="));
      // The dependency array supplies the descriptor of the imported Timestamp file. The
      // GeneratedClrTypeInfo entries are matched to the decoded message types by position, and
      // each name array lists properties in field order. The M2CMailSubData entry also names its
      // nested StringType enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CSingleResourceGatherData), global::Game.Protobuf.Types.M2CSingleResourceGatherData.Parser, new[]{ "GatherName", "GatherPositionX", "GatherPositionY", "GatherTime", "ResourceId", "ResourceCount", "ResourceAddition" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CResourceGatherDatas), global::Game.Protobuf.Types.M2CResourceGatherDatas.Parser, new[]{ "ResourceData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CSingleGiftData), global::Game.Protobuf.Types.M2CSingleGiftData.Parser, new[]{ "RewardType", "ItemId", "Count" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CGiftDatas), global::Game.Protobuf.Types.M2CGiftDatas.Parser, new[]{ "GiftData", "IsCollected" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Game.Protobuf.Types.M2CMailSubData), global::Game.Protobuf.Types.M2CMailSubData.Parser, new[]{ "MailId", "Sender", "Title", "SendTime", "Subtitle", "HeadIcon", "Content", "IsFavorite", "Type", "StoreIn", "IsRead", "IsGotReward", "RewardNum", "ExtraContent", "GiftNum", "GiftContent", "BgPic", "CanAbuse", "IsBlock", "Meta", "StringType", "HeadFrame", "ExpireTime", "Link" }, null, new[]{ typeof(global::Game.Protobuf.Types.M2CMailSubData.Types.StringType) }, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
