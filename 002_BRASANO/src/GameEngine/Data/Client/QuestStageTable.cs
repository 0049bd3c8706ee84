/*
 * Queries over quest_stage rows. Init builds a reverse index from item id to the stages whose drop
 * group can yield that item. The other methods list the stages of a chapter, resolve a stage's
 * enemy armies, and read the reverse index. Init reads DropProbTable through FormSystem.Table, so
 * it depends on that table being available at that point.
 */
using System;
using System.Collections.Generic;
using CommonUtility;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("quest_stage")]
    public class QuestStageTable : TableBase<QuestStage>
    {
        /// <summary>
        /// Maps an item id to stage ids, with each stage listed once, in the order it was first
        /// found while walking Rows. Only Init fills it.
        /// </summary>
        private Dictionary<int, List<int>> _stageIdByItemId = new Dictionary<int, List<int>>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            // Cleared first so that calling Init again rebuilds the index rather than appending to
            // it.
            _stageIdByItemId.Clear();
            foreach (var stageRow in Rows)
            {
                var dropProbRow =
                    FormSystem.Table.DropProbTable.GetRowData(stageRow.DropGroup); //拿到当前stage所对客的掉落组
                if (dropProbRow != null)
                {
                    foreach (var dropData in dropProbRow.ItemList) //遍历掉落组中所有物品
                    {
                        // Only RewardType.Item drops are indexed; other reward types in the drop
                        // group are skipped.
                        if (dropData.ItemType == RewardType.Item) //若是道具
                        {
                            if (!_stageIdByItemId.TryGetValue(dropData.ItemId, out var stageList))
                            {
                                stageList = new List<int>(); //没有便创建
                                _stageIdByItemId[dropData.ItemId] = stageList;
                            }

                            // The Contains check keeps a stage from appearing twice when its drop
                            // group lists the same item more than once.
                            if (!stageList.Contains(stageRow.Id))
                            {
                                stageList.Add(stageRow.Id); //将stageid添加道该物品关联的stageid列表中
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 通过ChapterId返回该章节下的所有StageId
        /// </summary>
        /// <param name="chapterId">Chapter identifier.</param>
        public void GetStageIdsbyChapterId(int chapterId, ref List<int> stageIds)
        {
            // A null list makes the call a no-op. Otherwise the list is cleared and refilled, so
            // one list can be reused across calls.
            if (stageIds == null)
            {
                return;
            }

            stageIds.Clear();

            for (var i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].QuestCategoryId == chapterId)
                {
                    stageIds.Add(Rows[i].Id);
                }
            }
        }

        /// <summary>
        /// 通过StageId来获取出战的陷阵
        /// </summary>
        /// <param name="stageId">Stage identifier.</param>
        /// <param name="enemys">Enemys.</param>
        public void GetEnemysByStageId(int stageId, ref List<Army> enemys)
        {
            var data = GetData(stageId);
            var armyTable = FormSystem.Table.ArmyTable;
            // When the stage is unknown or the list is null, the method returns before clearing,
            // so the caller's list keeps its old contents.
            if (data == null || enemys == null)
            {
                return;
            }

            var army1 = armyTable.GetData(data.EnemyIdPos1);
            var army2 = armyTable.GetData(data.EnemyIdPos2);
            var army3 = armyTable.GetData(data.EnemyIdPos3);
            var army4 = armyTable.GetData(data.EnemyIdPos4);
            var army5 = armyTable.GetData(data.EnemyIdPos5);
            enemys.Clear();
            // Positions 1 to 5 are added in order, and slots whose id has no army row are skipped.
            // The result therefore holds 0 to 5 entries, and list indexes need not match
            // positions.
            if (army1 != null)
            {
                enemys.Add(army1);
            }

            if (army2 != null)
            {
                enemys.Add(army2);
            }

            if (army3 != null)
            {
                enemys.Add(army3);
            }

            if (army4 != null)
            {
                enemys.Add(army4);
            }

            if (army5 != null)
            {
                enemys.Add(army5);
            }
        }

        /// <summary>
        /// Returns the list stored in the index itself, not a copy, so changing it changes the
        /// index. Null means no stage drops the item.
        /// </summary>
        public List<int> GetItemDropStage(int itemId)
        {
            if (_stageIdByItemId.TryGetValue(itemId, out var result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }
    }
}
