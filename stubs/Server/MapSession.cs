// Stand-in for the game's map server: one client connection and the down-packet writers, in the
// layouts the client reads (the game assembly's Packet framing, little-endian).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Game.Protobuf.Types;
using Google.Protobuf;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;

namespace Server
{
    public class MapSession
    {
        private readonly TcpClient _client;
        private readonly object _sendLock = new object();

        public MapServer Server { get; }
        public int Id { get; }
        public NetworkStream Stream { get; }

        /// <summary>The character logged in on this session, null before login.</summary>
        public LoginCharacterData Character { get; set; }

        /// <summary>What the parts keep per session, by their own key.</summary>
        public Dictionary<string, object> Items { get; } = new Dictionary<string, object>();

        public MapSession(MapServer server, TcpClient client, int id)
        {
            Server = server;
            _client = client;
            Id = id;
            Stream = client.GetStream();
        }

        /// <summary>
        /// The reply to an rpc request (no handler on the client: it looks up the rpc id):
        /// i32 rpcId, i32 error (ignored), u16 length, protobuf.
        /// </summary>
        public void Reply(ushort opCode, int rpcId, IMessage message)
        {
            Send(MessagePacket(opCode, rpcId, 0, message));
        }

        public void Reply(MapServerToClientOpCode opCode, int rpcId, IMessage message)
        {
            Reply((ushort)opCode, rpcId, message);
        }

        /// <summary>
        /// A message for a C# network module's message handler: i32 (ignored), i32 result (non-zero
        /// goes to the module's error handler instead), u16 length, protobuf.
        /// </summary>
        public void SendModuleMessage(ushort opCode, IMessage message, int result = 0)
        {
            Send(MessagePacket(opCode, -1, result, message));
        }

        /// <summary>
        /// A packet for a script NetEvent: i32 rpcId, i32 errorId, then the body, here u16 length
        /// and protobuf (as the script's Deserialize reads it with Packet.ReadMessage).
        /// </summary>
        public void SendEvent(ushort opCode, int rpcId, IMessage message, int errorId = 0)
        {
            Send(MessagePacket(opCode, rpcId, errorId, message));
        }

        public void SendEvent(MapServerToClientOpCode opCode, int rpcId, IMessage message, int errorId = 0)
        {
            SendEvent((ushort)opCode, rpcId, message, errorId);
        }

        /// <summary>
        /// A module data packet (NetPackType.MoudlePack): bool firstSync, u16 n + u32 removed ids,
        /// u8 hasMain + the main data, u16 m + per item u32 id + its fields.
        /// </summary>
        public void SendModuleData(ushort opCode, bool firstSync, IList<uint> removedIds,
                                   Action<Packet> writeMain, IList<KeyValuePair<uint, Action<Packet>>> items)
        {
            var packet = new Packet(opCode);
            packet.Write((byte)(firstSync ? 1 : 0));
            packet.Write((ushort)(removedIds?.Count ?? 0));
            if (removedIds != null)
                foreach (var id in removedIds)
                    packet.Write(id);
            packet.Write((byte)(writeMain != null ? 1 : 0));
            writeMain?.Invoke(packet);
            packet.Write((ushort)(items?.Count ?? 0));
            if (items != null)
                foreach (var item in items)
                {
                    packet.Write(item.Key);
                    item.Value(packet);
                }
            Send(packet);
        }

        private static Packet MessagePacket(ushort opCode, int first, int second, IMessage message)
        {
            var packet = new Packet(opCode);
            packet.Write(first);
            packet.Write(second);
            if (message != null)
                packet.Write(message);
            return packet;
        }

        /// <summary>Sends a packet as it is (any layout); safe from any thread.</summary>
        public void Send(Packet packet)
        {
            var bytes = packet.ToArray();
            if (bytes.Count - 2 > Packet.LimitSizeConst.Short)
                Log.Line("map", $"#{Id} -> {packet.Opcode}: {bytes.Count} bytes, above what the client reads as one packet");
            try
            {
                lock (_sendLock)
                    Stream.Write(bytes.Array, bytes.Offset, bytes.Count);
            }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
            {
                Log.Line("map", $"#{Id} -> {packet.Opcode} not sent: {e.Message}");
            }
        }

        public void Close()
        {
            _client.Close();
        }
    }
}
