/*
 * Builds and exposes the protobuf file descriptor for QuestStage messages. The static constructor
 * decodes an embedded Base64 string into descriptor bytes and registers one message type,
 * QuestStage, with its parser and 23 property names. The Descriptor getter first asks
 * IFix.WrappersManagerImpl whether slot 13511 is patched; if so, it returns the patch's result
 * instead of the cached field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameEngine.Data.Client {

  /// <summary>Holder for reflection information generated from QuestStage.proto</summary>
  public static partial class QuestStageReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before any static member is
    /// read, so the getter's fallback sees it already set.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
            get {
                // The patch check runs on every read, so a patch installed later takes effect on
                // the next access.
                if (IFix.WrappersManagerImpl.IsPatched(13511)) {
                    return IFix.WrappersManagerImpl.GetPatch(13511).__Gen_Wrap_1734();
                }
                return descriptor;
            }
        }
    static QuestStageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBRdWVzdFN0YWdlLnByb3RvIvMDCgpRdWVzdFN0YWdlEgoKAmlkGAEgASgF",
            "EhIKCnN0YWdlX25hbWUYAiABKAUSGQoRcXVlc3RfY2F0ZWdvcnlfaWQYAyAB",
            "KAUSEQoJc3RhZ2VfbnVtGAQgASgFEhAKCGZhaWxzYWZlGAUgASgFEhEKCXBy",
            "ZV9zdGFnZRgGIAEoBRIYChBiYXR0bGVfZmllbGRfc2V0GAcgASgJEhIKCmVu",
            "dGVyX2Nvc3QYCCABKAUSEAoId2luX2Nvc3QYCSABKAUSFgoOc3dlZXBfYWxs",
            "X2Nvc3QYCiABKAUSEwoLZGFpbHlfbGltaXQYCyABKAUSEgoKdGltZV9saW1p",
            "dBgMIAEoBRIRCglzdGFyX2dvYWwYDSADKAUSEgoKc3RhZ2VfaW5mbxgOIAEo",
            "BRIXCg9maXJzdF93aW5fZ3JvdXAYDyABKAUSEgoKZHJvcF9ncm91cBgQIAEo",
            "BRIVCg1wbGF5ZXJfdHJvb3BzGBEgASgFEhUKDWVuZW15X2lkX3BvczEYEiAB",
            "KAUSFQoNZW5lbXlfaWRfcG9zMhgTIAEoBRIVCg1lbmVteV9pZF9wb3MzGBQg",
            "ASgFEhUKDWVuZW15X2lkX3BvczQYFSABKAUSFQoNZW5lbXlfaWRfcG9zNRgW",
            "IAEoBRITCgtlbmVteV9wb3dlchgXIAEoBUIZqgIWR2FtZUVuZ2luZS5EYXRh",
            "LkNsaWVudGIGcHJvdG8z"));
      // The descriptor has no dependencies. The property names must follow the message's field
      // order. The null arguments register no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameEngine.Data.Client.QuestStage), global::GameEngine.Data.Client.QuestStage.Parser, new[]{ "Id", "StageName", "QuestCategoryId", "StageNum", "Failsafe", "PreStage", "BattleFieldSet", "EnterCost", "WinCost", "SweepAllCost", "DailyLimit", "TimeLimit", "StarGoal", "StageInfo", "FirstWinGroup", "DropGroup", "PlayerTroops", "EnemyIdPos1", "EnemyIdPos2", "EnemyIdPos3", "EnemyIdPos4", "EnemyIdPos5", "EnemyPower" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
