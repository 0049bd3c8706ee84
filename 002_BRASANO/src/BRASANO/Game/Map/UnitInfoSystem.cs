/*
 * Keeps the local user's player, guild and country IDs and a registry of unit info objects keyed
 * by ID. Both are reached through static methods that act on the single instance stored by
 * DoSystemInit. Before that init, every query returns false or null, and every setter, register
 * and remove call does nothing. The registry is held twice: a dictionary for lookup by ID and a
 * set for iteration. Each setter first updates the user info and then calls the matching change
 * callback on every registered unit.
 */
using System.Collections.Generic;
using UnityEngine;

using CommonUtility;

namespace BRASANO.Game.Map
{
    public class UnitInfoSystem : ISubClientSystem
    {
        /// <summary>
        /// Set by DoSystemInit. A later init on another object sends all static calls to that
        /// object instead.
        /// </summary>
        private static UnitInfoSystem _instance = null;
        private Dictionary<ulong, UnitInfoBase> _idToUnitInfoDict = null;
        private UserInfo _userInfo;
        /// <summary>
        /// Holds the same units as the dictionary's values and is the collection the setters
        /// iterate.
        /// </summary>
        private HashSet<UnitInfoBase> _unitInfos = new HashSet<UnitInfoBase>();

        protected override void DoSystemInit(object initData)
        {
            _instance = this;
            _idToUnitInfoDict = new Dictionary<ulong, UnitInfoBase>();
            _userInfo = new UserInfo();
        }

        public override void EnterFlow(ClientSystemFlow flow)
        {
        }

        public static bool CheckIsSelf(ulong playerId)
        {
            // 對參數playerId進行驗證不是否為主角
            if (_instance == null)
            {
                return false;
            }

            return _instance._userInfo.IsSelf(playerId);
        }

        /// <summary>
        /// Returns true only in two cases: the target is a player info whose ID is the local
        /// player's, or a guild info whose guild ID is the local guild. A null target, any other
        /// type, or a missing instance gives false. A target that implements both interfaces is
        /// checked as a player first.
        /// </summary>
        public static bool CheckIsEnemyByTargetInfo(IUnitInfo targetUnitInfo)
        {
            // 對參數走訪模式(targetUnitInfo)並藉由繼承關係判定是否主角成員 用於判定主角與其他玩家是否處於敵對狀態
            if (_instance == null)
            {
                return false;
            }

            if (targetUnitInfo == null)
            {
                return false;
            }

            if (targetUnitInfo is IUnitPlayerInfo targetPlayerInfo && CheckIsSelf(targetPlayerInfo.PlayerId))
            {
                return true;
            }

            if (targetUnitInfo is IUnitGuildInfo targetGuildInfo && CheckIsInSelfGuild(targetGuildInfo.GuildId))
            {
                return true;
            }

            return false;
        }

        public static bool CheckIsInSelfGuild(uint guildId)
        {
            if (_instance == null)
            {
                return false;
            }

            return _instance._userInfo.IsInSelfGuild(guildId);
        }

        public static bool CheckIsInSelfCountry(uint countryId)
        {
            if (_instance == null)
            {
                return false;
            }

            return _instance._userInfo.IsInSelfCountry(countryId);
        }

        /// <summary>
        /// 初始化使用者資訊
        /// </summary>
        /// <param name="characterId"> 角色ID </param>
        /// <param name="guildId"> 公會ID </param>
        /// <param name="countryId"> 國家ID </param>
        public static void InitUserInfo(ulong characterId, uint guildId, uint countryId)
        {
            // Order matters to listeners. Units receive three callbacks in turn, and during the
            // player callback the guild and country still hold their previous values.
            SetPlayerInfo(characterId);
            SetGuildInfo(guildId);
            SetCountryInfo(countryId);
        }

        /// <summary>
        /// 設定使用者國家資訊
        /// </summary>
        /// <param name="countryId"> 國家ID </param>
        public static void SetCountryInfo(uint countryId)
        {
            if (_instance == null)
            {
                return;
            }

            // Copy, change and write back, so the new value sticks even if UserInfo is a value
            // type.
            var userInfo = _instance._userInfo;
            userInfo.CountyId = countryId;
            _instance._userInfo = userInfo;

            // Callbacks must not register or remove units here, because changing a HashSet while
            // it is being enumerated throws InvalidOperationException.
            foreach (UnitInfoBase unitInfo in _instance._unitInfos)
            {
                unitInfo.OnSelfCountryInfoChange();
            }
        }

        /// <summary>
        /// 設定使用者角色id資訊
        /// </summary>
        /// <param name="playerId"> 角色ID </param>
        public static void SetPlayerInfo(ulong playerId)
        {
            if (_instance == null)
            {
                return;
            }

            var userInfo = _instance._userInfo;
            userInfo.PlayerId = playerId;
            _instance._userInfo = userInfo;

            foreach (UnitInfoBase unitInfo in _instance._unitInfos)
            {
                unitInfo.OnSelfPlayerInfoChange();
            }
        }

        /// <summary>
        /// 設定使用者公會資訊
        /// </summary>
        /// <param name="guildId"> 公會ID </param>
        public static void SetGuildInfo(uint guildId)
        {
            if (_instance == null)
            {
                return;
            }

            var userInfo = _instance._userInfo;
            userInfo.GuildId = guildId;
            _instance._userInfo = userInfo;

            foreach (UnitInfoBase unitInfo in _instance._unitInfos)
            {
                unitInfo.OnSelfGuildInfoChange();
            }
        }

        /// <summary>
        /// 註冊相關聯訊息資料
        /// </summary>
        public static void RegisterUnitInfo(UnitInfoBase info)
        {
            if (_instance == null)
            {
                return;
            }

            // Attach runs for every registered info, including one that replaces an existing
            // entry.
            info.Attach();

            if (!_instance._idToUnitInfoDict.ContainsKey(info.Id))
            {
                _instance._idToUnitInfoDict.Add(info.Id, info);
                _instance._unitInfos.Add(info);
                return;
            }
     
            // When the ID is already present, the earlier object leaves the set and the new one
            // takes its slot in both collections. Registering A with Id 7 and then B with Id 7
            // leaves only B in the set, with dict[7] = B.
            UnitInfoBase oldUnitInfo = _instance._idToUnitInfoDict[info.Id];
            if (oldUnitInfo != null)
            {
                _instance._unitInfos.Remove(oldUnitInfo);
            }

            _instance._idToUnitInfoDict[info.Id] = info;
            _instance._unitInfos.Add(info);
        }

        /// <summary>
        /// 移除相關聯訊息資料
        /// </summary>
        public static void RemoveUnitInfo(ulong id)
        {
            if (_instance == null)
            {
                return;
            }

            UnitInfoBase outUnitInfo;
            if (_instance._idToUnitInfoDict.TryGetValue(id, out outUnitInfo))
            {
                // Unknown IDs are ignored. A found unit is detached before it leaves both
                // collections.
                outUnitInfo.Detach();
                _instance._idToUnitInfoDict.Remove(id);
                _instance._unitInfos.Remove(outUnitInfo);
            }
        }

        /// <summary>
        /// 用ID取得UnitInfo
        /// </summary> 
        /// <returns>UnitInfo</returns>
        public static UnitInfoBase GetUnitInfoById(ulong Id)
        {
            if (_instance == null)
            {
                return null;
            }

            UnitInfoBase outUnitInfo;
            // Returns null both for an unknown ID and before init, so callers cannot tell these
            // two cases apart.
            if (_instance._idToUnitInfoDict.TryGetValue(Id, out outUnitInfo))
            {
                return outUnitInfo;
            }

            return null;
        }
    }
}
