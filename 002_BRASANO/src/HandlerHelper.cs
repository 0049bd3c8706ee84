/*
 * Builds outgoing packets in one layout: the opcode's packet, then the rpc id, then the serialized
 * message. There is one overload for each protobuf message interface.
 */
using System;
using Google.Protobuf;
using Telveza.BaseServer.Net;

public static class HandlerHelper
{
    public static Packet Message2Packet(ushort opCode, global::Google.Protobuf.IMessage msg, int rpcId = -1)
    {
        Packet packet = new Packet(opCode);
        packet.Write(rpcId);
        packet.Write(msg);
        return packet;
    }

    //最新直接使用ILScript.Google.Protobuf.IMessage格式
    public static Packet Message2Packet(ushort opCode, ILScript.Google.Protobuf.IMessage msg, int rpcId = -1)
    {
        Packet packet = new Packet(Convert.ToUInt16(opCode));
        packet.Write(rpcId);
        packet.WriteILMessage(msg);
        return packet;
    }
}
