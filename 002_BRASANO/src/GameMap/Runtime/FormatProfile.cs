/*
 * Stores troop formation layouts as a Unity asset: for each possible soldier count it keeps the 2D
 * slot position and group index of every hero and soldier, plus per-group speed rates. Init builds
 * one TroopFormatData per soldier count from zero to the maximum, and lookups pick the entry whose
 * index equals the soldier count, clamped to the last entry. The front and rear depth of a layout
 * come from the largest and smallest slot y values and are cached per requested count. Removing a
 * group re-checks every slot so no avatar keeps a group index past the end of GroupFormatList.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;

namespace GameMap.Runtime
{
    public class FormatProfile : ScriptableObject
    {
        public bool IsBoat = false;
        public bool IsLod = false;
        public int HeroMaxCount;
        public int SoldierMaxCount;
        public List<TroopFormatData> TroopFormatList = new List<TroopFormatData>();
        public List<GroupFormatData> GroupFormatList = new List<GroupFormatData>();
        public float ZOffset;

        /// <summary>
        /// Caches for GetFirstUnitZValue and GetLastUnitZValue, keyed by the requested soldier
        /// count. Nothing in this class clears them, so they keep values computed before a later
        /// Init or UpdateData.
        /// </summary>
        private Dictionary<int, float> _runtimeCacheFirstZValue = new Dictionary<int, float>();
        private Dictionary<int, float> _runtimeCacheLastZValue = new Dictionary<int, float>();
        public void Init(bool isBoat, bool isLod, int heroMaxCount, int soldierMaxCount)
        {
            IsBoat = isBoat;
            IsLod = isLod;
            HeroMaxCount = heroMaxCount;
            SoldierMaxCount = soldierMaxCount;

            // 初始化Troop编队
            TroopFormatList.Clear();
            // The loop runs soldierMaxCount + 1 times so that index i holds a layout with exactly
            // i soldiers. With heroMaxCount 2 and soldierMaxCount 3, the list gets four entries
            // with 0, 1, 2 and 3 soldier slots, each with 2 hero slots.
            for (int i = 0; i <= soldierMaxCount; i++)
            {
                var tmp = new TroopFormatData();
                tmp.CountModify(heroMaxCount, i);
                TroopFormatList.Add(tmp);
            }
            // 初始化组编队
            if (GroupFormatList.Count == 0)
            {
                // Existing groups survive a re-Init, and a default group is added only when none
                // exist, so after Init index 0 exists for avatars whose Group is 0.
                GroupFormatList.Add(new GroupFormatData());
            }
        }
        //安全获得 TroopFormatData
        private TroopFormatData GetTroopFormatData(int formatSoldierCount)
        {
            // Negative counts return null, and counts past the last entry fall back to the largest
            // layout, so 10 soldiers with four entries uses index 3. The clamp expects
            // TroopFormatList to hold at least one entry, as Init provides.
            if (formatSoldierCount >= 0)
            {
                return TroopFormatList[Mathf.Min(formatSoldierCount, TroopFormatList.Count - 1)];
            }

            return null;
        }
        //安全获得 AvatarData
        public AvatarFormatData GetAvatarFormatData(int formatSoldierCount, bool isHero, int avatarIndex)
        {
            // Returns null when the soldier count is negative or when the slot index falls outside
            // that layout's hero or soldier list.
            var troopFormatData = GetTroopFormatData(formatSoldierCount);
            if (troopFormatData == null)
            {
                return null;
            }

            return troopFormatData.GetAvatarFormatData(isHero, avatarIndex);
        }
        //安全获得 GroupFormatData
        public GroupFormatData GetGroupFormatData(int index)
        {
            if (index < GroupFormatList.Count && index >= 0)
            {
                return GroupFormatList[index];
            }

            return null;
        }

        public float GetFirstUnitZValue(int formatSoldierCount)
        {
            // The cache is keyed by the count as requested, not by the clamped index, so 10 and 3
            // can occupy separate entries holding the same value.
            if (_runtimeCacheFirstZValue.ContainsKey(formatSoldierCount))
            {
                return _runtimeCacheFirstZValue[formatSoldierCount];
            }

            var tmp = GetTroopFormatData(formatSoldierCount);
            // The 0f fallbacks for a negative count or an empty layout are returned without being
            // cached.
            if (tmp == null)
            {
                return 0f;
            }
            if (tmp.HeroFormatList.Count <= 0 && tmp.SoldierFormatList.Count <= 0)
            {
                return 0f;
            }

            // The front unit is the one with the largest Position.y across heroes and soldiers.
            // Starting from float.MinValue lets any real y win; for example, a hero at y 2 and
            // soldiers at y 1 and -3 give 2.
            var first = float.MinValue;
            for (int i = 0; i < tmp.HeroFormatList.Count; i++)
            {
                var heroData = tmp.HeroFormatList[i];
                var yValue = heroData.Position.y;
                if (first < yValue)
                {
                    first = yValue;
                }
            }

            for (int i = 0; i < tmp.SoldierFormatList.Count; i++)
            {
                var soldierData = tmp.SoldierFormatList[i];
                var yValue = soldierData.Position.y;
                if (first < yValue)
                {
                    first = yValue;
                }
            }
            _runtimeCacheFirstZValue.Add(formatSoldierCount, first);
            return first;
        }

        public float GetLastUnitZValue(int formatSoldierCount)
        {
            if (_runtimeCacheLastZValue.ContainsKey(formatSoldierCount))
            {
                return _runtimeCacheLastZValue[formatSoldierCount];
            }

            var tmp = GetTroopFormatData(formatSoldierCount);
            if (tmp == null)
            {
                return 0f;
            }
            if (tmp.HeroFormatList.Count <= 0 && tmp.SoldierFormatList.Count <= 0)
            {
                return 0f;
            }

            // Mirrors GetFirstUnitZValue but takes the smallest Position.y instead, so the same
            // slots give -3.
            var last = float.MaxValue;
            for (int i = 0; i < tmp.HeroFormatList.Count; i++)
            {
                var heroData = tmp.HeroFormatList[i];
                var yValue = heroData.Position.y;
                if (last > yValue)
                {
                    last = yValue;
                }
            }

            for (int i = 0; i < tmp.SoldierFormatList.Count; i++)
            {
                var soldierData = tmp.SoldierFormatList[i];
                var yValue = soldierData.Position.y;
                if (last > yValue)
                {
                    last = yValue;
                }
            }

            _runtimeCacheLastZValue.Add(formatSoldierCount, last);
            return last;
        }

        /// <summary>
        /// Adding a group cannot push any avatar's Group index out of range, so no check runs here.
        /// </summary>
        public void AddGroupFormatData()
        {
            GroupFormatList.Add(new GroupFormatData());
        }

        public bool RemoveGroupFormatData()
        {
            // The last group is never removed, which keeps index 0 valid for the reset done in
            // CheckGroupFormatData.
            if (GroupFormatList.Count <= 1)
            {
                return false;
            }

            // Groups are removed only from the end. With three groups, removing one leaves two,
            // and any avatar whose Group was 2 is reset to 0 by the check below.
            GroupFormatList.RemoveAt(GroupFormatList.Count - 1);
            CheckGroupFormatData();
            return true;
        }

        private void CheckGroupFormatData()
        {
            for (int i = 0; i < TroopFormatList.Count; i++)
            {
                TroopFormatList[i].CheckGroupFormatData(GroupFormatList.Count);
            }
        }

        /// <summary>
        /// Copies settings from another profile. The lists end up holding the same TroopFormatData
        /// and GroupFormatData objects as formatProfile, since these are classes and AddRange
        /// copies references, so later edits to an entry show in both profiles.
        /// </summary>
        public void UpdateData(FormatProfile formatProfile)
        {
            IsBoat = formatProfile.IsBoat;
            IsLod = formatProfile.IsLod;
            HeroMaxCount = formatProfile.HeroMaxCount;
            SoldierMaxCount = formatProfile.SoldierMaxCount;

            // Troop
            TroopFormatList.Clear();
            TroopFormatList.AddRange(formatProfile.TroopFormatList);
            // Group
            GroupFormatList.Clear();
            GroupFormatList.AddRange(formatProfile.GroupFormatList);

            ZOffset = formatProfile.ZOffset;
        }
    }

    [Serializable]
    public class TroopFormatData
    {
        public static readonly AvatarFormatData AvatarFormatDefault = new AvatarFormatData();

        public List<AvatarFormatData> HeroFormatList = new List<AvatarFormatData>();
        public List<AvatarFormatData> SoldierFormatList = new List<AvatarFormatData>();

        public void CountModify(int heroCount, int soldierCount)
        {
            //变更HeroList
            var tmpCount = heroCount;
            // Trims from or appends to the end until the hero list length equals heroCount, so
            // existing slots keep their positions and groups. For example, 5 slots and a target of
            // 3 removes the last two.
            while (HeroFormatList.Count != tmpCount)
            {
                if (HeroFormatList.Count > tmpCount)
                {
                    HeroFormatList.RemoveAt(HeroFormatList.Count - 1);
                }
                else
                {
                    HeroFormatList.Add(new AvatarFormatData());
                }
            }
            //变更SoldierList
            tmpCount = soldierCount;
            while (SoldierFormatList.Count != tmpCount)
            {
                if (SoldierFormatList.Count > tmpCount)
                {
                    SoldierFormatList.RemoveAt(SoldierFormatList.Count - 1);
                }
                else
                {
                    SoldierFormatList.Add(new AvatarFormatData());
                }
            }
        }

        public AvatarFormatData GetAvatarFormatData(bool isHero, int avatarIndex)
        {
            if (isHero)
            {
                // isHero selects the hero or soldier list, and an index outside that list returns
                // null.
                if (avatarIndex < HeroFormatList.Count && avatarIndex >= 0)
                {
                    return HeroFormatList[avatarIndex];
                }
            }
            else
            {
                if (avatarIndex < SoldierFormatList.Count && avatarIndex >= 0)
                {
                    return SoldierFormatList[avatarIndex];
                }
            }

            return null;
        }

        //检查GroupFormatData的合理性
        public void CheckGroupFormatData(int groupCount)
        {
            for (int i = 0; i < HeroFormatList.Count; i++)
            {
                var heroFormatData = HeroFormatList[i];
                // Null entries are skipped, and any slot whose Group is at or beyond groupCount is
                // moved to group 0.
                if (heroFormatData != null && heroFormatData.Group >= groupCount)
                {
                    heroFormatData.Group = 0;
                }
            }
            for (int i = 0; i < SoldierFormatList.Count; i++)
            {
                var soldierFormatData = SoldierFormatList[i];
                if (soldierFormatData != null && soldierFormatData.Group >= groupCount)
                {
                    soldierFormatData.Group = 0;
                }
            }
        }
    }

    [Serializable]
    public class GroupFormatData
    {
        public float SpeedRate = 1f;

        public void SetData(GroupFormatData target)
        {
            SpeedRate = target.SpeedRate;
        }

        public void Reset()
        {
            SpeedRate = 1f;
        }
    }

    [Serializable]
    public class AvatarFormatData
    {
        /// <summary>
        /// GetFirstUnitZValue and GetLastUnitZValue read this vector's y component as the slot's
        /// depth.
        /// </summary>
        public Vector2 Position;
        public int Group = 0;
        public void SetData(AvatarFormatData target)
        {
            Position = target.Position;
            Group = target.Group;
        }

        public void Reset()
        {
            Position = Vector2.zero;
            Group = 0;
        }

        public Vector2 GetPositionWithOffset(Vector2 offset)
        {
            return Position + offset;
        }
    }
}
