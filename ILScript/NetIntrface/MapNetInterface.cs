using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using NetInterface;
using Telveza.BaseServer.Net;

namespace ILScript.NetIntrface
{
    /// <summary>
    /// The world map's net events, booked by NetInterfaceInit.BookNetEvents.
    /// </summary>
    public class MapNetInterface
    {
        public static void Book()
        {
            NetSystem.BookNetEvent(new EnterMapEvent());
        }
    }

    /// <summary>
    /// The map server's enter-map reply (M2C_EnterMap, to ILNetSystem.C2MEnterMap): SceneSystem loads
    /// the scene that the switch asked for, the camera set to look at the castle position it carries.
    /// </summary>
    public class EnterMapEvent : NetEvent
    {
        private M2CEnterMap _response;

        protected override string GetEventName()
        {
            return "EnterMap";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_EnterMap);
        }

        protected override void Deserialize(Packet packet)
        {
            _response = packet.ReadMessage<M2CEnterMap>();
        }

        protected override void Execute()
        {
            if (_errorID != 0)
            {
                CommonUtility.Debug.LogError($"M2C_EnterMap errorCode={_errorID}");
                return;
            }
            SceneSystem.StartLoadSceneProcess(new EnterMap { response = _response });
        }
    }
}
