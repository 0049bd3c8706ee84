/*
 * Supplies an army unit's effect data from its ArmyInfo and the client tables: attack and death
 * effect names, the hero, a soldier display count, and per-call lists of status effects to play or
 * stop. GetStatusEffects keeps the previous and current status ids in two sets, diffs them on each
 * call, and maps ids to effect names through BuffStatusTable. The returned lists are reused
 * instances, so a result holds only until the next call. ClearNowStatusEffect empties the current
 * set, so the following diff treats every active status as newly added.
 */
using System.Collections.Generic;
using GameEngine.Data.Client;

namespace BRASANO.Game.Map
{
    public abstract class ArmyUnitEffectProvider : MovingUnitEffectProvider, IArmyUnitEffectProvider
    {
        private readonly IArmyUnit _unit;
        private readonly SoldierShowTable _soldierShowTable;
        private readonly BuffStatusTable _buffStatusTable;

        /// <summary>
        /// Status ids from the previous call and from the latest call; at the start of each
        /// GetStatusEffects the current set is copied into the previous one.
        /// </summary>
        private readonly HashSet<uint> _lastUnitStatus = new HashSet<uint>();
        private readonly HashSet<uint> _curUnitStatus = new HashSet<uint>();
        /// <summary>
        /// Output buffers reused across calls; callers receive these same instances, not copies.
        /// </summary>
        private readonly List<string> _statusEffectsToPlay = new List<string>();
        private readonly List<string> _statusEffectsToStop = new List<string>();

        protected ArmyUnitEffectProvider(IArmyUnit unit) : base(unit)
        {
            _unit = unit;
            _soldierShowTable = FormSystem.Table.SoldierShowTable;
            _buffStatusTable = FormSystem.Table.BuffStatusTable;
        }

        #region 屬性
        public virtual string AttackEffect
        {
            get
            {
                // An empty string is returned when the troop has no soldier setting.
                var soldierData = _unit.ArmyInfo.Troop.SoldierSetting;
                if (soldierData == null)
                {
                    return string.Empty;
                }
                return soldierData.AtkEffect;
            }
        }

        public virtual string DeadEffect => "death_troop";

        public HeroInfo Hero => _unit.ArmyInfo.Hero;

        public string BloodParticleEffect => "fx_ground_red_001";

        public int SoldierShowCount => GetSoldierShowCount();


        /// <summary> 獲取軍隊士兵顯示數量(1~5) </summary>
        private int GetSoldierShowCount()
        {
            TroopInfo troopInfo = _unit.ArmyInfo.Troop;
            // The table maps the troop's alive soldier count to a display count.
            return _soldierShowTable.GetSoldierShowCount(troopInfo.AliveCount);
        }

        #endregion

        #region 處理 buff 相關

        /// <summary> 獲取部隊此幀應該播放、停止的特效名稱 </summary>
        public void GetStatusEffects(out List<string> statusEffectsToPlay, out List<string> statusEffectsToStop)
        {
            _statusEffectsToPlay.Clear();
            _statusEffectsToStop.Clear();

            _lastUnitStatus.Clear();
            // The old current set becomes the baseline before the current set is rebuilt from the
            // buff data.
            _lastUnitStatus.UnionWith(_curUnitStatus);

            _curUnitStatus.Clear();
            var buffData = _unit.ArmyInfo.Buff;
            _curUnitStatus.UnionWith(buffData.SpecialStatusSet);
            // The newest positive and negative ids are added even when none is displayed (id 0).
            // An id with no table row or an empty Particle yields no effect.
            _curUnitStatus.Add(buffData.NewestPositiveStatus);
            _curUnitStatus.Add(buffData.NewestNegativeStatus);

            // 要播放特效
            foreach (uint statusId in _curUnitStatus)
            {
                // Only ids new since the last call start effects. Example: with last {3, 5} and
                // current {5, 7}, 7's effect is played here and 3's is stopped below.
                if (_lastUnitStatus.Contains(statusId))
                {
                    continue;
                }

                if (TryGetStatusEffectName(statusId, out var effectName))
                {
                    _statusEffectsToPlay.Add(effectName);
                }
            }

            // 部隊持續時間的狀態要播放
            foreach (var statusId in buffData.KeepStatusList)
            {
                // Keep statuses are added on every call, not only when they first appear, so their
                // names repeat in the play list each time.
                if (TryGetStatusEffectName(statusId, out var effectName))
                {
                    _statusEffectsToPlay.Add(effectName);
                }
            }

            // 要停止特效
            foreach (uint statusId in _lastUnitStatus)
            {
                if (_curUnitStatus.Contains(statusId))
                {
                    continue;
                }

                if (TryGetStatusEffectName(statusId, out var effectName))
                {
                    _statusEffectsToStop.Add(effectName);
                }
            }

            statusEffectsToPlay = _statusEffectsToPlay;
            statusEffectsToStop = _statusEffectsToStop;
        }

        /// <summary> 清除當前紀錄的 unit 狀態(預設部隊正常) </summary>
        public void ClearNowStatusEffect()
        {
            // On the next call the emptied set becomes an empty baseline, so nothing is stopped
            // and every active status is played again.
            _curUnitStatus.Clear();
        }

        private bool TryGetStatusEffectName(uint statusId, out string effectName)
        {
            // The status id is cast to int for the lookup. The method returns false when there is
            // no row or the Particle name is empty.
            var buffData = _buffStatusTable.GetBuffData((int)statusId);
            if (buffData == null)
            {
                effectName = string.Empty;
                return false;
            }

            effectName = buffData.Particle;
            return !string.IsNullOrEmpty(effectName);
        }
        #endregion
    }
}
