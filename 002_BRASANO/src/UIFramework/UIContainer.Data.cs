/*
 * Defines the payload objects passed to UI windows through IUIData, plus the personal and guild
 * map-marker models that tell observers when they change. Most payload classes are filled only by
 * their constructors. Each constructor picks a display mode and leaves unrelated fields at their
 * defaults, and windows read the values back through properties or getter methods. MarkerData and
 * GuildMarkerData copy server protobuf messages into plain fields and call NotifyAll after each
 * Update. MarkerList owns the personal markers and keeps a cached subset, filtered by the last
 * type asked for, which its add, remove and update methods keep in step.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.WellKnownTypes;
using Main;
using Main.Game.Common;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

namespace UIFramework
{
    /// <summary>
    /// Carries the address for a browser window; the field starts empty and the constructor
    /// replaces it with the caller's value.
    /// </summary>
    public class UIMarsLocalWebBrowserData : IUIData
    {
        public string Url = string.Empty;
        
        public UIMarsLocalWebBrowserData(string url)
        {
            Url = url;
        }
    }
    
    /// <summary>
    /// Payload for a system dialog with either two buttons or a single confirm button; the chosen
    /// constructor fixes WindowsType and which callback slot is filled.
    /// </summary>
    public class UISystemWindowsData : IUIData
    {
        public UISystemWIndowsType WindowsType { get; private set; }
        public string Title { get; private set; }
        public string Context { get; private set; }
        public string Confirm { get; private set; }
        public string Cancel { get; private set; }
        public Action<UISystemWindowsActionType> Callback { get; private set; }

        public Action<UISystemWindowsActionType, bool> CallbackWithBoolean { get; private set; }

        public Action<string> HyperLinkCallback { get; private set; }

        /// <summary>
        /// True only when the (action, bool) callback constructor was used, as it is the only one
        /// that sets CallbackWithBoolean.
        /// </summary>
        public bool NeedShowDontRemindTick => CallbackWithBoolean != null;

        public bool CanClose { get; private set; }

        /// <summary>
        /// Two-button form with a plain callback; CallbackWithBoolean stays null, so
        /// NeedShowDontRemindTick is false. CanClose defaults to true.
        /// </summary>
        public UISystemWindowsData(string title, string content, string confirm, string cancel, Action<UISystemWindowsActionType> callback,bool canClose = true)
        {
            Title = title;
            Context = content;
            Callback = callback;
            Confirm = confirm;
            Cancel = cancel;
            WindowsType = UISystemWIndowsType.YesOrNo;
            CanClose = canClose;
        }
        
        /// <summary>
        /// Two-button form whose callback also receives the tick-box state; Callback stays null.
        /// </summary>
        public UISystemWindowsData(string title, string content, string confirm, string cancel, Action<UISystemWindowsActionType, bool> callback,bool canClose = true)
        {
            Title = title;
            Context = content;
            CallbackWithBoolean = callback;
            Confirm = confirm;
            Cancel = cancel;
            WindowsType = UISystemWIndowsType.YesOrNo;
            CanClose = canClose;
        }

        /// <summary>
        /// Single-button form: Cancel is left null and WindowsType becomes Confirm.
        /// </summary>
        public UISystemWindowsData(string title, string content, string confirm, Action<UISystemWindowsActionType> callback,bool canClose = true)
        {
            Title = title;
            Context = content;
            Callback = callback;
            Confirm = confirm;
            WindowsType = UISystemWIndowsType.Confirm;
            CanClose = canClose;
        }

        /// <summary>
        /// No constructor takes a hyperlink handler, so HyperLinkCallback stays null until this is
        /// called after construction.
        /// </summary>
        public void SetHyperLinkCallback(Action<string> callback)
        {
            HyperLinkCallback = callback;
        }
        /// <summary>
        /// Calls whichever callback is set and skips the unset one through null-conditional calls;
        /// since each constructor fills only one slot, one callback fires, and only the boolean
        /// variant sees dontRemindMeToday.
        /// </summary>
        public void InvokeCallBack(UISystemWindowsActionType uiSystemWindowsActionType, bool dontRemindMeToday)
        {
            Callback?.Invoke(uiSystemWindowsActionType);
            CallbackWithBoolean?.Invoke(uiSystemWindowsActionType, dontRemindMeToday);
        }
    }

    /// <summary>
    /// Payload for notification popups; NotifyType picks the presentation, and each constructor
    /// fills only the fields that type reads, leaving the rest at defaults such as null lists, zero
    /// levels and a default Color.
    /// </summary>
    public class UINotifyWindowsData : IUIData
    {
        public UINotifyWindowsType NotifyType { get; private set; }
        public List<string> Messages { get; private set; }
        public bool IsForcedDisplay { get; private set; }
        public string Text { get; private set; }
        public IUIData GuildFlagData { get; private set; }

        public uint VipLevel { get; private set; }

        public uint TechId { get; private set; }
        public string MemberName { get; private set; }
        /// <summary>
        /// Starts true; only the plain text constructor and the guild-city constructor set it to
        /// false.
        /// </summary>
        public bool IsIgnoreTeach { get; private set; } = true;
        public bool IsWarningNeeded { get; private set; }
        public Color WarningLightColor { get; private set; }
        public uint CastleLevel { get; private set; }
        public uint FlagType { get; private set; }
        public uint FlagColor { get; private set; }
        public uint FlagBackgroundColor { get; private set; }
        
        public List<UIItemSimpleData> RewardDatas { get; private set; }

        /// <summary>
        /// Marquee form: text plus a guild flag payload.
        /// </summary>
        public UINotifyWindowsData(string txt, IUIData guildFlagData)
        {
            Text = txt;
            GuildFlagData = guildFlagData;
            NotifyType = UINotifyWindowsType.Marquee;
        }
        /// <summary>
        /// List form; the type defaults to Notify and IsForcedDisplay is stored as given.
        /// </summary>
        public UINotifyWindowsData(List<string> messags, bool isForcedDisplay, UINotifyWindowsType uINotifyWindowsType = UINotifyWindowsType.Notify)
        {
            Messages = messags;
            IsForcedDisplay = isForcedDisplay;
            NotifyType = uINotifyWindowsType;
        }
        public UINotifyWindowsData(string txt, UINotifyWindowsType uINotifyWindowsType = UINotifyWindowsType.Notify)
        {
            Text = txt;
            NotifyType = uINotifyWindowsType;
            IsIgnoreTeach = false;
        }

        public UINotifyWindowsData(string txt, List<UIItemSimpleData> rewardDatas, UINotifyWindowsType type)
        {
            Text = txt;
            RewardDatas = rewardDatas;
            NotifyType = type;
        }

        /// <summary>
        /// The same level argument lands in VipLevel for Vip and in CastleLevel for CastleLevel,
        /// and is dropped for any other type, which then keeps only NotifyType. Example: (Vip, 5)
        /// gives VipLevel 5 and CastleLevel 0.
        /// </summary>
        public UINotifyWindowsData(UINotifyWindowsType type, uint level, uint id = 0)
        {
            if (type == UINotifyWindowsType.Vip)
            {
                VipLevel = level;
            }
            else if (type == UINotifyWindowsType.CastleLevel)
            {
                CastleLevel = level;
            }
            NotifyType = type;
        }

        public UINotifyWindowsData(UINotifyWindowsType type)
        {
            NotifyType = type;
        }

        /// <summary>
        /// Guild tech activation form; the type is fixed to GuildTechActive.
        /// </summary>
        public UINotifyWindowsData(string memberName, uint techId)
        {
            TechId = techId;
            MemberName = memberName;
            NotifyType = UINotifyWindowsType.GuildTechActive;
        }

        /// <summary>
        /// Warning form: stores whether the warning light is needed and its colour.
        /// </summary>
        public UINotifyWindowsData(bool isWarningNeeded, Color color)
        {
            IsWarningNeeded = isWarningNeeded;
            WarningLightColor = color;
            NotifyType = UINotifyWindowsType.Warning;
        }

        /// <summary>
        /// Guild city form carrying the text and three flag appearance values as raw numbers.
        /// </summary>
        public UINotifyWindowsData(string txt, uint flagType, uint flagColor, uint flagBackgroundColor)
        {
            Text = txt;
            FlagType = flagType;
            FlagColor = flagColor;
            FlagBackgroundColor = flagBackgroundColor;
            NotifyType = UINotifyWindowsType.GuildCity;
            IsIgnoreTeach = false;
        }
    }
    
    /// <summary>
    /// Wraps several particle emissions so they can be passed as one payload; the list is stored by
    /// reference.
    /// </summary>
    public class UIParticleEmitDatas : IUIData
    {
        public List<UIParticleEmitData> ParticleEmitDatas;

        public UIParticleEmitDatas(List<UIParticleEmitData> resourceEmitDatas)
        {
            ParticleEmitDatas = resourceEmitDatas;
        }
    }
    
    

    /// <summary>
    /// Describes one particle emission; ParticleTpye decides which of the fields are meaningful.
    /// </summary>
    public class UIParticleEmitData : IUIData
    {
        public enum UIParticleTpye
        {
            Resource,
            BattlePower,
            Mark,
            Wine,
            GetItem
        }

        public UIParticleTpye ParticleTpye;
        public Vector3 StartPosition;
        public Vector3 EndPosition;
        public Main_TableDefine.ResourceId ResourceId;
        public long ResourceAmount;
        public string ImagePath;
        public Sprite ImageSprite;
        public Vector2 ImageSize;
        public int EmitCount;
        public uint Param;
        public string PlayEvent;

        /// <summary>
        /// Resource form: sets ResourceId and amount, while EndPosition, EmitCount and the image
        /// fields stay at their defaults.
        /// </summary>
        public UIParticleEmitData(Main_TableDefine.ResourceId resourceId, Vector3 startPosition, long amount)
        {
            ParticleTpye = UIParticleTpye.Resource;
            ResourceId = resourceId;
            StartPosition = startPosition;
            ResourceAmount = amount;
        }
        /// <summary>
        /// Generic form for any particle type: only the start position and EmitCount are set.
        /// </summary>
        public UIParticleEmitData(UIParticleTpye particleTpye, Vector3 startPosition, int emitCount)
        {
            ParticleTpye = particleTpye;
            StartPosition = startPosition;
            EmitCount = emitCount;
        }
        /// <summary>
        /// Mark form with a sprite moving from start to end; playEvent is optional and stays null
        /// when omitted.
        /// </summary>
        public UIParticleEmitData(Sprite sprite, Vector2 imageSize, Vector3 startPosition, Vector3 endPosition, int emitCount, string playEvent = null)
        {
            ParticleTpye = UIParticleTpye.Mark;
            StartPosition = startPosition;
            EndPosition = endPosition;
            ImageSize = imageSize;
            EmitCount = emitCount;
            ImageSprite = sprite;
            PlayEvent = playEvent;
        }

    }
    
    /// <summary>
    /// Payload for a transition screen, with TransitIn picking the direction and CallBack
    /// collecting handlers.
    /// </summary>
    public class UITransitionData : IUIData
    {
        public Action CallBack { get; private set; }
        public bool TransitIn { get; private set; }

        public UITransitionData(bool transitIn)
        {
            TransitIn = transitIn;
        }

        /// <summary>
        /// Combines handlers with +=, so several can be attached and all run in the order added
        /// when the delegate is invoked; adding to a null delegate just stores the first handler.
        /// </summary>
        public void AddCallBack(Action callback)
        {
            CallBack += callback;
        }
    }

    /// <summary>
    /// Payload for tooltips; all state is private and read through getters, several of which return
    /// the same _dataId or _value under different names depending on what kind of tip reads it.
    /// </summary>
    public class UITipData : IUIData
    {
        private RectTransform _targetRect;
        private Main_TableDefine.RewardType _rewardType;
        private TipDir _direction;
        private bool _showAmount;
        private int _dataId;
        private object _value;
        private bool _useTiny;
        private Vector3 _targetVector;
        
        /// <summary>
        /// Full form; every setting except the target vector has a default, for example direction
        /// down and no reward type.
        /// </summary>
        public UITipData(RectTransform rect, TipDir tipDir = TipDir.down, 
             Main_TableDefine.RewardType rewardType = Main_TableDefine.RewardType.None , bool showAmount = false, int dataId = 0, object value = null, bool useTiny = false)
        {
            _targetRect = rect;
            _direction = tipDir;
            _rewardType = rewardType;
            _showAmount = showAmount;
            _dataId = dataId;
            _value = value;
            _useTiny = useTiny;
        }

        /// <summary>
        /// Leaves _rewardType at the enum's zero value and _useTiny false.
        /// </summary>
        public UITipData(RectTransform rect,int dataId, bool showAmount, TipDir tipDir, object value)
        {
            _targetRect = rect;
            _dataId = dataId;
            _showAmount = showAmount;
            _direction = tipDir;
            _value = value;
        }
        
        

        public UITipData(RectTransform rect,int dataId, Main_TableDefine.RewardType rewardType, bool showAmount, TipDir tipDir, object value)
        {
            _targetRect = rect;
            _dataId = dataId;
            _rewardType = rewardType;
            _showAmount = showAmount;
            _direction = tipDir;
            _value = value;
        }
        
        /// <summary>
        /// Id only: the rect is null, direction and reward type are their zero values, and _value
        /// is null.
        /// </summary>
        public UITipData(int dataId)
        {
            _dataId = dataId;
        }

        public UITipData(RectTransform rect,int dataId, TipDir tipDir)
        {
            _dataId = dataId;
            _targetRect = rect;
            _direction = tipDir;
        }

        /// <summary>
        /// Positions the tip from a vector instead of a rect; _targetRect stays null and _dataId is
        /// 0.
        /// </summary>
        public UITipData(Vector3 vector, object value)
        {
            _targetVector = vector;
            _value = value;
        }

        public RectTransform GetTargetRect()
        {
            return _targetRect;
        }

        public TipDir GetDirection()
        {
            return _direction;
        }

        public Main_TableDefine.RewardType GetRewardType()
        {
            return _rewardType;
        }

        public int GetItemId()
        {
            return _dataId;
        }

        /// <summary>
        /// Parses the string form of _value, so any value whose ToString is an int works; 12L and
        /// "12" both give 12. A failed parse such as "1.5" logs an error and returns 0, because
        /// TryParse sets the out value to 0.
        /// </summary>
        public int GetItemAmount()
        {
            if (!int.TryParse(_value.ToString(), out int amount))
            {
                CommonUtility.Debug.LogError("ItemTipError: Amount Must Be Int");
            }
            return amount;
        }

        public bool NeedShowAmount()
        {
            return _showAmount;
        }

        public int GetSkillGroupId()
        {
            return _dataId;
        }

        /// <summary>
        /// Same parsing as GetItemAmount: the level comes from _value's text and becomes 0, with an
        /// error log, when that text is not an int.
        /// </summary>
        public int GetSkillLv()
        {
            if (!int.TryParse(_value.ToString(), out int amount))
            {
                CommonUtility.Debug.LogError("SkillTipError: SkillLv Must Be Int");
            }

            return amount;
        }

        public int GetHeroId()
        {
            return _dataId;
        }

        /// <summary>
        /// Returns the text form of _value, so non-string values come back as their ToString
        /// output.
        /// </summary>
        public string GetMessage()
        {
            return _value.ToString();
        }

        public int GetArmyId()
        {
            return _dataId;
        }

        public object GetValue()
        {
            return _value;
        }

        public int GetDataId()
        {
            return _dataId;
        }

        public Vector3 GetVector()
        {
            return _targetVector;
        }

        public bool IsTiny => _useTiny;
    }

    /// <summary>
    /// Maps tip types to the window name used to show them; each listed type maps to the same hero
    /// tip window.
    /// </summary>
    public class TipNameDict
    {
        /// <summary>
        /// Keyed by the enum cast to int; being static and read-only, one table is shared by all
        /// instances.
        /// </summary>
        private static readonly Dictionary<int, string> _tipNameDict =
            new Dictionary<int, string>()
            {
                [(int)UITipType.HeroFullStar] =           UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroBattlePower] =        UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroAmount] =             UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroRegeneration] =       UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroCareer] =             UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroAttackPower] =        UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroExp] =                UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.BroadConditionConsume] =             UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroFixedAttribute] =     UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroUltimate] =           UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroBasicAttack] =        UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroJobSkill] =           UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.HeroSkill] =              UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.Default] =                UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.InstitutionMaxLevel] =    UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.StrategyBattlePower] =    UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.TechSpeed] =              UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.TechCoin] =               UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.GuildTechMaxLevel] =      UINameConst.WndForm_Tip_Hero,
                [(int)UITipType.StageWarning] =                          UINameConst.WndForm_Tip_Hero
            };

        /// <summary>
        /// Looks up the window name; a type absent from the table gives an empty string rather than
        /// an exception, so callers can test for empty.
        /// </summary>
        public string this[UITipType type]
        {
            get
            {
                if (!_tipNameDict.TryGetValue((int)type, out string value))
                    return string.Empty;

                return value;
            }
        }
    }

    /// <summary>
    /// Plain map position payload; all fields are public and set by the caller.
    /// </summary>
    public class UIPositionData : IUIData
    {
        public int MapId;
        public float X;
        public float Y;
        public string Name;
    }

    /// <summary>
    /// One personal map marker; MarkerSerial identifies it and is set only by the constructor,
    /// while Update replaces the rest from a server message.
    /// </summary>
    public class MarkerData : INotifyCompareData
    {
        public uint MarkerSerial;
        public int MapId;
        public float X;
        public float Y;
        public string Description;
        public CommonDefine.PersonalMarkerType MarkerType;

        /// <summary>
        /// Copies the server data through Update, so observers are notified at construction as
        /// well.
        /// </summary>
        public MarkerData(uint markerSerial, Game.Protobuf.Types.M2CMarkerData m2CMarkerData)
        {
            MarkerSerial = markerSerial;
            Update(m2CMarkerData);
        }

        /// <summary>
        /// Overwrites every field except the serial, then calls NotifyAll; the marker type is a
        /// direct cast of the message's numeric type.
        /// </summary>
        public void Update(Game.Protobuf.Types.M2CMarkerData m2CMarkerData)
        {
            MapId = m2CMarkerData.MapId;
            X = m2CMarkerData.X;
            Y = m2CMarkerData.Y;
            Description = m2CMarkerData.Description;
            MarkerType = (CommonDefine.PersonalMarkerType)m2CMarkerData.Type;
            NotifyAll();
        }

        /// <summary>
        /// Compares the other marker's serial against this one, which orders markers by serial from
        /// high to low: for serials 3 and 7, the marker with 3 returns 7.CompareTo(3) = 1, so 3
        /// sorts after 7.
        /// </summary>
        public override int CompareTo(object other)
        {
            var markData = other as MarkerData;
            return markData.MarkerSerial.CompareTo(MarkerSerial);
            
        }
    }

    /// <summary>
    /// Holds the personal markers in insertion order, plus a cached list of those matching the type
    /// last passed to GetTypeMarker.
    /// </summary>
    public class MarkerList : INotifyData
    {
        private List<MarkerData> _allMarkers = new List<MarkerData>();
        private List<MarkerData> _currentTypeMarkers = new List<MarkerData>();
        
        /// <summary>
        /// Error means no type has been asked for yet; Clear puts it back so the next GetTypeMarker
        /// call rebuilds the cache.
        /// </summary>
        private CommonDefine.PersonalMarkerType _prevAskType = CommonDefine.PersonalMarkerType.Error;

        public int Count => _allMarkers.Count;
        public int CurrentTypeCount => _currentTypeMarkers.Count;
        public IReadOnlyList<MarkerData> AllMarkers => _allMarkers;

        /// <summary>
        /// Also appends to the cache when the marker's type matches the cached type, so a list
        /// already returned by GetTypeMarker grows without a rebuild; list observers are then
        /// notified.
        /// </summary>
        public void AddMarker(MarkerData markerData)
        {
            if (markerData.MarkerType == _prevAskType)
            {
                _currentTypeMarkers.Add(markerData);
            }
            _allMarkers.Add(markerData);
            NotifyAll();
        }
        
        /// <summary>
        /// Finds the first marker with this serial; when none exists, nothing changes and no
        /// notification is sent. The cached entry is removed before the main one, while the index
        /// still points at it.
        /// </summary>
        public void RemoveMarkerBySerial(uint markerSerial)
        {
            var index = _allMarkers.FindIndex(x => x.MarkerSerial == markerSerial);
            if (index >= 0)
            {
                if (_prevAskType == _allMarkers[index].MarkerType)
                {
                    _currentTypeMarkers.Remove(_allMarkers[index]);
                }
                _allMarkers.RemoveAt(index);
                NotifyAll();
            }
        }
        
        /// <summary>
        /// Takes the marker out of the cache before updating and puts it back only if its new type
        /// still matches, so a type change moves it in or out of the cached view. A marker that
        /// stays cached ends up last: cache [a, b, c] becomes [b, c, a] after updating a. The list
        /// sends no notification of its own; the marker's Update notifies the marker's observers.
        /// </summary>
        public void UpdateMarker(uint markerSerial, Game.Protobuf.Types.M2CMarkerData m2cMarker)
        {
            var index = _allMarkers.FindIndex(x => x.MarkerSerial == markerSerial);
            if (index >= 0)
            {
                if (_prevAskType == _allMarkers[index].MarkerType)
                {
                    _currentTypeMarkers.Remove(_allMarkers[index]);
                }
                _allMarkers[index].Update(m2cMarker);
                if (_prevAskType == _allMarkers[index].MarkerType)
                {
                    _currentTypeMarkers.Add(_allMarkers[index]);
                }
            }
        }

        /// <summary>
        /// Linear search by serial; returns null when absent.
        /// </summary>
        public MarkerData GetMarkerBySerial(uint serial)
        {
            var index = _allMarkers.FindIndex(x => x.MarkerSerial == serial);
            if (index >= 0)
            {
                return _allMarkers[index];
            }

            return null;
        }


        /// <summary>
        /// Indexes the markers in insertion order; out-of-range indexes, including negatives, give
        /// null instead of throwing.
        /// </summary>
        public MarkerData GetMarkerByIndex(int index)
        {
            if (_allMarkers.Count > index && index >= 0)
            {
                return _allMarkers[index];
            }

            return null;
        }
        
        /// <summary>
        /// Indexes the cached type list, which matches only the type last passed to GetTypeMarker;
        /// out-of-range gives null.
        /// </summary>
        public MarkerData GetCurrentTypeMarkerByIndex(int index)
        {
            if (_currentTypeMarkers.Count > index && index >= 0)
            {
                return _currentTypeMarkers[index];
            }

            return null;
        }
        
        /// <summary>
        /// Returns the first marker on the map whose coordinates equal x and y exactly as floats,
        /// or null; no tolerance is applied.
        /// </summary>
        public MarkerData FindMarkerAtPos(int mapId , float x, float y)
        {
            foreach (var markerData in _allMarkers)
            {
                if (markerData.MapId == mapId && markerData.X == x && markerData.Y == y)
                {
                    return markerData;
                }
            }

            return null;
        }

        /// <summary>
        /// 外面不要执行Remove 或者循环内移除
        /// </summary>
        [IFix.Core.IDTag(0)]
        public IReadOnlyList<MarkerData> GetTypeMarker(CommonDefine.PersonalMarkerType type)
        {
            // Rebuilds only when the type differs from the cached one; asking for the same type
            // again returns the same list instance without rescanning.
            if (type != _prevAskType)
            {
                _prevAskType = type;
                _currentTypeMarkers.Clear();
                foreach (var markerData in _allMarkers)
                {
                    if (markerData.MarkerType == type)
                    {
                        _currentTypeMarkers.Add(markerData);
                    }
                }
            }

            // The returned list is the live cache, so it changes when markers are added, removed
            // or updated, or when another type is asked for.
            return _currentTypeMarkers;
        }
        
        [IFix.Core.IDTag(1)]
        public IReadOnlyList<MarkerData> GetTypeMarker(int type)
        {
            // Casts the number to the marker enum and reuses the cached lookup.
            return GetTypeMarker((CommonDefine.PersonalMarkerType)type);
        }

        /// <summary>
        /// Empties both lists and resets the cached type without sending a notification.
        /// </summary>
        public void Clear()
        {
            _allMarkers.Clear();
            _currentTypeMarkers.Clear();
            _prevAskType = CommonDefine.PersonalMarkerType.Error;
        }
    }

    /// <summary>
    /// One guild map marker; it has no serial and orders by edit time instead.
    /// </summary>
    public class GuildMarkerData : INotifyCompareData
    {
        public int MapId;
        public float X;
        public float Y;
        public string Description;
        public CommonDefine.GuildDefine.MarkerType MarkerType;
        public DateTime EditDate;
        public uint EditorId;

        /// <summary>
        /// Set by the caller on each Update or through SetIsNew, both of which notify observers.
        /// </summary>
        public bool isNew { get; private set; }
        public GuildMarkerData( Game.Protobuf.Types.M2CGuildMarkerData m2CMarkerData, bool isNew)
        {
            Update(m2CMarkerData, isNew);
        }
        
        public void Update(Game.Protobuf.Types.M2CGuildMarkerData m2CMarkerData, bool isNew)
        {
            MapId = m2CMarkerData.MapId;
            X = m2CMarkerData.X;
            Y = m2CMarkerData.Y;
            Description = m2CMarkerData.Description;
            MarkerType = (CommonDefine.GuildDefine.MarkerType) m2CMarkerData.Type;
            EditorId = m2CMarkerData.EditorId;
            // The edit time is a protobuf Timestamp converted with ToDateTime, which yields a UTC
            // DateTime; a missing timestamp becomes DateTime.MinValue.
            EditDate = m2CMarkerData.EditTime != null ? m2CMarkerData.EditTime.ToDateTime() : DateTime.MinValue;
            this.isNew = isNew;
            NotifyAll();
        }

        public void SetIsNew(bool isNew)
        {
            this.isNew = isNew;
            NotifyAll();
        }
        /// <summary>
        /// Orders by EditDate from oldest to newest, so markers without an edit time, held as
        /// MinValue, come first.
        /// </summary>
        public override int CompareTo(object other)
        {
            var data = other as GuildMarkerData;

            return EditDate.CompareTo(data.EditDate);
        }
    }
}
