/*
 * Keeps the client's server-selection state: a static table of server names and status codes by
 * id, plus a ServerInfo instance that holds each map's login endpoint, the characters found on it
 * and the chosen map and character saved in PlayerPrefs. Data enters through AddServerInfo and
 * then AddCharacterInfo, in that order, because a character whose map id has no login entry yet is
 * dropped. RefreshNowLoginInfo then makes the chosen map and the chosen character agree. Lookups
 * fall back to the first entry or a shared default entry instead of returning null. Each class can
 * be wrapped in a matching UIFramework type through ToUIData.
 */
using System;
using System.Collections.Generic;

namespace ClientSystem
{
    public static class ServerTable
    {
        /// <summary>
        /// Both tables are replaced as a whole by the Update methods below, not merged.
        /// </summary>
        private static Dictionary<int, string> _nameDict = new Dictionary<int, string>();
        private static Dictionary<int, int> _statusDict = new Dictionary<int, int>();
        
        /// <summary>
        /// An unknown id still produces a formatted name, with an empty string for the name part
        /// and the id still passed in.
        /// </summary>
        public static string GetName(int id)
        {
            if (!_nameDict.TryGetValue(id, out var res))
                res = string.Empty;
            return FormSystem.GetFormatString(UIStringTable.T5003_ServerName, id, res);
        }
        
        /// <summary>
        /// Ids with no reported status read as 1.
        /// </summary>
        public static int GetStatus(int id)
        {
            if (!_statusDict.TryGetValue(id, out var res))
                return 1;
            return res;
        }
        
        /// <summary>
        /// Clearing first means a null argument leaves the table empty instead of keeping old
        /// names.
        /// </summary>
        public static void UpdateServerName(Dictionary<int, string> nameDict)
        {
            _nameDict.Clear();
            if (nameDict == null)
                return;
            foreach (var pair in nameDict)
            {
                var id = pair.Key;
                var name = pair.Value;
                _nameDict[id] = name;
            }
        }
        
        /// <summary>
        /// Same replace-all rule as UpdateServerName; the local called name holds the status value.
        /// </summary>
        public static void UpdateServerStatus(Dictionary<int, int> statusDict)
        {
            _statusDict.Clear();
            if (statusDict == null)
                return;
            foreach (var pair in statusDict)
            {
                var id = pair.Key;
                var name = pair.Value;
                _statusDict[id] = name;
            }
        }
        
        /// <summary>
        /// Only names are cleared; statuses stay until ClearStatus is called.
        /// </summary>
        public static void Clear()
        {
            _nameDict.Clear();
        }
        
        public static void ClearStatus()
        {
            _statusDict.Clear();
        }
    }

    public class ServerInfo
    {
        public const string SELECT_MAP_PREFS_KEY = "SELECT_MAP_PREFS_KEY";
        public const string SELECT_CHARACTER_PREFS_KEY = "SELECT_CHARACTER_PREFS_KEY";

        /// <summary>
        /// A stored 0 means no map has been chosen yet. The getter then borrows the default login
        /// entry's map id and saves it, so later reads stay the same. For example, after Reset with
        /// an empty list and a login server found, the default entry has MapId 1, so 1 is returned
        /// and stored. If the default MapId is still 0, the getter returns 0 and stores nothing.
        /// </summary>
        public int NowSelectMapId
        {
            get
            {
                int mapId = UnityEngine.PlayerPrefs.GetInt(SELECT_MAP_PREFS_KEY, 0);
                // 请求登陆信息后没点击选服
                if (mapId == 0)
                {
                    ServerLoginInfo info = LoginInfoList.GetDefaultLoginInfo();
                    if (info.MapId != 0)
                    {
                        mapId = info.MapId;
                        UnityEngine.PlayerPrefs.SetInt(SELECT_MAP_PREFS_KEY, mapId);
                    }
                }

                return mapId;
            }
            set { UnityEngine.PlayerPrefs.SetInt(SELECT_MAP_PREFS_KEY, value); }
        }

        /// <summary>
        /// The key is the player id, an underscore and the constant text, so each player keeps a
        /// separate choice. 0 means no character is chosen.
        /// </summary>
        public uint NowSelectCharacterId
        {
            get
            {
                return (uint)UnityEngine.PlayerPrefs.GetInt((MarsSystem.GetPlayerId() + "_" + "SELECT_CHARACTER_PREFS_KEY"), 0);
            }
            set { UnityEngine.PlayerPrefs.SetInt(MarsSystem.GetPlayerId() + "_" + SELECT_CHARACTER_PREFS_KEY, (int)value); }
        }

        //开服时间，DateTime.MinValue 视为未开服
        public DateTime OpenTime { get; private set; }
        /// <summary>
        /// Set to true only by SetIsBlock and set back to false by the constructor and Reset.
        /// </summary>
        public bool IsBlock { get; private set; }

        public readonly ServerTypeList TypeList;
        public readonly ServerLoginInfoList LoginInfoList;

        /// <summary>
        /// TypeList starts with one Self bucket, which AddServerInfo fills.
        /// </summary>
        public ServerInfo()
        {
            TypeList = new ServerTypeList();
            LoginInfoList = new ServerLoginInfoList();
            IsBlock = false;
            OpenTime = DateTime.MinValue;
        }

        /// <summary>
        /// Clears the in-memory lists only; the map and character choices saved in PlayerPrefs are
        /// kept.
        /// </summary>
        public void Reset()
        {
            TypeList.Reset();
            LoginInfoList.Reset();
            IsBlock = false;
            OpenTime = DateTime.MinValue;
        }

        public void SelectMapId(int mapId)
        {
            NowSelectMapId = mapId;
        }

        public void SelectCharacterId(uint characterId)
        {
            NowSelectCharacterId = characterId;
        }

        /// <summary>
        /// Returns null only when the server is blocked and no login entries exist. Otherwise an
        /// unknown map id falls back to the first entry or the default entry.
        /// </summary>
        public ServerLoginInfo GetNowServerInfo()
        {
            if (IsBlock && LoginInfoList.LoginInfoList.Count == 0)
                return null;
            return LoginInfoList.GetLoginInfo(NowSelectMapId);
        }

        /// <summary>
        /// A map id already present is ignored as a whole, so its address, port and load are not
        /// updated. A new id is also listed under the Self type.
        /// </summary>
        public void AddServerInfo(int mapId, string ip, int port, int load)
        {
            if (LoginInfoList.Contains(mapId))
                return;
            var loginInfo = new ServerLoginInfo()
            {
                MapId = mapId,
                IP = ip,
                Port = port,
                Load = load,
            };
            LoginInfoList.AddLoginInfo(loginInfo);
            TypeList.AddServerId(ServerListType.Self, mapId);
        }

        public void SetIsBlock()
        {
            IsBlock = true;
        }

        public void SetOpenTime(DateTime dateTime)
        {
            OpenTime = dateTime;
        }

        public void AddCharacterInfo(Game.Protobuf.ZalroTro.MarsCharacterInfo characterInfo)
        {
            LoginInfoList.AddLoginCharacterInfo(characterInfo);
        }

        /// <summary>
        /// Only one side is refreshed per call: with no character chosen the character follows the
        /// map, and otherwise the map follows the character.
        /// </summary>
        public void RefreshNowLoginInfo()
        {
            if (NowSelectCharacterId == 0) //当前未选择角色，刷新角色Id
            {
                ServerLoginInfo loginInfo = LoginInfoList.GetLoginInfo(NowSelectMapId);
                if (loginInfo == null)
                    return;

                // With no character chosen, this returns the map's first character. If the map has
                // none, it returns Default, whose CharacterId of 0 leaves the choice unset.
                ServerCharacterInfo info = loginInfo.GetNowSelectOrFirstCharacterInfo();
                NowSelectCharacterId = info.CharacterId;
            }
            else //当前已选择角色，刷新地图Id
            {
                // A result of 0 means no listed map holds the character, so the current map is
                // kept.
                int mapId = LoginInfoList.GetCharacterBelongMapId(NowSelectCharacterId);
                if (mapId == 0)
                    return;
                NowSelectMapId = mapId;
            }
        }
        
        public UIFramework.UIServerData ToUIData()
        {
            return new UIFramework.UIServerData(this);
        }
    }

    public class ServerCharacterInfo
    {
        public uint CharacterId;
        public string GuildName;
        public string CharacterName;
        public long Power;
        public int CreatedMapId;

        public void Update(Game.Protobuf.ZalroTro.MarsCharacterInfo characterInfo)
        {
            CharacterId = characterInfo.Id;
            GuildName = characterInfo.GuildName;
            CharacterName = characterInfo.Name;
            Power = characterInfo.BattlePower;
            CreatedMapId = characterInfo.CreatedMapId;
        }

        /// <summary>
        /// A single shared instance with zeroed fields, returned when a map has no characters.
        /// </summary>
        public static ServerCharacterInfo Default = new ServerCharacterInfo();
    }
    
    public class ServerLoginInfo
    {
        public int MapId;
        public string IP;
        public int Port;
        public int Load;
            
        /// <summary>
        /// Kept in insertion order; the first item is the fallback choice.
        /// </summary>
        public List<ServerCharacterInfo> CharacterInfoList = new List<ServerCharacterInfo>();
        
        public UIFramework.UIServerLoginInfo ToUIData()
        {
            return new UIFramework.UIServerLoginInfo(this);
        }

        /// <summary>
        /// Inserts or updates by character id, so a repeated id refreshes the existing record
        /// instead of adding a second one.
        /// </summary>
        public void AddCharacterInfo(Game.Protobuf.ZalroTro.MarsCharacterInfo characterInfo)
        {
            var info = CharacterInfoList.Find((data) => data.CharacterId == characterInfo.Id);
            if (info == null)
            {
                info = new ServerCharacterInfo();
                CharacterInfoList.Add(info);
            }
            
            info.Update(characterInfo);
        }

        /// <summary>
        /// Reads the chosen character from the global GameConfig.ServerInfo, not from any instance
        /// that owns this entry.
        /// </summary>
        public ServerCharacterInfo GetNowSelectOrFirstCharacterInfo()
        {
            if (CharacterInfoList.Count == 0)
                return ServerCharacterInfo.Default;

            uint nowSelectId = GameConfig.ServerInfo.NowSelectCharacterId;
            if (nowSelectId > 0)
            {
                for (int i = 0; i < CharacterInfoList.Count; i++)
                {
                    if (CharacterInfoList[i].CharacterId == nowSelectId)
                        return CharacterInfoList[i];
                }
            }

            return CharacterInfoList[0];
        }
    }

    public class ServerLoginInfoList
    {
        public List<ServerLoginInfo> LoginInfoList
        {
            get { return _loginInfoList; }
        }

        /// <summary>
        /// The fallback entry used while the list is empty. The same object is changed in place by
        /// Reset and SetDefaultServer, so callers holding it see those changes.
        /// </summary>
        private readonly ServerLoginInfo _defaultLoginInfo;
        private readonly List<ServerLoginInfo> _loginInfoList;
        
        public ServerLoginInfoList()
        {
            _defaultLoginInfo = new ServerLoginInfo();
            _loginInfoList = new List<ServerLoginInfo>();
        }

        /// <summary>
        /// If no login server is found for the current index, the default entry keeps its earlier
        /// values. Its Load and its characters are never reset here.
        /// </summary>
        public void Reset()
        {
            _loginInfoList.Clear();
            ServerConnectData severData = GameConfig.ServerSetting.GetLoginServer(GameConfig.NowServerIndex);
            if (severData != null)
            {
                _defaultLoginInfo.MapId = 1;
                _defaultLoginInfo.IP = severData.IP;
                _defaultLoginInfo.Port = severData.Port;
            }
        }

        public bool Contains(int id)
        {
            return _loginInfoList.Find((data) => data.MapId == id) != null;
        }

        /// <summary>
        /// With the shown code this never returns null: an unknown id gives the first entry, or the
        /// default entry when the list is empty.
        /// </summary>
        public ServerLoginInfo GetLoginInfo(int id)
        {
            ServerLoginInfo info = _loginInfoList.Find((data) => data.MapId == id);
            if (info == null)
                return GetDefaultLoginInfo();
            return info;
        }

        public ServerLoginInfo GetDefaultLoginInfo()
        {
            if (_loginInfoList.Count <= 0)
                return _defaultLoginInfo;
            return _loginInfoList[0];
        }

        /// <summary>
        /// The first entry for a map id wins; later ones with the same id are ignored.
        /// </summary>
        public void AddLoginInfo(ServerLoginInfo info)
        {
            if (_loginInfoList.Find((data) => data.MapId == info.MapId) != null)
                return;
            _loginInfoList.Add(info);
        }

        /// <summary>
        /// Characters whose map id has no registered entry are silently dropped.
        /// </summary>
        public void AddLoginCharacterInfo(Game.Protobuf.ZalroTro.MarsCharacterInfo characterInfo)
        {
            if (characterInfo == null)
                return;
            
            ServerLoginInfo info = _loginInfoList.Find((data) => data.MapId == characterInfo.MapId);
            if (info == null)
                return;
            
            info.AddCharacterInfo(characterInfo);
        }

        /// <summary>
        /// Scans maps in list order and returns the first map holding the id. 0 means not found, so
        /// a real map id of 0 cannot be told apart from that.
        /// </summary>
        public int GetCharacterBelongMapId(uint characterId)
        {
            for (int i = 0; i < _loginInfoList.Count; i++)
            {
                ServerLoginInfo loginInfo = _loginInfoList[i];
                for (int j = 0; j < loginInfo.CharacterInfoList.Count; j++)
                {
                    if (loginInfo.CharacterInfoList[j].CharacterId == characterId)
                        return loginInfo.MapId;
                }
            }

            return 0;
        }
        
        public UIFramework.UIServerLoginInfoList ToUIData()
        {
            return new UIFramework.UIServerLoginInfoList(this);
        }

        public void SetDefaultServer(int mapId, string ip, int port)
        {
            _defaultLoginInfo.MapId = mapId;
            _defaultLoginInfo.IP = ip;
            _defaultLoginInfo.Port = port;
        }
    }

    /// <summary>
    /// After construction or Reset, the list holds exactly one Self bucket.
    /// </summary>
    public class ServerTypeList
    {
        public List<ServerTypeData> TypeList
        {
            get { return _typeList; }
        }

        private readonly List<ServerTypeData> _typeList;

        public ServerTypeList()
        {
            _typeList = new List<ServerTypeData>();
            _typeList.Add(new ServerTypeData(ServerListType.Self));
        }

        public void Reset()
        {
            _typeList.Clear();
            _typeList.Add(new ServerTypeData(ServerListType.Self));
        }

        /// <summary>
        /// A type with no bucket is silently ignored.
        /// </summary>
        public void AddServerId(ServerListType type, int serverId)
        {
            var info = _typeList.Find((data) => data.ListType == type);
            if (info != null)
                info.AddServerId(serverId);
        }
        
        public UIFramework.UIServerTypeList ToUIData()
        {
            return new UIFramework.UIServerTypeList(this);
        }
    }

    public class ServerTypeData
    {
        public List<int> IdList
        {
            get { return _IdList; }
        }


        public readonly ServerListType ListType;
        private readonly List<int> _IdList;

        public ServerTypeData(ServerListType type)
        {
            ListType = type;
            _IdList = new List<int>();
        }

        /// <summary>
        /// Keeps ids unique and in the order they were first added.
        /// </summary>
        public void AddServerId(int serverId)
        {
            if (!_IdList.Contains(serverId))
                _IdList.Add(serverId);
        }
        
        public UIFramework.UIServerTypeData ToUIData()
        {
            return new UIFramework.UIServerTypeData(this);
        }
    }
}
