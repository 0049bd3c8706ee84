/*
 * Base class for network events bound to opcodes on the map or chat server through NetSystem.
 * Whether sent locally through Send or received through RecivePack, an event runs the same order:
 * Serialize or Deserialize, then Execute, then FinishExecute. Subclasses name themselves in
 * GetEventName and fetch modules through GetModule.
 */
using UnityEngine;
using Telveza.BaseServer;
using Telveza.BaseServer.Net;

namespace NetInterface
{
    public abstract class NetEvent : INetEvent
    {
        // 网络通讯
        protected ServerConnectorType _nowConnectType;
        protected ushort _nowOpCode;

        // 因为普通通讯的基础flg
        protected int _rpcID;

        // 错誤ＩＤ
        protected int _errorID;

        protected Packet _packet;

        protected ModuleManager _moduleManager;

        /// <summary>
        /// 事件名字
        /// </summary>
        /// <returns></returns>
        protected abstract string GetEventName();

        /// <summary>
        /// Registers this instance with NetSystem as the handler for opCode on the map server
        /// connection; the chat variant below does the same for the chat server.
        /// </summary>
        protected void RegisterMapServerOpCode(ushort opCode)
        {
            NetSystem.RegisterHandler(ServerConnectorType.MapServer, opCode, this);
        }

        protected void RegisterChatOpCode(ushort opCode)
        {
            NetSystem.RegisterHandler(ServerConnectorType.ChatServer, opCode, this);
        }

        /// <summary>
        /// The manager is stored before BookEventOpCode runs, so overrides can already reach
        /// GetModule.
        /// </summary>
        public void BookEvent(ModuleManager moduleManager)
        {
            this._moduleManager = moduleManager;
            this.BookEventOpCode();
        }

        public void UnBookEvent()
        {
            this.UnBookEventOpCode();
        }

        public string EventName()
        {
            return this.GetEventName();
        }

        public void Send()
        {
            this.Serialize();

            // 發送網路封包，是否有返回封包在內部執行, 一般用於secure action的動作
            this.Execute();

            // 某些動作, 不管有沒有發送網路, 都需要將結果返還　一般用于 subscribe event
            this.FinishExecute();
        }


        /*
         * 被动的收到从buff解析出来的pack,这个动作应该属于 netcommand
         * 网络传输一般来讲只有简单的类型意义, 转成人类可读的形态时, 就失去传输的简易性
         */
        public void RecivePack(ServerConnectorType connectType, ushort opCode, Packet pack, NetPackType packType)
        {
            this._nowConnectType = connectType;
            this._nowOpCode = opCode;

            // Every received packet starts with two Int32 values, the rpc id and then the error
            // id, which are consumed here so Deserialize sees only the payload that follows.
            this._rpcID = pack.ReadInt32();
            this._errorID = pack.ReadInt32();

            this.Deserialize(pack);
            this.Execute();
            this.FinishExecute();
        }

        //序列化
        protected virtual void Serialize()
        {
        }

        //反序列化
        protected virtual void Deserialize(Packet packet)
        {

        }



        protected virtual void Execute()
        {

        }

        protected virtual void FinishExecute()
        {
            // 用于完成的交互
            // 网络的交互需要多次来回，有了此方法，就无需关心无网络交互的情形
        }

        protected virtual void BookEventOpCode()
        {

        }

        protected virtual void UnBookEventOpCode()
        {

        }
        protected T GetModule<T>() where T : IModuleBase
        {
            // Before BookEvent sets a manager, this returns default(T), which is null for
            // reference types.
            if (_moduleManager == null)
            {
                return default(T);
            }
            return _moduleManager.GetModule<T>();
        }
    }
}
