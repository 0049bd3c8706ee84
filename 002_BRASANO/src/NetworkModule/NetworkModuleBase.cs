/*
 * Base for client modules that take server packets. Message packets go to handlers that subclasses
 * register by connector and op code. Module packets carry synchronized data that is unpacked into
 * subclass callbacks. Sub-data is unpacked under a per-batch time budget, so a large packet is
 * spread over several DoUpdate calls, and later packets queue behind it in arrival order. A
 * first-sync packet clears module data and pending work, and when configured it may be held until
 * the module manager lets this module go ahead. When a first-sync packet is fully unpacked, the
 * subclass and the module manager are told once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using CommonUtility;
using Telveza.BaseServer.Net;
using Main.Game.Shared.OpCode;

namespace NetworkModule
{
    /// <summary>
    /// 網路模組
    /// </summary>
    public abstract class NetworkModuleBase : IModuleBase ,INetEvent
    {
        #region 類別內部用資料結構
        /// <summary>
        /// One module packet whose body entries are still being read. The packet keeps its read
        /// position between frames, and RemainUnPackCount is how many entries are left after that
        /// position.
        /// </summary>
        private class DelaySubModuleData
        {
            public ushort OpCode;
            public int RemainUnPackCount;
            public Packet Pack;
            public bool IsFirstSync;

            public DelaySubModuleData(ushort opCode, int remainUnPackCount, Packet pack , bool isFirstSync)
            {
                this.OpCode = opCode;
                this.RemainUnPackCount = remainUnPackCount;
                this.Pack = pack;
                this.IsFirstSync = isFirstSync;
            }
        }
        /// <summary>
        /// Links one connector and op code pair to the callback that RecivePack invokes for a
        /// successful message packet.
        /// </summary>
        private class MessageHandlerData
        {
            public ServerConnectorType ServerConnector;
            public ushort OPCode;
            public Action<Packet> Handler;

            public MessageHandlerData(ServerConnectorType connector , ushort opCode , Action<Packet> handler)
            {
                this.ServerConnector = connector;
                this.OPCode = opCode;
                this.Handler = handler;
            }
        }
        #endregion

        #region 欄位

        /// <summary>
        /// 是否使用等待第一次同步完成
        /// </summary>
        private bool _usingWaitFirstSyncPack;

        /// <summary>
        /// 延遲處理封包
        /// </summary>
        private DelaySubModuleData _nowDelayProcessPacket;

        /// <summary>
        /// 延遲處理封包Queue
        /// </summary>
       private Queue<DelaySubModuleData> _delayProcessPacketQueue;

        /// <summary>
        /// Time budget in milliseconds for one unpack batch. The constructor replaces this default,
        /// and the queue size below, with values from the game config.
        /// </summary>
        private int _delayProcessElspsedms = 100;

        private int _maxQueuePacket = 50;

        /// <summary>
        /// Restarted at the start of each unpack batch and checked before each entry.
        /// </summary>
        private System.Diagnostics.Stopwatch _subDataPackTimer = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>
        /// Counts frames since the last paused batch. DoUpdate resumes unpacking once this reaches
        /// _needDelayFrame, which starts at 0, so a new delayed packet can run on the next update.
        /// </summary>
        private int _nowDelayFrame = 0;

        private int _needDelayFrame = 0;

        /// <summary>
        /// Holds first-sync packets, plus any packets that arrive after them, so they are processed
        /// in arrival order once the module manager no longer requires a wait.
        /// </summary>
        private Queue<ModuleFirstSyncPack> _waitModuleSyncPackQueue = new Queue<ModuleFirstSyncPack>();

        /// <summary>
        /// When set, each module packet carries two extra flags after the first-sync flag, read
        /// into _isFirstSyncDone and _isSyncDone.
        /// </summary>
        protected bool _usingManualModule;

        protected bool _isFirstSyncDone;

        protected bool _isSyncDone;

        private List<MessageHandlerData> _messageHnalders = new List<MessageHandlerData>();


        protected NetSystem Network { get; private set; }

        /// <summary>
        /// 是否第一次同步
        /// </summary>
        protected bool IsFirstSync { get; private set; }

        /// <summary>
        /// 是否第一次同步完成
        /// </summary>
        public bool IsFirstSyncCompleted { get; private set; }

        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="module"></param>
        /// <param name="net"></param>
        protected NetworkModuleBase(ModuleManager module, NetSystem net) : base(module)
        {
            this.Network = net;
            this._delayProcessElspsedms = ClientSystem.GameConfig.ServerSetting.NetworkModuleDelayProcessElspsedms;
            this._usingWaitFirstSyncPack = ClientSystem.GameConfig.ServerSetting.UsingWaitFirstSyncPack;
            this._maxQueuePacket = ClientSystem.GameConfig.ServerSetting.NetworkModuleMaxQueuePacket;
            this._delayProcessPacketQueue = new Queue<DelaySubModuleData>(this._maxQueuePacket);
        }

        /// <summary>
        /// 當註冊時呼叫
        /// </summary>
        protected override void OnAttach()
        {
            // Recreated before RegisterNetHandler so the subclass's registrations go into a fresh
            // list on every attach.
            this._messageHnalders = new List<MessageHandlerData>();
            this.RegisterNetHandler();
            this.OnNetWorkModuleAttach();
        }

        /// <summary>
        /// 當註銷時呼叫
        /// </summary>
        protected override void OnDetach()
        {
            // Drops handlers and discards current, delayed and held packets, so nothing received
            // before detaching is processed after a later attach.
            this._messageHnalders.Clear();
            this.Network.UnRegisterHandler(this);
            this.OnNetWorkModuleDetach();
            this._delayProcessPacketQueue.Clear();
            this._nowDelayProcessPacket = null;
            this._waitModuleSyncPackQueue.Clear();
        }

        #region 封包解析

        /// <summary>
        /// 收到模組封包
        /// </summary>
        /// <param name="opCode"></param>
        /// <param name="pack"></param>
        private void ReciveMoudlePack(ushort opCode, Packet pack)
        {
            if (pack == null)
            {
                CommonUtility.Debug.Log("OnDataSync失敗... Packet為空!");
                return;
            }
            // Every module packet starts with the first-sync flag. Reading it here moves the
            // packet past its header before DoReciveMoudlePack reads the body.
            this.IsFirstSync = pack.ReadBool();
            if (this._usingManualModule)
            {
                this._isFirstSyncDone = pack.ReadBool();
                this._isSyncDone = pack.ReadBool();
            }
            if (this.IsFirstSync)
            {
                // Clear resets IsFirstSyncCompleted, so CheckFirstSyncIsCompleted can notify again
                // for this new sync.
                this.Clear();
                // Older packets still being unpacked or queued are replaced by this sync.
                this._nowDelayProcessPacket = null;
                this._delayProcessPacketQueue.Clear();
                this._waitModuleSyncPackQueue.Clear();
            }

            if (_usingWaitFirstSyncPack)
            {
                // A held packet keeps its read position, so when DoUpdate later passes it to
                // DoReciveMoudlePack, reading resumes just after the header.
                if (this.IsFirstSync && _moduleManager.NeedWaitModuleFirstSyncDone(this))
                {
                    //我要等其他人
                    _waitModuleSyncPackQueue.Enqueue(new ModuleFirstSyncPack(opCode, pack, this.IsFirstSync));
                    return;
                }
                // Once anything is held, even non-first-sync packets are queued, so none overtakes
                // an earlier one.
                if (_waitModuleSyncPackQueue.Count > 0)
                {
                    //別人要等我
                    _waitModuleSyncPackQueue.Enqueue(new ModuleFirstSyncPack(opCode, pack, this.IsFirstSync));
                    return;
                }
                //I'm OK!!!
                DoReciveMoudlePack(opCode, pack, this.IsFirstSync);
            }
            else
            {
                DoReciveMoudlePack(opCode, pack, this.IsFirstSync);
            }
        }

        private void DoReciveMoudlePack(ushort opCode, Packet pack, bool isFirstSync)
        {
            // Body layout: a UInt16 count of ids, each passed to ReciveMoudleSubData with a null
            // packet, so no data follows them; a byte where 1 means main data follows; then a
            // UInt16 count of entries, each an id followed by data the subclass reads from the
            // packet.
            int subDataCount = pack.ReadUInt16();
            for (int i = 0; i < subDataCount; i++)
            {
                uint dataOpCode = pack.ReadUInt32();
                this.ReciveMoudleSubData(opCode, null, dataOpCode);
            }

            var isSendMoudleData = pack.ReadUInt8();
            if (isSendMoudleData == 1)
            {
                this.ReciveMoudleMainData(opCode, pack);
            }
            
            subDataCount = pack.ReadUInt16();
            // Only one packet is unpacked at a time. If another is mid-way, this one is queued
            // with its full count and its reader left just after that count, and DoUpdate picks it
            // up when the current one finishes.
            if (_nowDelayProcessPacket == null)
            {
                var remain = this.ProcessMoudleSubDataUnPack(opCode, pack, subDataCount, isFirstSync);
                if (remain > 0)
                {
                    _nowDelayProcessPacket = new DelaySubModuleData(opCode, remain, pack, isFirstSync);
                }
                else
                {
                    // Every entry fit into this batch, so first-sync completion can be reported at
                    // once.
                    this.CheckFirstSyncIsCompleted(isFirstSync);
                }
            }
            else
            { 
                _delayProcessPacketQueue.Enqueue(new DelaySubModuleData(opCode, subDataCount, pack, isFirstSync)); ;
            }
        }

        /// <summary>
        /// 收到Pack
        /// </summary>
        /// <param name="connectType"></param>
        /// <param name="opCode"></param>
        /// <param name="pack"></param>
        /// <param name="packType"></param>
        public void RecivePack(ServerConnectorType connectType, ushort opCode, Packet pack, NetPackType packType)
        {
            if (packType == NetPackType.MessagePack)
            {
                // Message layout: an Int32 instance id, then an Int32 result where nonzero means
                // an error, then the handler's data.
                var instanceId = pack.ReadInt32();
                var result = pack.ReadInt32();
                if (result != 0)
                {
                    this.ProcessErrorCode(opCode, result);
                    return;
                }
                // With duplicate registrations for the same connector and op code, Find returns
                // the first one added. A pair that was never registered is ignored.
                var handler = _messageHnalders.Find(m => m.ServerConnector == connectType && m.OPCode == opCode);
                if (handler == null) return;
                handler.Handler?.Invoke(pack);
            }
            else if (packType == NetPackType.MoudlePack)
            {
                this.ReciveMoudlePack(opCode, pack);
            }
        }

        #endregion

        #region ModuleMethod

        /// <summary>
        /// 清除模組資料
        /// </summary>
        public void Clear()
        {
            // Resetting the completed flag lets the next first sync report completion again;
            // subclass data is dropped through OnClear.
            this.IsFirstSyncCompleted = false;
            this.OnClear();
        }

        protected override void DoUpdate()
        {
            // At most one held packet is released per frame, and only once the module manager no
            // longer asks this module to wait.
            if (_waitModuleSyncPackQueue.Count > 0)
            {
                if (_moduleManager.NeedWaitModuleFirstSyncDone(this))
                {
                    return;
                }
                var pack = _waitModuleSyncPackQueue.Dequeue();
                DoReciveMoudlePack(pack.OpCode, pack.Pack, pack.IsFirstSync);
            }
            if (this._nowDelayProcessPacket != null)
            {
                //分批處理Net Handler，避免TimeOut，以及3-4幀假死狀況
                _nowDelayFrame++;
                // Example: a batch pauses and sets _needDelayFrame to 3. The counter goes 1, 2, 3
                // over the next updates, and unpacking resumes on the third.
                if ( _nowDelayFrame >= _needDelayFrame)
                {
                    _nowDelayFrame = 0;
                    var remain = this.ProcessMoudleSubDataUnPack(this._nowDelayProcessPacket.OpCode, this._nowDelayProcessPacket.Pack, this._nowDelayProcessPacket.RemainUnPackCount, this._nowDelayProcessPacket.IsFirstSync);
                    if (remain > 0)
                    {
                        this._nowDelayProcessPacket.RemainUnPackCount = remain;
                    }
                    else
                    {
                        // After a packet finishes, the next queued packet becomes current. Its
                        // first batch runs on a later update, once the frame counter reaches
                        // _needDelayFrame again.
                        this.CheckFirstSyncIsCompleted(_nowDelayProcessPacket.IsFirstSync);
                        if (_delayProcessPacketQueue.Count > 0)
                        {
                            this._nowDelayProcessPacket = this._delayProcessPacketQueue.Dequeue();
                        }
                        else
                        {
                            this._nowDelayProcessPacket = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 取得模組是否正忙
        /// </summary>
        /// <returns></returns>
        public override bool ModuleBusy()
        {
            // 确认模组是否处理第一次同步
            if (this._nowDelayProcessPacket != null)
            {
                return true;
            }
            // 确认模组是否还有未处理的同步数据
            if(this._delayProcessPacketQueue.Count > 0)
            {
                return true;
            }
            // Held first-sync packets in _waitModuleSyncPackQueue do not count as busy here.
            return false;
        }

        #endregion


        /// <summary>
        /// 處理子封包
        /// </summary>
        /// <param name="opCode"></param>
        /// <param name="packet"></param>
        /// <param name="countPos"></param>
        /// <param name="isFirstSync"></param>
        private int ProcessMoudleSubDataUnPack(ushort opCode, Packet packet, int countPos , bool isFirstSync)
        {
            // Reads up to countPos entries and returns how many are left, or 0 when all were read.
            _subDataPackTimer.Restart();
            int remainUnPacketCount = countPos;
            // IsFirstSync is set to the flag of the packet being unpacked for the whole batch,
            // because a delayed packet may carry a different flag than the latest received one. It
            // is restored on both exits.
            var bakFirstFlage = this.IsFirstSync;
            this.IsFirstSync = isFirstSync;
            for (int i = 0; i < countPos; i++)
            {
                // Checked before each entry, so an entry that has started is always finished.
                // Example: with 300 entries and a 100 ms budget, if 120 are read when time runs
                // out, the method returns 180.
                if (_subDataPackTimer.ElapsedMilliseconds > this._delayProcessElspsedms)
                {
                    //這理處理量有其他Module多，上幀有花時間處理
                    _nowDelayFrame = 0;
                    // Integer Random.Range excludes its upper bound, so the pause is 2 or 3
                    // frames.
                    _needDelayFrame = UnityEngine.Random.Range(2, 4);
                    this.IsFirstSync = bakFirstFlage;
                    return remainUnPacketCount;
                }

                var dataOpCode = packet.ReadUInt32();
                this.ReciveMoudleSubData(opCode, packet, dataOpCode);
                remainUnPacketCount--;
            }
            this.IsFirstSync = bakFirstFlage;
            // Called only after the packet's last entry, not after a paused batch.
            this.ReciveSubDataCompleted();
            return 0;
        }

        /// <summary>
        /// 檢查第一次同步是否完成，並呼叫Module通知
        /// </summary>
        /// <param name="isFirstSync"></param>
        protected void CheckFirstSyncIsCompleted(bool isFirstSync)
        {
            // Reports once per first sync; later calls return early until Clear resets
            // IsFirstSyncCompleted.
            if(!isFirstSync)
            {
                return;
            }

            if(this.IsFirstSyncCompleted)
            {
                return;
            }
            this.IsFirstSyncCompleted = true;
            this.OnFirstSyncCompleted();
            if (this._moduleManager != null)
            {
                this._moduleManager.ModuleFirstSyncDone(this);
            }
        }

        public string EventName()
        {
            // The INetEvent name is the module type string.
            return GetModuleType();
        }

        #region 給子類別呼叫(繼承，註冊Handler)
        [IFix.Core.IDTagAttribute(1)]
        protected void RegisterMessageOPCode(MapServerToClientOpCode mapServerCode, Action<Packet> handler = null)
        {
            // Convert.ToUInt16 throws OverflowException if the enum value does not fit in a
            // UInt16.
            this.RegisterMessageOPCode(ServerConnectorType.MapServer, Convert.ToUInt16(mapServerCode), handler);
        }

        [IFix.Core.IDTagAttribute(2)]
        protected void RegisterMessageOPCode(ChatServerToClientOpCode chatServerCode, Action<Packet> handler = null)
        {
            this.RegisterMessageOPCode(ServerConnectorType.ChatServer, Convert.ToUInt16(chatServerCode), handler);
        }

        [IFix.Core.IDTagAttribute(0)]
        protected void RegisterMessageOPCode(ServerConnectorType connectorType, ushort opCode, Action<Packet> handler = null)
        {
            // The handler is kept locally only when the network system accepts the registration,
            // so RecivePack never finds a pair the network did not register.
            if(this.Network.RegisterHandler(connectorType, NetPackType.MessagePack, opCode, this))
            {
                _messageHnalders.Add(new MessageHandlerData(connectorType, Convert.ToUInt16(opCode), handler));
            }
        }

        [IFix.Core.IDTagAttribute(1)]
        protected void RegisterModulerOPCode(MapServerToClientOpCode mapServerCode)
        {
            this.RegisterModulerOPCode(ServerConnectorType.MapServer, Convert.ToUInt16(mapServerCode));
        }

        [IFix.Core.IDTagAttribute(2)]
        protected void RegisterModulerOPCode(ChatServerToClientOpCode chatServerCode)
        {
            this.RegisterModulerOPCode(ServerConnectorType.ChatServer, Convert.ToUInt16(chatServerCode));
        }

        [IFix.Core.IDTagAttribute(0)]
        protected void RegisterModulerOPCode(ServerConnectorType connectorType, ushort opCode)
        {
            // A module holds one module op code. A second registration logs an error and then
            // replaces DataOpCode.
            if(this.DataOpCode > 0)
            {
                CommonUtility.Debug.LogError("Data Op Code:" + opCode.ToString() + "Already In Module");
            }
            this.DataOpCode = opCode;
            this.Network.RegisterHandler(connectorType, NetPackType.MoudlePack, opCode, this); ;
        }
        #endregion

        #region 子類別覆寫用
        /// <summary>
        /// 清除模組資料
        /// </summary>
        protected virtual void OnClear() { }

        /// <summary>
        /// 模組Attach事件
        /// </summary>
        protected virtual void OnNetWorkModuleAttach() { }

        /// <summary>
        /// 模組Detach事件
        /// </summary>
        protected virtual void OnNetWorkModuleDetach() { }

        /// <summary>
        /// 同步完成
        /// </summary>
        protected virtual void OnFirstSyncCompleted() { }

        /// <summary>
        /// 本次同步封包都接收完畢
        /// </summary>
        protected virtual void ReciveSubDataCompleted() { }

        /// <summary>
        ///  其他Module同步最新資料
        /// </summary>
        /// <param name="doneModuleName"></param>
        public virtual void ModuleFirstSyncDone(string doneModuleName)
        {

        }
        #endregion
        #region 抽象方法
        /// <summary>
        /// 模組名稱
        /// </summary>
        /// <returns></returns>
        public abstract override string GetModuleType();

        /// <summary>
        /// 收到模組主封包
        /// </summary>
        /// <param name="opCode"></param>
        /// <param name="pack"></param>
        protected abstract void ReciveMoudleMainData(ushort opCode, Packet pack);

        /// <summary>
        /// 收到模組子封包
        /// </summary>
        /// <param name="opCode"></param>
        /// <param name="pack"></param>
        /// <param name="id"></param>
        protected abstract void ReciveMoudleSubData(ushort opCode, Packet pack, uint id);

        /// <summary>
        /// 註冊OpCode事件
        /// </summary>
        protected abstract void RegisterNetHandler();

        /// <summary>
        /// 處理封包內錯誤代碼
        /// </summary>
        /// <param name="opCode"></param>
        /// <param name="errorCode"></param>
        protected abstract void ProcessErrorCode(ushort opCode, int errorCode);
        #endregion
    }

}
