/*
 * Notify payload carrying the map server's enter-map response message.
 */
using Game.Protobuf.Types;

public class EnterMap : IModuleNotifyData
{
    public M2CEnterMap response;
}
