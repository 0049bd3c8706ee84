/*
 * Receives a network packet with its connector, opcode and pack type, and names the event.
 */
using UnityEngine;

using Telveza.BaseServer.Net;

public interface INetEvent
{
    void RecivePack(ServerConnectorType connectType, ushort opCode, Packet pack, NetPackType packType);
    string EventName();
}
