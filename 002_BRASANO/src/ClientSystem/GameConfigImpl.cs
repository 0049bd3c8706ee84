/*
 * Global config object that loads settings, map tables and troop formation profiles when the
 * client enters the InitGameConfig flow, and exposes them as properties. DoSystemInit registers
 * this instance and creates ServerInfo. EnterFlow then loads the server connector setting and
 * starts PreloadAssetRuntime, whose loader callbacks fill each property when its asset arrives, so
 * readers should check IsReady or IsReadyServerSetting first. Map blocks and attributes are
 * decoded from FlatBuffers into fixed 600×600 and 1200×1200 grids, and castle records into
 * CityEditorDatas. Formation profiles load only after FormSystem is ready and are keyed by format
 * name.
 */
using System;
using System.Collections.Generic;
using Game.FlatBuffer.Types;
using GameEngine.Data.Client;
using GameMap.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace ClientSystem
{
    /// <summary>
    /// 全局管理物件
    /// </summary>
    public class GameConfigImpl : GameConfig.GameConfigInstanceSetter, IAssetHolder
    {
        // 戰鬥設定
        public const string BATTLE_SETTING_PATH = "Assets/Res/Setting/BattleSetting.asset";

        // UI 層級設定檔
        public const string UI_SORTING_LAYER_SETTING_PATH = "Assets/Res/Setting/UISortingLayerSetting.asset";
         
        // Performance 設定
        public const string FPS_PERFORMANCE_SETTING_PATH = "Assets/MainScripts/Config/FPSPerformanceSetting.asset";

        // 地圖资料
        public const string MAP_BLOCK_DATA_PATH = "Assets/Res/MapData/MapEditBlockData.bytes";
        public const string MAP_ATTRIBUTE_DATA_PATH = "Assets/Res/MapData/MapAttributeData.bytes";
        public const string MAP_CASTLE_DATA_PATH = "Assets/Res/MapData/MapEditCastleData.bytes";

        public const string GAME_SETTING_PATH = "Assets/Res/Setting/GameSetting.asset";

        /// <summary>
        /// PlayerPrefs key under which NowServerIndex stores the chosen server.
        /// </summary>
        public const string SELECT_SERVER_PREFS_KEY = "SELECT_SERVER_PREFS_KEY";

        private bool _isInit;
        public GameSetting GameSetting;

        /// <summary>
        /// Reset by DoSystemInit and set by PreloadAsset, which uses it to run only once.
        /// </summary>
        private bool _preloaded = false;

        /// <summary>
        /// True once both loaders are idle and the battle and game settings have arrived.
        /// FPSPerformanceSetting, map grids and formation profiles are not part of this check.
        /// </summary>
        public bool IsReady
        {
            get
            {
                //SettingLoaderAdapt.IsLoading 避免讀取過程中關閉UI #37281
                return !SettingLoaderAdapt.IsLoading && !CommLoaderAdapt.IsLoading && BattleSetting != null && GameSetting != null;
            }
        }

        /// <summary>
        /// Same idle-loader check as IsReady, but it waits only for the server connector setting.
        /// </summary>
        public bool IsReadyServerSetting
        {
            get
            {
                return !SettingLoaderAdapt.IsLoading && !CommLoaderAdapt.IsLoading && ServerSetting != null;
            }
        }

        //地圖方塊
        public MapBlockData[,] MapBlockDatas { get; private set; } = new MapBlockData[600, 600];

        //地圖屬性
        public MapAttributeData[,] MapAttributeDatas { get; private set; } = new MapAttributeData[1200, 1200];

        /// <summary>
        /// Filled by the castle-data callback, which adds only entries whose id is above zero.
        /// </summary>
        public List<CityEditorData> CityEditorDatas { get; } = new List<CityEditorData>();

        //戰鬥設定
        public BattleSetting BattleSetting { get; private set; }

        public ServerConnectorSetting ServerSetting { get; private set; }
        public ServerInfo ServerInfo { get; private set; }

        //FPS 效能設定
        public FPSPerformanceSetting FPSPerformanceSetting { get; private set; }

        // 編隊設定檔
        private Dictionary<string, FormatProfileGroup> _formatProfiles = new Dictionary<string, FormatProfileGroup>();

        // 編隊設定檔
        public IReadOnlyDictionary<string, FormatProfileGroup> FormatProfiles => _formatProfiles;

        /// <summary>
        /// The index saved in PlayerPrefs by the setter, else the default index from ServerSetting.
        /// </summary>
        public int NowServerIndex
        {
            get
            {
                // Falls back to the default index in ServerSetting when nothing is saved, so
                // ServerSetting must be loaded before this is read, and also before the setter
                // runs.
                return PlayerPrefs.GetInt(SELECT_SERVER_PREFS_KEY, ServerSetting.DeafultServerIndex);
            }
            set
            {
                var listCount = ServerSetting.GetServerNameList().Count;
                // Clamps to the last valid index. With 5 servers, 7 is stored as 4 and -1 as 0; an
                // empty list stores 0.
                listCount = listCount <= 0 ? 0 : listCount - 1;
                int saveValue = Mathf.Clamp(value, 0, listCount);
                PlayerPrefs.SetInt(SELECT_SERVER_PREFS_KEY, saveValue);
            }
        }

        /// <summary>
        /// SetInstance publishes this object as the global config. ServerInfo has to exist before
        /// the server-setting callback calls Reset on it.
        /// </summary>
        protected override void DoSystemInit(object initData)
        {
            _preloaded = false;
            SetInstance(this);

            ServerInfo = new ServerInfo();
        }

        public override void EnterFlow(ClientSystemFlow flow)
        {
            if (flow == ClientSystemFlow.InitGameConfig)
            {
                // Loaded apart from PreloadAssetRuntime. Each time this callback runs, it replaces
                // ServerSetting and resets ServerInfo.
                SettingLoaderAdapt.LoadSetting<ServerConnectorSetting>("Assets/Res/Config/ServerConnectorSetting.asset",
                    obj =>
                    {
                        CommonUtility.Debug.LogWarning("Patch Load Server Connect");
                        ServerSetting = obj as ServerConnectorSetting;
                        ServerInfo.Reset();
                    });

                // Not awaited, because the method is async void. EnterFlow returns while the loads
                // and the wait for FormSystem continue.
                PreloadAssetRuntime();
            }
        }

        /// <summary>
        /// Runs its body only on the first call after DoSystemInit; later calls return at once.
        /// </summary>
        public void PreloadAsset(bool editorMode)
        {
            if (_preloaded)
            {
                return;
            }
            
            _preloaded = true;
        }

        public FormatProfileGroup GetFormatProfile(string format)
        {
            // Gives null for an unknown format, or for one whose profile asset has not finished
            // loading.
            FormatProfiles.TryGetValue(format,out FormatProfileGroup profile);

            return profile;
        }

        //預載設定檔、地圖資料與編隊設定檔
        private async void PreloadAssetRuntime()
        {
            // Each property below stays null until its own loader callback runs.
            SettingLoaderAdapt.LoadSetting<BattleSetting>(BATTLE_SETTING_PATH, obj =>
            {
                BattleSetting = obj as BattleSetting;
            });

            SettingLoaderAdapt.LoadSetting<GameSetting>(GAME_SETTING_PATH, obj =>
            {
                GameSetting = obj as GameSetting;
                if (GameSetting != null)
                {
                    GameSetting.OnLoaded();
                }
                // Quality is switched after the game-setting callback, even when the cast produced
                // null.
                ConfigSystem.SwitchToNowQuality();
            });

            SettingLoaderAdapt.LoadSetting<FPSPerformanceSetting>(FPS_PERFORMANCE_SETTING_PATH, obj =>
            {
                FPSPerformanceSetting = obj as FPSPerformanceSetting;
                // Initialize reads ConfigSystem.SuggestionQuality at this moment, so the FPS
                // profiles follow whatever quality is suggested when this callback runs.
                FPSPerformanceSetting.Initialize();
            });

            // 読込地圖方塊设定档
            CommLoaderAdapt.LoadTextAsset(MAP_BLOCK_DATA_PATH, obj =>
            {
                //設定檔解译
                MapBlockDatas mapBlockData = Game.FlatBuffer.Types.MapBlockDatas.GetRootAsMapBlockDatas(new Google.FlatBuffers.ByteBuffer((obj as TextAsset).bytes));
                int listLen = mapBlockData.MapBlockDataListLength;
                // The file must hold exactly 600 × 600 = 360,000 entries. Otherwise the grid keeps
                // its default values and the method returns before the release below.
                if (listLen != 600 * 600)
                {
                    CommonUtility.Debug.LogError("LoadMapBlockFile: MapBlockDataList Length is not matched");
                    return;
                }

                for (int x = 0; x < 600; x++)
                {
                    int row = x * 600;
                    for (int y = 0; y < 600; y++)
                    {
                        // The exported list is stored in reverse. At (0,0) the index is 360000 − 0
                        // − 1 = 359999, and at (599,599) the row is 359400, so the index is 360000
                        // − 359999 − 1 = 0.
                        MapBlockData? blockData = mapBlockData.MapBlockDataList((listLen - (row + y)) - 1);//匯出用座標 
                        if (blockData.HasValue)
                        {
                            // A missing entry is logged, and that cell keeps its default value.
                            MapBlockDatas[x, y] = blockData.Value;
                        }
                        else
                        {
                            CommonUtility.Debug.LogError($"LoadMapBlockFile: No data at location ({x}, {y})");
                        }
                    }
                }

                // Released only after the whole grid has been filled.
                CommLoaderAdapt.ReleaseAsset(MAP_BLOCK_DATA_PATH);
            });

            CommLoaderAdapt.LoadTextAsset(MAP_ATTRIBUTE_DATA_PATH, obj =>
            {
                MapAttributeDatas mapAttributeData = Game.FlatBuffer.Types.MapAttributeDatas.GetRootAsMapAttributeDatas(new Google.FlatBuffers.ByteBuffer((obj as TextAsset).bytes));
                int listLen = mapAttributeData.MapAttributeDataListLength;
                // Same layout as the block grid, with 1200 × 1200 = 1,440,000 entries.
                if (listLen != 1200 * 1200)
                {
                    CommonUtility.Debug.LogError("LoadMapAttributeFile: MapAttributeDataList Length is not matched");
                    return;
                }

                for (int x = 0; x < 1200; x++)
                {
                    int row = x * 1200;
                    for (int y = 0; y < 1200; y++)
                    {
                        // Reversed like the block list: (0,0) reads index 1,439,999 and
                        // (1199,1199) reads index 0.
                        MapAttributeData? attributeData = mapAttributeData.MapAttributeDataList((listLen - (row + y)) - 1);//匯出用座標 
                        if (attributeData.HasValue)
                        {
                            MapAttributeDatas[x, y] = attributeData.Value;
                        }
                        else
                        {
                            CommonUtility.Debug.LogError($"LoadMapAttributeFile: No data at location ({x}, {y})");
                        }
                    }
                }
                CommLoaderAdapt.ReleaseAsset(MAP_ATTRIBUTE_DATA_PATH);
            });

            CommLoaderAdapt.LoadTextAsset(MAP_CASTLE_DATA_PATH, obj =>
             {
                 var castleDatas = MapCastleDatas.GetRootAsMapCastleDatas(new Google.FlatBuffers.ByteBuffer((obj as TextAsset).bytes));

                 for (int i = 0; i < castleDatas.MapCastleDataListLength; i++)
                 {
                     MapCastleData? mapCastle = castleDatas.MapCastleDataList(i);
                     var data = new CityEditorData
                     {
                         id = mapCastle.Value.Id,
                         position = new Vector2(mapCastle.Value.PositionX, mapCastle.Value.PositionY)
                     };
                     // Entries with an id of 0 or below are skipped.
                     if (data.id > 0)
                     {
                         CityEditorDatas.Add(data);
                     }
                 }
                 CommLoaderAdapt.ReleaseAsset(MAP_CASTLE_DATA_PATH);
             });

            //等待表格系統就緒
            await new WaitUntil(() => FormSystem.Ready);

            // Reached only after the wait above sees FormSystem.Ready, so the soldier and format
            // tables can be read from here.
            var allSoldierData = FormSystem.Table.SoldierTable.GetAllData();
            foreach (var soldier in allSoldierData)
            {
                // Each soldier's Format id picks a formation row. Soldiers that share a format
                // start separate loads of the same asset.
                var format = FormSystem.Table.SoldierFormatTable.GetData(soldier.Format);

                //將編隊填入編隊設定
                if (format != null)
                {
                    SettingLoaderAdapt.LoadSetting<FormatProfileGroup>("Assets/Res/Setting/TroopFormat/Group/" + format.Name + ".asset", assetObj =>
                    {
                        //取得編隊設定檔
                        var profileGroup = assetObj as FormatProfileGroup;
                        if (profileGroup != null)
                        {
                            // Keeps the group that loaded first for a format name, so Add does not
                            // throw when several soldiers share that name.
                            if (!_formatProfiles.ContainsKey(format.Name))
                            {
                                _formatProfiles.Add(format.Name, profileGroup);
                            }
                        }
                        else
                        {
                            CommonUtility.Debug.LogError("2 failed =>" + format.Name);
                        }
                    });
                }

            }


            //城市編隊
            CommonUtility.Debug.Log("Patch Load Game Config");

            // The city and central-castle formation groups do not come from the soldier table, so
            // they are loaded by fixed names.
            string cityFormatName = "formatGroup_City";
            SettingLoaderAdapt.LoadSetting<FormatProfileGroup>("Assets/Res/Setting/TroopFormat/Group/" + cityFormatName + ".asset", assetObj =>
            {
                var profileGroup = assetObj as FormatProfileGroup;
                if (profileGroup != null)
                {
                    CommonUtility.Debug.Log("ok =>" + cityFormatName);
                    // The duplicate-key check here guards the same way as the soldier loop, in
                    // case a soldier format has the same name.
                    if (!_formatProfiles.ContainsKey(cityFormatName))
                    {
                        _formatProfiles.Add(cityFormatName, profileGroup);
                    }
                }
                else
                {
                    CommonUtility.Debug.LogError("2 failed =>" + cityFormatName);
                }
            });

            //中央城堡編隊
            string centerFormatName = "formatGroup_center";
            SettingLoaderAdapt.LoadSetting<FormatProfileGroup>("Assets/Res/Setting/TroopFormat/Group/" + centerFormatName + ".asset", assetObj =>
            {
                var profileGroup = assetObj as FormatProfileGroup;
                if (profileGroup != null)
                {
                    CommonUtility.Debug.Log("ok =>" + centerFormatName);
                    // Same handling as the city group, keyed by the central-castle format name.
                    if (!_formatProfiles.ContainsKey(centerFormatName))
                    {
                        _formatProfiles.Add(centerFormatName, profileGroup);
                    }
                }
                else
                {
                    CommonUtility.Debug.LogError("2 failed =>" + centerFormatName);
                }
            });
        }
    }
}
