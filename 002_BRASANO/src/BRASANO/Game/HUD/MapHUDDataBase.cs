/*
 * Data side of the HUD binding. HUDDataTypeMapping turns property names into integer ids;
 * PropertyChangeDeliverBase keeps named change handlers and raises an event carrying that id
 * whenever a property setter changes its value; MapHUDDataBase defines the common map unit
 * properties (id, state, relation, name, guild, position, selection, battle) on top of it. HUDs
 * register a handler under a key and receive the ids, which MapHUDBase then reacts to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CommonUtility;
using BRASANO.Game.Map;
using UnityEngine;
using Debug = CommonUtility.Debug;

namespace BRASANO.Game.HUD
{
    public static class HUDDataTypeMapping
    {
        /// <summary>
        /// Keys must equal property names exactly, because SetField passes the calling property's
        /// name through CallerMemberName and RefreshAllHUD passes reflected names. Ids are mostly
        /// grouped in numbered ranges by topic; a duplicate key would throw when the class is first
        /// used, and "Error" is the fallback looked up for unknown names.
        /// </summary>
        public static readonly Dictionary<string, int> _nameToPropertyId = new Dictionary<string, int>
        {
            // 基础数据
            { "Error", 0 },
            { "Id", 1 },
            { "State", 2 },
            { "RelationType",3 },
            { "Name",4 },
            { "GuildName",5 },
            { "Position",6 },
            // 英雄和军队
            {"MainHeroSettingId", 1000},
            {"MainHeroSettingName",1001},
            { "IsAlive", 1002 },
            { "TroopHpPercentage", 1003 },
            { "AngerPercentage", 1004 },
            { "TroopAliveCount", 1005 },
            { "PathRemainingTime", 1006 },
            { "TroopTargetPurpose", 1007 },
            { "IsSelected", 7 },
            { "IsInBattle", 8 },
            { "IsQuestStage", 1008 },
            { "UICameraForward", 1009 },
            { "CastSkillHeroId",1010},
            { "IsActiveTakingSkill",1011},
            { "IsPlayLoseAnim",1012},
            {"IsZoneWarring",1013},
            // 城池或据点
            { "CastleLevel", 2000 },
            { "Country", 2001 },
            { "EmpirePosition", 2002 },
            { "CountryPosition", 2003 },
            { "GuildFlagType", 2004 },
            { "GuildFlagColor", 2005 },
            { "GuildFlagBackgroundColor", 2006 },
            { "AvatarIconId", 2007 },
            { "AvatarFrameId", 2008 },
            { "CurCharacterTitleId", 2012 },
            { "IsSelfInHelder", 2009 },
            { "HelderMainHeroId", 2010 },
            { "IsGuildLeader", 2011 },
            // 据点
            { "CityLevel", 4000 },
            { "IsProtected", 4001 },
            { "SiegeShowTime", 4002 },
            { "CityStar", 4003 },
            //资源
            { "ResourceLevel", 5000 },
            // 资源点
            { "ResourceHoldId", 5001 },
             // 行军
            { "RallyStatus", 6000 },
            { "HeroId", 7000 },
            // 采集
            { "CollectHoldId", 8000 },
            { "CollectRemainTime", 8001 },
            // 探索洞穴
            { "CaveScoutTimePrecent", 9000 },
            { "CaveHoldId", 9001 },
            // 世界boss
            {"IsWorldBoss",3001},

            // 战争信息
            { "IsAttackingTarget",10000},
            { "TargetPosition",10001},
            { "IsUnderAttack",11000},
            { "AttackerPosition",11001},
            {"BunkerLevel",12000},
            
            // 军队信息
            { "ArmyInfoDisplayType",13000}, // 军队信息类型
            { "ArmyLevel",13001}, // 军队等级
            { "ArmyTeamTitle",13002}, // 军队队伍类型
            { "ArmyIconName",13003}, // 军队图标名称
            { "HasFirstOccupied", 4004 }, //是否有主导进度
            // 战场
            {"IsInBattlefield",14000},
            {"Points",14001},
            {"IsWalledCity",14002},
            {"CurrentOccupationDuration",14004},
            {"BrivarioOccupationDuration",14005},
            {"CaoOccupationDuration",14006},
            {"BrivarioGuildFlagType",14007},
            {"BrivarioGuildFlagColor",14008},
            {"BrivarioGuildFlagBackgroundColor",14012},
            {"CaoGuildFlagType",14009},
            {"CaoGuildFlagColor",14010},
            {"CaoGuildFlagBackgroundColor",14013},
            {"IsRunning",14011},
            {"ScoreHasSent",14014},
            {"WarAndProtectionVisible",15000},
        };

        public static int GetHUDDataPropertyId(string propertyName)
        {
            // Example: "Position" gives 6; an unknown name such as "Foo" logs an error and returns
            // 0.
            if (_nameToPropertyId.TryGetValue(propertyName, out var findId))
            {
                return findId;
            }
            
            Debug.LogError("Error : Property " + propertyName + " not in Dict to Id");
            return _nameToPropertyId["Error"];
        }
    }
    public abstract class PropertyChangeDeliverBase : INotifyPropertyChanged
    {
        /// <summary>
        /// One handler per key; the same handlers are also kept in _propertyChangedEventList in
        /// registration order, from which the event is rebuilt.
        /// </summary>
        private Dictionary<string, PropertyChangedEventHandler> _nameToPropertyChangedEvent = new Dictionary<string, PropertyChangedEventHandler>();
        private List<PropertyChangedEventHandler> _propertyChangedEventList = new List<PropertyChangedEventHandler>();
        public event PropertyChangedEventHandler PropertyChangedEvent;

        public void RegisterPropertyMonitor(string nameKey, PropertyChangedEventHandler handler)
        {
            if (_nameToPropertyChangedEvent.ContainsKey(nameKey))
            {
                // Re-registering a key drops its old handler from the list, so the event does not
                // call both.
                _propertyChangedEventList.Remove(_nameToPropertyChangedEvent[nameKey]);
                _nameToPropertyChangedEvent[nameKey] = handler;
            }
            else
            {
                _nameToPropertyChangedEvent.Add(nameKey, handler);
            }
            _propertyChangedEventList.Add(handler);
            ResetPropertyChangeEvent();
        }

        public void RemovePropertyMonitor(string nameKey, PropertyChangedEventHandler handler)
        {
            if (_nameToPropertyChangedEvent.ContainsKey(nameKey))
            {
                _nameToPropertyChangedEvent.Remove(nameKey);
            }
            // The handler is removed from the list even if the key was unknown; List.Remove takes
            // out its first equal occurrence.
            _propertyChangedEventList.Remove(handler);
            ResetPropertyChangeEvent();
        }

        private void ResetPropertyChangeEvent()
        {
            // The event is rebuilt from scratch after each change to the list, so its invocation
            // order follows the list and null handlers are left out.
            PropertyChangedEvent = null;
            var count = _propertyChangedEventList.Count;
            for (var i = 0; i < count; i++)
            {
                var temp = _propertyChangedEventList[i];
                if (temp == null)
                {
                    continue;
                }
                PropertyChangedEvent += temp;
            }
        }

        protected bool SetField<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // No event fires when the value is unchanged. Example: setting IsSelected to true when
            // it is false stores it, maps "IsSelected" to 7, raises the event with PropertyId 7
            // and returns true; setting it to true again returns false.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            OnPropertyChanged(_propertyNameToId.Invoke(propertyName));
            return true;
        }
        
        protected virtual void OnPropertyChanged(int propertyId)
        {
            PropertyChangedEvent?.Invoke(this, new PropertyChangedEventArgs(propertyId));
        }

        /// <summary>
        /// Each subclass supplies how a property name becomes an id.
        /// </summary>
        protected abstract Func<string, int> _propertyNameToId { get; }
    }
    public abstract class MapHUDDataBase : PropertyChangeDeliverBase, ICommonMapHUDData
    {
        private ulong _id;
        private UnitRelationType _relationType;
        private UnitStateType _state;
        private string _name;
        private string _guildName;
        private Vector3 _position;
        private bool _isSelected;
        private bool _isInBattle;

        /// <summary>
        /// Created once per instance and returned on every read of _propertyNameToId.
        /// </summary>
        private readonly Func<string, int> _getHUDDataPropertyId = HUDDataTypeMapping.GetHUDDataPropertyId;

        protected override Func<string, int> _propertyNameToId => _getHUDDataPropertyId;

        public abstract void InitByInfo(IUnitInfo Info);

        /// <summary>
        /// Each setter goes through SetField, so assigning a new value notifies every registered
        /// handler with the property's mapped id.
        /// </summary>
        public ulong Id 
        {
            get => _id;
            set => SetField(ref _id, value);
        }
        
        public UnitRelationType RelationType 
        {
            get => _relationType;
            set => SetField(ref _relationType, value);
        }
        
        public UnitStateType State
        {
            get => _state;
            set => SetField(ref _state, value);
        }
        
        public string Name 
        {
            get => _name;
            set => SetField(ref _name, value);
        }
        
        public string GuildName
        {
            get => _guildName;
            set => SetField(ref _guildName, value);
        }
        
        public Vector3 Position 
        {
            get => _position;
            set => SetField(ref _position, value);
        }
        
        public bool IsSelected 
        {
            get => _isSelected;
            set => SetField(ref _isSelected, value);
        }

        public bool IsInBattle
        {
            get => _isInBattle;
            set => SetField(ref _isInBattle, value);
        }
        
        public virtual HUDCreateRule GetHUDCreateRule()
        {
            // Default rule; subclasses may override it to choose another HUDCreateRule value.
            return HUDCreateRule.Ignorable;
        }
    }

    /// <summary>
    /// Carries the integer property id instead of a name, so receivers compare ids rather than
    /// strings.
    /// </summary>
    public struct PropertyChangedEventArgs
    {
        public PropertyChangedEventArgs(int propertyId)
        {
            PropertyId = propertyId;
        }
        public Int32 PropertyId { get; }
    }
}
