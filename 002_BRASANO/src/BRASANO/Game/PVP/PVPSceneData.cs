using Game.Protobuf.Entity;
using System.Collections;
using System.Collections.Generic;

namespace BRASANO.Game.PVP
{
    /// <summary>
    /// PVP 場景初始化資料
    /// </summary>
    public class PVPSceneData
    {
        /// <summary>
        /// Received with event 12003 and passed to the scene unchanged.
        /// </summary>
        public PVPEntryMode EntryMode;
        public PVPTroopEditingData TroopEditingData;
    }

    public class PVPTroopEditingData
    {
        /// <summary>
        /// 部隊上限數
        /// </summary>
        public int MaxNumOfTroops;
        /// <summary>
        /// 部隊列表預覽用
        /// </summary>
        public IList<global::Game.Protobuf.Types.PVPSimpleTroopData> SimpleTroopDatas;
        /// <summary>
        /// 部隊資料
        /// </summary>
        public IList<TroopDataToClient> Troops;
    }

    /// <summary>
    /// 設置己方部隊需要的資料
    /// </summary>
    public class PVPTroopSetupData
    {
        /// <summary>
        /// 部隊所在位置
        /// </summary>
        public uint Location;

        /// <summary>
        /// 要移除的舊部隊
        /// <para>有值 = 刪除部隊</para>
        /// <para>null = 在此位新增部隊</para>
        /// </summary>
        public global::Game.Protobuf.Types.M2CEntityRemove RemovedTroop;

        /// <summary>
        /// 要新增的新部隊
        /// <para>有值 = 更換部隊</para>
        /// <para>null = 在此位刪除部隊</para>
        /// </summary>
        public TroopDataToClient AddedTroop;
    }

    public class PVPTroopEntityTargetData
    {
        /// <summary>
        /// Payload of event 12006, naming the troop to select.
        /// </summary>
        public ulong EntityId;
    }

    public class PVPTroopLocationTargetData
    {
        /// <summary>
        /// Ally block number 1 to 8; 0 clears the highlight.
        /// </summary>
        public uint Location;
    }

    /// <summary>
    /// 同步己方部隊所在位置需要的資料
    /// </summary>
    public class PVPTroopLocationChangeData
    {
        /// <summary>
        /// 原本位置
        /// </summary>
        public uint FromLocation;

        /// <summary>
        /// 目標位置
        /// </summary>
        public uint ToLocation;
    }

    public class PVPPlayData
    {
        public global::Game.Protobuf.Types.M2CLoadPVPData ReplayData;
        /// <summary>
        /// Sent with event 12000 together with the replay data to start the battle.
        /// </summary>
        public bool SkipBattle;
    }
}
