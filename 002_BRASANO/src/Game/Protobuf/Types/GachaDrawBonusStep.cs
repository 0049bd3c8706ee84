/*
 * Pairs a draw count with reward item data built from the reward type cast to RewardType, an id
 * and a count.
 */
namespace Game.Protobuf.Types {
  public struct GachaDrawBonusStep {
    public global::UIFramework.UIItemSimpleData ItemData;
    public int DrawCount;

    public GachaDrawBonusStep(int rewardType, int id, long count, int drawCount) {
      ItemData = new global::UIFramework.UIItemSimpleData((global::Main_TableDefine.RewardType) rewardType, id, count);
      DrawCount = drawCount;
    }
  }
}
