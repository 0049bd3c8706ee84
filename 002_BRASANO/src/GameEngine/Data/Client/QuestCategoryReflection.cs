/*
 * Builds and exposes the reflection file descriptor for the QuestCategory message, decoding
 * embedded descriptor bytes once in the static constructor. The descriptor is then bound to the
 * QuestCategory type, its parser and its 30 property names, so reflection-based tools such as JSON
 * formatting can reach that message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from QuestCategory.proto</summary>
  public static class QuestCategoryReflection {
    #region Descriptor
    /// <summary>
    /// Returns the descriptor that the static constructor built, unless a patch for id 13436
    /// supplies one instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { if (IFix.WrappersManagerImpl.IsPatched(13436)) { return IFix.WrappersManagerImpl.GetPatch(13436).__Gen_Wrap_1734(); }  return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which runs before any member of the class is used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static QuestCategoryReflection() {
      // The pieces are joined and then Base64-decoded into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNRdWVzdENhdGVnb3J5LnByb3RvIvcECg1RdWVzdENhdGVnb3J5EgoKAmlk",
            "GAEgASgFEhMKC2NhdGVnb3J5X2lkGAIgASgFEhUKDWNhdGVnb3J5X25hbWUY",
            "AyABKAUSEwoLY2hhcHRlcl9udW0YBCABKAUSFAoMY2hhcHRlcl9uYW1lGAUg",
            "ASgFEhMKC2NoYXB0ZXJfc2V0GAYgASgJEhMKC2ZpcnN0X3N0YXJzGAcgASgF",
            "EhQKDGZpcnN0X3Jld2FyZBgIIAEoBRIUCgxzZWNvbmRfc3RhcnMYCSABKAUS",
            "FQoNc2Vjb25kX3Jld2FyZBgKIAEoBRITCgt0aGlyZF9zdGFycxgLIAEoBRIU",
            "Cgx0aGlyZF9yZXdhcmQYDCABKAUSEgoKdmlwMF9zd2VlcBgNIAEoBRISCgp2",
            "aXAxX3N3ZWVwGA4gASgFEhIKCnZpcDJfc3dlZXAYDyABKAUSEgoKdmlwM19z",
            "d2VlcBgQIAEoBRISCgp2aXA0X3N3ZWVwGBEgASgFEhIKCnZpcDVfc3dlZXAY",
            "EiABKAUSEgoKdmlwNl9zd2VlcBgTIAEoBRISCgp2aXA3X3N3ZWVwGBQgASgF",
            "EhIKCnZpcDhfc3dlZXAYFSABKAUSEgoKdmlwOV9zd2VlcBgWIAEoBRITCgt2",
            "aXAxMF9zd2VlcBgXIAEoBRITCgt2aXAxMV9zd2VlcBgYIAEoBRITCgt2aXAx",
            "Ml9zd2VlcBgZIAEoBRITCgt2aXAxM19zd2VlcBgaIAEoBRITCgt2aXAxNF9z",
            "d2VlcBgbIAEoBRITCgt2aXAxNV9zd2VlcBgcIAEoBRISCgpzd2VlcF9jb3N0",
            "GB0gASgFEhEKCW1vZGVfaWNvbhgeIAEoCUIZqgIWR2FtZUVuZ2luZS5EYXRh",
            "LkNsaWVudGIGcHJvdG8z"));
      // The empty array means the descriptor has no dependency files; the nested type info ties
      // the message type and its parser to the listed property names, which the reflection library
      // matches to the message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.QuestCategory), global::GameEngine.Data.Client.QuestCategory.Parser, new[]{ "Id", "CategoryId", "CategoryName", "ChapterNum", "ChapterName", "ChapterSet", "FirstStars", "FirstReward", "SecondStars", "SecondReward", "ThirdStars", "ThirdReward", "Vip0Sweep", "Vip1Sweep", "Vip2Sweep", "Vip3Sweep", "Vip4Sweep", "Vip5Sweep", "Vip6Sweep", "Vip7Sweep", "Vip8Sweep", "Vip9Sweep", "Vip10Sweep", "Vip11Sweep", "Vip12Sweep", "Vip13Sweep", "Vip14Sweep", "Vip15Sweep", "SweepCost", "ModeIcon" }, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
