/*
 * Loads the game's data tables from byte assets into a shared TableGroup and passes a configured
 * subset to a script-side ILRuntime object, then answers lookups such as localized strings, reward
 * checks and skin prefabs from those tables. DoSystemInit must run first because every static
 * member reads the _instance it sets. Tables whose name contains "_first" are loaded early by
 * InitFirstTable. The remaining tables load either through EnterFlow, where SwitchToState and
 * Update advance a state machine one budgeted step per frame, or through PreloadAsset, which runs
 * the InitTable coroutine that slices work by elapsed time. Both paths report progress through
 * LoadPer and release the loader's assets when done.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using GameEngine.Data;
using GameEngine.Data.Client;
using UIFramework;
using UnityEngine;
using Debug = CommonUtility.Debug;

/// <summary>
/// Form DataBase
/// </summary>

public class FormSystem : ISubClientSystem, IAssetHolder
{
    /// <summary>
    /// Prefix used only for first-bundle tables in InitFirstTable; every other table is read under
    /// PATH.
    /// </summary>
    private const string RESOURCES_PATH = "Form/";

    private const string PATH = "Assets/Res/Form/";

    private const string COLLECTOR_STRING = "Table";

    private const string TABLE_SETTING_PATH = "Assets/Res/Setting/TableSetting.asset";

    /// <summary>
    /// Matched with Contains, so a table name carrying this text anywhere is a first-bundle table
    /// and is skipped by both full-load paths.
    /// </summary>
    private const string FIRST_TABLE_IDENTIFY = "_first";

    /// <summary>
    /// The same type name is used to create the script-side instance and to look up its Init (no
    /// parameters) and InitTable (two parameters: table key and raw bytes).
    /// </summary>
    private const string ILFormSystemType = "ILScript.Core.ILFormSystem";

    private const string ILFormSysteInitMethod = "Init";

    private const string ILFormSysteInitTableMethod = "InitTable";

    #region Singleton

    /// <summary>
    /// These static accessors dereference _instance without a check, so they only work after
    /// DoSystemInit has run.
    /// </summary>
    public static TableGroup Table
    {
        get { return _instance._table; }
    }

    public static ServerTableGroup ServerTable
    {
        get { return _instance._serverTable; }
    }

    /// <summary>
    /// Becomes true when the state machine reaches InitAllTableDone or when the InitTable coroutine
    /// finishes; both full loads set it back to false when they begin.
    /// </summary>
    public static bool Ready
    {
        get { return _instance._ready; }
    }

    public static bool FirstReady
    {
        get { return _instance._firstReady; }
    }

    #endregion

    /// <summary>
    /// Current language, read from the "LANGUAGE" player preference in DoSystemInit and changed
    /// only by SetLanguageType. It picks the subfolder for language_string tables at load time and
    /// the text column of the first-bundle string table on each lookup.
    /// </summary>
    public static Main_TableDefine.LanguageType Type { get; private set; }

    /// <summary>
    /// Progress from 0 to 1 shared by all load paths. The flow path uses 0–0.4 for loading, 0.4–0.7
    /// for script tables and 0.7–1 for main tables; the coroutine uses 0–0.5, 0.5–0.75 and 0.75–1.
    /// </summary>
    public float LoadPer { get; private set; }
    private TableGroup _table;

    private ServerTableGroup _serverTable;

    private TableSetting _tableSetting;

    /// <summary>
    /// Script-side instance created anew at the start of each full load; it gets Init once, then
    /// one InitTable call per script-owned table.
    /// </summary>
    private object _ilFormSystemIns;

    private bool _ready;

    private bool _firstReady;

    private static FormSystem _instance;

    /// <summary>
    /// Checked before each dequeue, so at least one table is processed per frame and a frame can
    /// overshoot by up to one table's size.
    /// </summary>
    public readonly int ONE_FRAME_PROCESS_MAX_BYTE = 204800; // 單幀Form序列化處理量

    /// <summary>
    /// String ids at or above this value are read from the first-bundle string table with
    /// per-language columns; lower ids come from the main string table.
    /// </summary>
    public const long FirstBundleStartUid = 1000001;
    private const double InitElapsedWaitFrameTime = 0.015; // 1 / 60 ~ 0.016 秒為一幀 實驗保留 10MX6 AVG ~ 44ms
    /// <summary>
    /// Pairs a table key with its loaded asset and the TableGroup field that deserializes it; Info
    /// is null for script-side tables, which are passed by key instead.
    /// </summary>
    private class TableFiledData
    {
        public string Key;

        public TextAsset Asset;

        public FieldInfo Info;

        public TableFiledData(string key, TextAsset asset, FieldInfo info)
        {
            Key = key;
            Asset = asset;
            Info = info;
        }
    }

    /// <summary>
    /// Bytes handled in the current Update step; reset at the start of each step so the budget
    /// applies per frame.
    /// </summary>
    private long _nowFrameProcessSize;

    /// <summary>
    /// Order matters: Update treats every state up to InitFirstTable as idle by comparison. Update
    /// has no branch for InitFirstTableDone, InitTableSetting or InitTableSerialization, so it does
    /// nothing while in them.
    /// </summary>
    private enum FormSystemState
    {
        Init,

        InitFirstTable,

        InitFirstTableDone,

        InitTableSetting,

        InitTableLoad,

        InitTableSerialization,

        InitMainTable,

        InitILTable,

        WaitReleaseTable,

        InitAllTableDone
    }

    private FormSystemState _formSystemState;

    /// <summary>
    /// Script-side table names from TableSetting; their keys are removed from _tableFieldDict so
    /// each table is handled by only one of the two queues.
    /// </summary>
    private Dictionary<string, TableSetting.TableInfo> _ilTableNameToInfo;

    private Dictionary<string, FieldInfo> _tableFieldDict;

    /// <summary>
    /// Filled in InitTableSerialization and drained by Update; the matching size fields keep the
    /// starting counts as progress denominators.
    /// </summary>
    private Queue<TableFiledData> _mainTables;

    private Queue<TableFiledData> _ilTables;

    private int _mainTableSize;

    private int _ilTableSize;

    private IMethod _ilInitTableMethod;

    /// <summary>
    /// Snapshot of the loader's pending count taken right after all PreLoad calls, used as the
    /// denominator for load progress.
    /// </summary>
    private int _totalLoadTableCount;

    /// <summary>
    /// Resets the state machine and table groups, then chooses a default language from the device
    /// language before a stored preference can override it.
    /// </summary>
    protected override void DoSystemInit(object data)
    {
        _instance = this;
        _formSystemState = FormSystemState.Init;
        _table = new TableGroup();
        _serverTable = new ServerTableGroup();
        LoadPer = 0.0f;
        // Traditional Chinese maps to ZhTw and English to EnUs; Simplified Chinese, generic
        // Chinese and every other language fall back to ZhCn.
        var defLang = 0;
        if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
        {
            defLang = (int)Main_TableDefine.LanguageType.ZhTw;
        }
        else if (Application.systemLanguage == SystemLanguage.ChineseSimplified)
        {
            defLang = (int)Main_TableDefine.LanguageType.ZhCn;
        }
        else if (Application.systemLanguage == SystemLanguage.English)
        {
            defLang = (int)Main_TableDefine.LanguageType.EnUs;
        }
        else if (Application.systemLanguage == SystemLanguage.Chinese)
        {
            defLang = (int)Main_TableDefine.LanguageType.ZhCn;
        }
        else
        {
            defLang = (int)Main_TableDefine.LanguageType.ZhCn;
        }

        // The default is used only when no "LANGUAGE" value is stored; a stored int is cast to the
        // enum as is.
        Type = (Main_TableDefine.LanguageType)PlayerPrefs.GetInt("LANGUAGE", defLang);
    }

    /// <summary>
    /// Only these two flows start work; any other flow is ignored.
    /// </summary>
    public override void EnterFlow(ClientSystemFlow flow)
    {
        if (flow == ClientSystemFlow.InitFirstTable)
        {
            SwitchToState(FormSystemState.InitFirstTable);
        }
        else if (flow == ClientSystemFlow.InitPatchedTable)
        {
            SwitchToState(FormSystemState.InitTableSetting);
        }
    }

    /// <summary>
    /// Advances the flow path by at most one stage per frame; loading and serialization set-up
    /// happen in SwitchToState, while the queue-draining stages run here.
    /// </summary>
    private void Update()
    {
        if (_instance == null)
        {
            return;
        }
        // The working collections are dropped before the switch, and the asset release is
        // scheduled 0.5 seconds later through Invoke by method name, so renaming ReleaseResource
        // breaks that call.
        if (_instance._formSystemState == FormSystemState.WaitReleaseTable)
        {
            _ilTableNameToInfo = null;
            _tableFieldDict = null;
            _ilTables = null;
            _mainTables = null;
            _ilInitTableMethod = null;
            SwitchToState(FormSystemState.InitAllTableDone);
            Invoke("ReleaseResource", 0.5f);
        }
        else if (_instance._formSystemState == FormSystemState.InitAllTableDone)
        {
            return;
        }
        else if (_instance._formSystemState <= FormSystemState.InitFirstTable)
        {
            return;
        }
        else if (_instance._formSystemState == FormSystemState.InitTableLoad)
        {
            // Example: 20 tables queued and 5 still waiting gives (20 - 5) / 20 = 0.75, scaled by
            // 0.4 to 0.3.
            var waitCount = TableLoaderAdapt.WaitLoadingCount;
            if (TableLoaderAdapt.IsLoading)
            {
                LoadPer = (_totalLoadTableCount - waitCount) / (float)_totalLoadTableCount;
                LoadPer *= 0.4f;
                return;
            }

            // Entering InitTableSerialization builds both queues synchronously and moves on to
            // InitILTable in the same call.
            SwitchToState(FormSystemState.InitTableSerialization);
        }
        else if (_instance._formSystemState == FormSystemState.InitILTable)
        {
            // Example with the 204800-byte budget: tables of 150000 and 100000 bytes are both
            // taken, since 150000 is still within budget when the second is checked; the frame
            // ends at 250000.
            _nowFrameProcessSize = 0;
            while (_ilTables.Count > 0 && _nowFrameProcessSize <= ONE_FRAME_PROCESS_MAX_BYTE)
            {
                var tf = _ilTables.Dequeue();
                _nowFrameProcessSize += tf.Asset.dataSize;

                HotFixSystem.Invoke(_ilInitTableMethod, _ilFormSystemIns, tf.Key, tf.Asset.bytes);
            }
            // Example: 10 script tables with 4 left gives 6 / 10 = 0.6, so LoadPer = 0.6 × 0.3 +
            // 0.4 = 0.58.
            float allCount = _ilTableSize;
            var myCount = _ilTableSize - _ilTables.Count;
            var per1 = myCount / allCount;
            LoadPer = per1 * 0.3f + 0.4f;
            // Script tables are processed before main tables on this path; the InitTable coroutine
            // uses the opposite order.
            if (_ilTables.Count <= 0)
            {
                SwitchToState(FormSystemState.InitMainTable);
            }
        }
        else if (_instance._formSystemState == FormSystemState.InitMainTable)
        {
            _nowFrameProcessSize = 0;
            while (_mainTables.Count > 0 && _nowFrameProcessSize <= ONE_FRAME_PROCESS_MAX_BYTE)
            {
                var tf = _mainTables.Dequeue();
                var info = tf.Info;
                // Each table type's Deserialization is found by reflection per table and called on
                // the object already held in the TableGroup field, with the raw bytes and a null
                // second argument.
                var method = info.FieldType.GetMethod("Deserialization", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                var class_obj = info.GetValue(_table);
                var param = new[] { tf.Asset.bytes, null };
                method.Invoke(class_obj, param);
                _nowFrameProcessSize += tf.Asset.dataSize;
            }

            float allCount = _mainTableSize;
            var myCount = _mainTableSize - _mainTables.Count;
            var per1 = myCount / allCount;
            // Example: 50 main tables with 10 left gives 0.8 × 0.3 + 0.7 = 0.94.
            LoadPer = per1 * 0.3f + 0.7f;
            if (_mainTables.Count <= 0)
            {
                SwitchToState(FormSystemState.WaitReleaseTable);
            }
        }
    }

    /// <summary>
    /// Sets the new state first and then runs its entry action. InitTableSetting and
    /// InitTableSerialization chain into further switches, so the closing log reads the field after
    /// any nested switch and reports the newest state.
    /// </summary>
    private void SwitchToState(FormSystemState nextState)
    {
        var preState = _formSystemState;
        _formSystemState = nextState;
        if (nextState == FormSystemState.InitFirstTable)
        {
            StartCoroutine(InitFirstTable());
        }
        else if (nextState == FormSystemState.InitTableSetting)
        {
            // Reaching InitTableSetting straight from InitFirstTable, before the first-table
            // coroutine has switched to InitFirstTableDone, opens a window whose callback quits
            // the application; the set-up below still runs.
            if (preState == FormSystemState.InitFirstTable)
            {
                UISystem.OpenSystemWindow("Init Faild", x => { Application.Quit(); });
            }

            LoadPer = 0.0f;
            _ready = false;
            _ilFormSystemIns = HotFixSystem.InstantiateObject(ILFormSystemType);

            // The next stage starts from the callback, so when InitTableLoad begins depends on the
            // settings loader.
            SettingLoaderAdapt.LoadSetting<TableSetting>(TABLE_SETTING_PATH, (setting) =>
            {
                _tableSetting = setting as TableSetting;
                this.SwitchToState(FormSystemState.InitTableLoad);
            });
        }
        else if (nextState == FormSystemState.InitTableLoad)
        {
            // Script-owned names are removed from the reflected field map so those tables are
            // loaded once and handed only to the script side.
            _ilTableNameToInfo = _tableSetting.GetILTableInfo();
            _tableFieldDict = GetTableField(_table);
            foreach (var kv in _ilTableNameToInfo)
            {
                _tableFieldDict.Remove(kv.Key);
            }
            foreach (var kv in _tableFieldDict)
            {
                var tableName = string.Empty;
                // First-bundle tables are skipped here because InitFirstTable already read them
                // from RESOURCES_PATH.
                if (!IsFirstTable(kv.Key))
                {
                    tableName = PATH + kv.Key + ".bytes";
                    // Example: with Type ZhTw, a key "language_string" resolves to
                    // "Assets/Res/Form/ZhTw/language_string.bytes", while other keys stay directly
                    // under PATH.
                    if (kv.Key.Contains("language_string"))
                    {
                        tableName = PATH + Type.ToString() + "/" + kv.Key + ".bytes";
                    }

                    TableLoaderAdapt.PreLoad(tableName);
                }
            }

            foreach (var kv in _ilTableNameToInfo)
            {
                var tableName = string.Empty;
                if (!IsFirstTable(kv.Key))
                {
                    tableName = PATH + kv.Key + ".bytes";
                    TableLoaderAdapt.PreLoad(tableName);
                }
            }
            // Read after every PreLoad call, so the value counts both main and script tables.
            _totalLoadTableCount = TableLoaderAdapt.WaitLoadingCount;
        }
        else if (nextState == FormSystemState.InitTableSerialization)
        {
            // Paths are rebuilt exactly as in InitTableLoad so Get finds the same entries; a
            // missing asset is skipped and that table stays unfilled.
            _mainTables = new Queue<TableFiledData>();
            foreach (var kv in _tableFieldDict)
            {
                var tableName = string.Empty;
                if (!IsFirstTable(kv.Key))
                {
                    tableName = PATH + kv.Key + ".bytes";
                    if (kv.Key.Contains("language_string"))
                    {
                        tableName = PATH + Type.ToString() + "/" + kv.Key + ".bytes";
                    }
                    
                    var asset = TableLoaderAdapt.Get(tableName);
                    if (asset != null)
                    {
                        _mainTables.Enqueue(new TableFiledData(kv.Key, asset, kv.Value));
                    }
                }
            }

            _ilTables = new Queue<TableFiledData>();
            foreach (var kv in _ilTableNameToInfo)
            {
                var tableName = string.Empty;
                if (!IsFirstTable(kv.Key))
                {
                    tableName = PATH + kv.Key + ".bytes";
                    var asset = TableLoaderAdapt.Get(tableName);
                    if (asset != null)
                    {
                        _ilTables.Enqueue(new TableFiledData(kv.Key, asset, null));
                    }
                }
            }

            // Init is called on the script instance before any InitTable call, and the
            // two-parameter InitTable method is cached for Update.
            var ilFormType = HotFixSystem.LoadedTypes(ILFormSystemType);
            var ilInitMethod = ilFormType.GetMethod(ILFormSysteInitMethod, 0);
            HotFixSystem.Invoke(ilInitMethod, _ilFormSystemIns);
            _ilInitTableMethod = ilFormType.GetMethod(ILFormSysteInitTableMethod, 2);
            // Captured before draining starts, so progress is measured against the starting
            // counts.
            _mainTableSize = _mainTables.Count;
            _ilTableSize = _ilTables.Count;
            this.SwitchToState(FormSystemState.InitILTable);
        }
        else if (nextState == FormSystemState.InitAllTableDone)
        {
            // The flow path's final state; Update then ignores every later frame.
            _ready = true;
            Debug.Log("Form System InitTable Sucess", Utility.Log.LogTagEx.FormSystem);
            LoadPer = 1.0f;
        }

        Debug.Log("FormState Switch To:" + _formSystemState, Utility.Log.LogTagEx.FormSystem);
    }

    private bool IsFirstTable(string tableName)
    {
        return tableName.Contains(FIRST_TABLE_IDENTIFY);
    }

    /// <summary>
    /// Runs the full load as a coroutine outside the state machine; _formSystemState is not changed
    /// by this path.
    /// </summary>
    public static void PreloadAsset()
    {
        _instance.StartCoroutine(_instance.InitTable());
    }

    /// <summary>
    /// 語言轉換
    /// </summary>
    public static void SwitchLang()
    {
        if (Type == Main_TableDefine.LanguageType.ZhCn)
            SetLanguageType(Main_TableDefine.LanguageType.ZhTw);
        else
            SetLanguageType(Main_TableDefine.LanguageType.ZhCn);
    }

    /// <summary>
    /// Does nothing when the language is unchanged; otherwise stores it and raises the
    /// language-change event. It reloads no tables itself, so the per-language main string table
    /// stays the one chosen at load time, while first-bundle strings change column on the next
    /// lookup.
    /// </summary>
    public static void SetLanguageType(Main_TableDefine.LanguageType type)
    {
        if (Type == type)
            return;
        Type = type;
        PlayerPrefs.SetInt("LANGUAGE", (int)type);
        EventNote.Invoke((int)Main_TableDefine.GameEvent.COMMON_LANGUAGE_CHANGE);
    }

    public static string GetString(long uid)
    {
        return _instance.GetStringImp(uid);
    }

    /// <summary>
    /// The lookup result is the format pattern, so braces in the stored text are read as
    /// placeholders.
    /// </summary>
    public static string GetFormatString(long uid, params object[] values)
    {
        return string.Format(GetString(uid), values);
    }

    /// <summary>
    /// Prefers the server string table and falls back to the local lookup, with a warning, when the
    /// id is missing or its text is empty.
    /// </summary>
    public static string GetServerString(long uid)
    {
        return _instance.GetServerStringImp(uid);
    }

    public static string GetServerForamtString(long uid, params object[] values)
    {
        return string.Format(GetServerString(uid), values);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private static Dictionary<string, FieldInfo> GetTableField(TableGroup table)
    {
        var tableGroupType = table.GetType();
        var fields = tableGroupType.GetFields(BindingFlags.Instance | BindingFlags.Public);
        var fieldDict = new Dictionary<string, FieldInfo>();
        foreach (var field in fields)
        {
            var fieldType = field.FieldType;
            var attrs = fieldType.CustomAttributes;
            foreach (var attr in attrs)
            {
                if (attr.AttributeType == typeof(FormTableAttribute))
                {
                    var tableAttr = fieldType.GetCustomAttribute<FormTableAttribute>();
                    var tableName = tableAttr.TableName;
                    if (string.IsNullOrWhiteSpace(tableName) || string.IsNullOrEmpty(fieldType.Namespace) ||
                        !(fieldType.Namespace.Equals("GameEngine.Data.Client")) || fieldDict.ContainsKey(tableName))
                    {
                        continue;
                    }

                    fieldDict.Add(tableName, field);
                }
            }
        }

        return fieldDict;
    }

    /// <summary>
    /// Example: uid 1000001 reads the first-bundle table and picks the column for Type, with ZhTw
    /// also used for unlisted languages; uid 5000 reads the main string table's single Text column.
    /// An empty result becomes "string does not exist" when the row is missing and "language does
    /// not exist" when the row exists but has no text.
    /// </summary>
    private string GetStringImp(long uid)
    {
        var notExist = false;
        string text = string.Empty;
        if (uid >= FirstBundleStartUid)
        {
            var data = Table.LanguageStringFirstTable.GetData(uid);
            if (data != null)
            {
                switch (Type)
                {
                    case Main_TableDefine.LanguageType.ZhTw:
                    default:
                        text = data.TextZhTw;
                        break;

                    case Main_TableDefine.LanguageType.ZhCn:
                        text = data.TextZhCn;
                        break;

                    case Main_TableDefine.LanguageType.EnUs:
                        text = data.TextEnUs;
                        break;
                }
            }
            else
            {
                notExist = true;
            }
        }
        else
        {
            var data = Table.LanguageStringTable.GetData(uid);
            if (data != null)
            {
                text = data.Text;
            }
            else
            {
                notExist = true;
            }
        }

        if (string.IsNullOrEmpty(text))
        {
            if (notExist)
            {

                text = string.Format("string does not exist [id:{0}]", uid);
            }
            else
            {
                text = string.Format("language does not exist [id:{0}]", uid);
            }
        }

        return text;
    }

    private string GetServerStringImp(long uid)
    {
        string textValue = string.Empty;
        if (ServerTable.LanguageStringTable.TryGetString(uid, out textValue))
        {
            if (string.IsNullOrEmpty(textValue))
            {
                Debug.LogWarning(string.Format("GetServerStringImp string is null or empty [id{0}], use local LanguageStringTable", uid), Utility.Log.LogTagEx.FormSystem);
                return GetString(uid);
            }
            return textValue;
        }
        else
        {
            Debug.LogWarning(string.Format("GetServerStringImp string does not exist [id{0}], use local LanguageStringTable", uid), Utility.Log.LogTagEx.FormSystem);
            return GetString(uid);
        }
    }

    /// <summary>
    /// Items need an item row; hero-card items also need a hero row, looked up by the item's own
    /// Id, with Visible not zero. Resources and avatar frames only need a row, and any other reward
    /// type returns false.
    /// </summary>
    public static bool CheckRewardUsable(Main_TableDefine.RewardType rewardType, int rewardId)
    {
        if (rewardType == Main_TableDefine.RewardType.Item)
        {
            var data = Table.ItemTable.GetData(rewardId);
            if (data == null)
            {
                return false;
            }
            if (data.ItemType == (int)Main_TableDefine.ItemType.HeroCard)
            {
                var heroData = Table.HeroTable.GetData(data.Id);
                if (heroData == null)
                {
                    return false;
                }
                if (heroData.Visible == 0)
                {
                    return false;
                }
            }
            return true;
        }
        else if (rewardType == Main_TableDefine.RewardType.Resource)
        {
            return Table.ResourceTable.GetData(rewardId) != null;
        }
        else if (rewardType == Main_TableDefine.RewardType.AvatarFrame)
        {
            return Table.PlayerAvatarTable.GetData(rewardId) != null;
        }
        return false;
    }

    /// <summary>
    /// The result is cached on the group row through Checked and Usable, so each group is checked
    /// once. A group with no rewards is unusable. A null entry stops the loop, while a missing
    /// reward marks the group unusable but lets the loop go on and log the rest.
    /// </summary>
    public static bool CheckRewardBoxGroupUsable(int groupId)
    {
        var groupData = Table.RewardBoxGroupSettingTable.GetGroupData(groupId);
        if (groupData == null)
        {
            Debug.LogError(string.Format("FormSystem CheckRewardBoxGroupUsable Error, group not exist Id : {0}", groupId));
            return false;
        }

        if (!groupData.Checked)
        {
            groupData.Usable = true;
            if (groupData.RewardCount == 0)
            {
                Debug.LogError("FormSystem CheckRewardBoxGroupUsable Error, RewardBoxGroupSetting 沒有任何獎勵");
                groupData.Usable = false;
            }
            for (int i = 0; i < groupData.RewardCount; i++)
            {
                var boxSettingData = groupData.GetDataByIndex(i);
                if (boxSettingData == null)
                {
                    Debug.LogError("FormSystem CheckRewardBoxGroupUsable Error, RewardBoxGroupSetting is null");
                    groupData.Usable = false;
                    break;
                }
                if (!FormSystem.CheckRewardUsable((Main_TableDefine.RewardType)boxSettingData.ItemType, boxSettingData.ItemId))
                {
                    Debug.LogError(string.Format("FormSystem CheckRewardBoxGroupUsable Error, RewardBoxGroupSetting item not exist, ItemID : {0} RewardType : {1}", boxSettingData.ItemId, boxSettingData.ItemType));
                    groupData.Usable = false;
                }
            }
            groupData.Checked = true;
        }

        return groupData.Usable;
    }

    /// <summary>
    /// id對應前後端掉落，順序並未統一
    /// </summary>
    public static Main_TableDefine.RewardType GetRewardTypeById(uint id)
    {
        if (id > 0 && id <= 1000)
        {
            return Main_TableDefine.RewardType.Resource;
        }
        else if (id > 1000 && id <= 200000)
        {
            return Main_TableDefine.RewardType.Item;
        }
        else if (id > 200000 && id <= 210000)
        {
            return Main_TableDefine.RewardType.AvatarFrame;
        }
        else if (id > 210000 && id <= 220000)
        {
            return Main_TableDefine.RewardType.Item;
        }
        Debug.LogError(string.Format("FormSystem GetRewardTypeById Error: Cannot Get Reward Type, Id: {0}.", id));
        return Main_TableDefine.RewardType.None;
    }

    /// <summary>
    /// Returns 0 when the row is missing; types other than Resource and Item also return 0 after
    /// logging an error.
    /// </summary>
    public static long GetRewardNameId(Main_TableDefine.RewardType rewardType, int itemId)
    {
        long nameId = 0;
        if (rewardType == Main_TableDefine.RewardType.Resource)
        {
            var dataRow = Table.ResourceTable.GetData(itemId);
            if (dataRow != null)
            {
                nameId = dataRow.Name;
            }
        }
        else if (rewardType == Main_TableDefine.RewardType.Item)
        {
            var dataRow = Table.ItemTable.GetData(itemId);
            if (dataRow != null)
            {
                nameId = dataRow.ItemStringId;
            }
        }
        else
        {
            Debug.LogError(string.Format("Unsupported Reward Type: {0}", rewardType));
        }
        return nameId;
    }

    /// <summary>
    /// The list is chosen by the current language, so callers get the list for Type at call time.
    /// </summary>
    public static List<string> GetSensitiveList()
    {
        return _instance._table.ContentSensitiveTable.GetSensitiveListByType(Type);
    }

    /// <summary>
    /// 目前等級的場景表現
    /// </summary>
    /// <param name="skinId">外觀ID</param>
    /// <param name="level">等級</param>
    /// <returns>對應Prefab Name</returns>
    public static string GetCastleSkinPrefab(uint skinId, int level)
    {
        // When the skin has no prefab for this level, the default skin id from CommonSettingsTable
        // is used at the same level, and that second result is returned unchecked.
        string prefabName = _instance._table.CitySkinTable.GetCitySkinPrefabName(skinId, level);
        if (string.IsNullOrEmpty(prefabName))
        {
            Debug.LogError(string.Format("Skin prefab not found!!Skin:{0} Level:{1}", skinId, level), CommonUtility.LogTag.System);
            prefabName = _instance._table.CitySkinTable.GetCitySkinPrefabName((uint)_instance._table.CommonSettingsTable.GetValue(CommonSettingsDefine.T2005_DefaultSkin), level);
        }
        return prefabName;
    }

    /// <summary>
    /// 取得ISO 639 語系名稱
    /// </summary>
    /// <returns></returns>
    public static string GetLanguageISO639Code()
    {
        //目前只有繁中與簡中，先這樣過渡處理
        switch (Type)
        {
            case Main_TableDefine.LanguageType.ZhTw:
                return "zh-TW";

            case Main_TableDefine.LanguageType.ZhCn:
                return "zh-CN";

            default:
                return "en";
        }
    }
    #region Flow Work

    /// <summary>
    /// Preloads only first-bundle tables, waits one frame per poll until the loader is idle, then
    /// deserializes one table per frame. Progress runs 0–0.5 while loading and 0.5–1 while
    /// deserializing, and the coroutine ends by switching to InitFirstTableDone.
    /// </summary>
    private IEnumerator InitFirstTable()
    {
        LoadPer = 0.0f;
        _firstReady = false;
        var allTimeWatch = new Stopwatch();
        allTimeWatch.Start();
        var fieldDict = GetTableField(_table);
        foreach (var kv in fieldDict)
        {
            var tableName = string.Empty;
            if (IsFirstTable(kv.Key))
            {
                tableName = RESOURCES_PATH + kv.Key + ".bytes";
                TableLoaderAdapt.PreLoad(tableName);
            }
        }

        // Snapshot of the pending count used as the progress denominator while polling.
        var totalLoadTable = TableLoaderAdapt.WaitLoadingCount;
        while (TableLoaderAdapt.IsLoading)
        {
            var waitCount = TableLoaderAdapt.WaitLoadingCount;
            LoadPer = (totalLoadTable - waitCount) / (float)totalLoadTable;
            LoadPer = LoadPer * 0.5f;
            yield return null;
        }

        allTimeWatch.Stop();
        Debug.Log("Load First Table Form Asset End Total Sec:" + allTimeWatch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
        var firstTableList = new List<TableFiledData>();
        foreach (var kv in fieldDict)
        {
            var tableName = string.Empty;
            if (IsFirstTable(kv.Key))
            {
                tableName = RESOURCES_PATH + kv.Key + ".bytes";
                var asset = TableLoaderAdapt.Get(tableName);
                if (asset != null)
                {
                    firstTableList.Add(new TableFiledData(kv.Key, asset, kv.Value));
                }
            }
        }

        // The stopwatch restarts so the second log reports deserialization time alone.
        allTimeWatch.Reset();
        allTimeWatch.Start();
        int count = 0;

        foreach (var tf in firstTableList)
        {
            var info = tf.Info;
            var method = info.FieldType.GetMethod("Deserialization", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            var class_obj = info.GetValue(_table);
            var param = new[] { tf.Asset.bytes, null };
            method.Invoke(class_obj, param);
            yield return null; // 避免第一包表單過多，等待下一幀再繼續做事，避免Loading過久
            count++;
            // Example: the 3rd of 4 tables gives 0.75 × 0.5 + 0.5 = 0.875.
            var per1 = count / (float)firstTableList.Count;
            LoadPer = per1 * 0.5f + 0.5f;
        }

        allTimeWatch.Stop();
        Debug.Log("Deserialization First Form End Total Sec:" + allTimeWatch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
        _firstReady = true;
        Debug.Log("Form System InitFirstTable Sucess", Utility.Log.LogTagEx.FormSystem);
        LoadPer = 1f;
        SwitchToState(FormSystemState.InitFirstTableDone);
    }

    /// <summary>
    /// Does the same work as the flow path in one coroutine: it waits for TableSetting, preloads
    /// main and script tables, then deserializes main tables before calling Init and InitTable on
    /// the script side. Work is sliced by elapsed time instead of bytes, and the assets are
    /// released at the end.
    /// </summary>
    private IEnumerator InitTable()
    {
        LoadPer = 0.0f;
        _ready = false;
        var allTimeWatch = new Stopwatch();
        allTimeWatch.Start();
        _ilFormSystemIns = HotFixSystem.InstantiateObject(ILFormSystemType);
        
        SettingLoaderAdapt.LoadSetting<TableSetting>(TABLE_SETTING_PATH, (setting) =>
        {
            _tableSetting = setting as TableSetting;
        });
        // The settings callback may run later, so the coroutine yields each frame until
        // _tableSetting is set.
        while (_tableSetting == null)
        {
            yield return null;
        }

        var ilTableNameToInfo = _tableSetting.GetILTableInfo();
        var fieldDict = GetTableField(_table);
        foreach (var kv in ilTableNameToInfo)
        {
            fieldDict.Remove(kv.Key);
        }
        
        foreach (var kv in fieldDict)
        {
            var tableName = string.Empty;
            if (!IsFirstTable(kv.Key))
            {
                tableName = PATH + kv.Key + ".bytes";
                if (kv.Key.Contains("language_string"))
                {
                    tableName = PATH + Type.ToString() + "/" + kv.Key + ".bytes";
                }
                TableLoaderAdapt.PreLoad(tableName);
            }
        }

        foreach (var kv in ilTableNameToInfo)
        {
            var tableName = string.Empty;
            if (!IsFirstTable(kv.Key))
            {
                tableName = PATH + kv.Key + ".bytes";
                TableLoaderAdapt.PreLoad(tableName);
            }
        }

        var totalLoadTable = TableLoaderAdapt.WaitLoadingCount;
        while (TableLoaderAdapt.IsLoading)
        {
            var waitCount = TableLoaderAdapt.WaitLoadingCount;
            LoadPer = (totalLoadTable - waitCount) / (float)totalLoadTable;
            LoadPer = LoadPer * 0.5f;
            yield return null;
        }

        allTimeWatch.Stop();
        Debug.Log("Load Form Asset End Total Sec:" + allTimeWatch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
        var mainTableList = new List<TableFiledData>();
        foreach (var kv in fieldDict)
        {
            var tableName = string.Empty;
            if (!IsFirstTable(kv.Key))
            {
                tableName = PATH + kv.Key + ".bytes";
                if (kv.Key.Contains("language_string"))
                {
                    tableName = PATH + Type.ToString() + "/" + kv.Key + ".bytes";
                }

                var asset = TableLoaderAdapt.Get(tableName);
                if (asset != null)
                {
                    mainTableList.Add(new TableFiledData(kv.Key, asset, kv.Value));
                }
            }
        }

        // Script tables are kept as key-to-asset pairs because they are passed to the script side
        // by key, not deserialized through a TableGroup field.
        var ilTableList = new Dictionary<string, TextAsset>();
        foreach (var kv in ilTableNameToInfo)
        {
            var tableName = string.Empty;
            if (!IsFirstTable(kv.Key))
            {
                tableName = PATH + kv.Key + ".bytes";
                var asset = TableLoaderAdapt.Get(tableName);
                if (asset != null)
                {
                    ilTableList.Add(kv.Key, asset);
                }
            }
        }

        var watch = new Stopwatch();
        allTimeWatch.Reset();
        allTimeWatch.Start();
        int count = 0;
        double currentQueueTime = 0;
        foreach (var tf in mainTableList)
        {
            watch.Restart();
            var info = tf.Info;
            var method = info.FieldType.GetMethod("Deserialization", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            var class_obj = info.GetValue(_table);
            var param = new[] { tf.Asset.bytes, null };
            method.Invoke(class_obj, param);
            watch.Stop();
            Debug.Log(string.Format("Deserialization Main Form, TableName: {0} Size: {1} Sec:", tf.Key, tf.Asset.dataSize) + watch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
            currentQueueTime += watch.Elapsed.TotalSeconds;
            // Example: tables taking 0.006, 0.007 and 0.004 seconds sum to 0.006, 0.013 and then
            // 0.017, which exceeds 0.015, so the coroutine yields after the third table and the
            // sum restarts at zero.
            bool elapsedOverInterval = currentQueueTime > InitElapsedWaitFrameTime;
            if (elapsedOverInterval)
            {
                Debug.Log("Deserialization Form WaitFrame", Utility.Log.LogTagEx.FormSystem);
                currentQueueTime = 0;
                yield return null;
            }

            count++;
            var per1 = count / (float)mainTableList.Count;
            // Main tables fill 0.5–0.75; example: 20 of 40 done gives 0.5 × 0.25 + 0.5 = 0.625.
            LoadPer = per1 * 0.25f + 0.5f;
        }

        allTimeWatch.Stop();
        Debug.Log("Deserialization Main Form End Total Sec:" + allTimeWatch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
        allTimeWatch.Reset();
        allTimeWatch.Start();
        var ilFormType = HotFixSystem.LoadedTypes(ILFormSystemType);
        var ilInitMethod = ilFormType.GetMethod(ILFormSysteInitMethod, 0);
        // Init is called once, after every main table is deserialized and before any script table
        // is passed in.
        HotFixSystem.Invoke(ilInitMethod, _ilFormSystemIns);

        allTimeWatch.Stop();
        Debug.Log("IL InitForm End Total Sec:" + allTimeWatch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
        allTimeWatch.Reset();
        allTimeWatch.Start();
        count = 0;
        currentQueueTime = 0;
        var ilInitTableMethod = ilFormType.GetMethod(ILFormSysteInitTableMethod, 2);
        foreach (var kv in ilTableList)
        {
            watch.Restart();
            HotFixSystem.Invoke(ilInitTableMethod, _ilFormSystemIns, kv.Key, kv.Value.bytes);
            watch.Stop();
            Debug.Log(string.Format("Deserialization IL Form, TableName: {0} Size: {1} Sec:", kv.Key, kv.Value.dataSize) + watch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
            currentQueueTime += watch.Elapsed.TotalSeconds;
            bool elapsedOverInterval = currentQueueTime > InitElapsedWaitFrameTime;
            if (elapsedOverInterval)
            {
                Debug.Log("Deserialization IL Form WaitFrame", Utility.Log.LogTagEx.FormSystem);
                currentQueueTime = 0;
                yield return null;
            }

            count++;
            var per1 = count / (float)ilTableList.Count;
            // Script tables fill the last quarter, 0.75–1.
            LoadPer = per1 * 0.25f + 0.75f;
        }

        allTimeWatch.Stop();
        Debug.Log("Deserialization IL Form End Total Sec:" + allTimeWatch.Elapsed.TotalSeconds, Utility.Log.LogTagEx.FormSystem);
        _ready = true;
        Debug.Log("Form System InitTable Sucess", Utility.Log.LogTagEx.FormSystem);
        LoadPer = 1f;
        // Released at once here, whereas the flow path delays its release by 0.5 seconds.
        TableLoaderAdapt.Release();
    }

    /// <summary>
    /// Called by name through Invoke from Update after the flow path finishes.
    /// </summary>
    private void ReleaseResource()
    {
        TableLoaderAdapt.Release();
    }
    #endregion Flow Work
}
