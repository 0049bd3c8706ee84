/*
 * A read-only record that pairs a network opcode with its packet and a flag marking whether the
 * packet belongs to the first map sync; the constructor sets all three once.
 */
using Telveza.BaseServer.Net;

namespace NetworkModule
{
    internal class ModuleFirstSyncPack
    {
        /// <summary>
        /// 操作碼
        /// </summary>
        public ushort OpCode { get; private set; }

        /// <summary>
        /// 封包
        /// </summary>
        public Packet Pack { get; private set; }

        /// <summary>
        /// 是否為首次接收地圖初始的封包
        /// </summary>
        public bool IsFirstSync { get; private set; }

        public ModuleFirstSyncPack(ushort opCode, Packet pack, bool isFirstSync)
        {
            this.OpCode = opCode;
            this.Pack = pack;
            this.IsFirstSync = isFirstSync;
        }
    }
}
