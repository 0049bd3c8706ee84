/*
 * Base class for network commands. BookEvent stores the module manager before calling the book
 * hook, Send serializes then executes, and RecivePack records the connection type and opcode,
 * deserializes the packet and executes. Every hook is empty until overridden, and both register
 * helpers have empty bodies here.
 */
using UnityEngine;
using Telveza.BaseServer;
using Telveza.BaseServer.Net;

namespace NetInterface
{
    public abstract class NetCommand : INetEvent
    {
        protected ServerConnectorType _nowConnectType;
        protected ushort _nowOpCode;

        protected Packet _packet;

        protected ModuleManager _moduleManager;

        /// <summary>
        /// 事件名字
        /// </summary>
        /// <returns></returns>
        protected abstract string GetEventName();

        protected void RegisterMapServerOpCode(ushort opCode)
        {
        }

        protected void RegisterChatOpCode(ushort opCode)
        {
        }

        /// <summary>
        /// The manager is stored before BookEventOpCode runs, so overrides can already use it.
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
            this.Execute();
        }

        /// <summary>
        /// Unlike NetEvent, no rpc or error id is read before Deserialize, and no finish step
        /// follows Execute.
        /// </summary>
        public void RecivePack(ServerConnectorType connectType, ushort opCode, Packet pack,NetPackType packType)
        {
            this._nowConnectType = connectType;
            this._nowOpCode = opCode;
            this.Deserialize(pack);
            this.Execute();
        }   

        protected virtual void Serialize()
        {
        }

        protected virtual void Deserialize(Packet packet)
        {

        }

        protected virtual void Execute()
        {

        }

        protected virtual void BookEventOpCode()
        {

        }

        protected virtual void UnBookEventOpCode()
        {

        }
    }
}
