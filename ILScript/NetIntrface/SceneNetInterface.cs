using Game.Module;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using NetInterface;
using Telveza.BaseServer.Net;

namespace ILScript.NetIntrface
{
    /// <summary>
    /// The map server's replies that move the client between scenes: the prepare-enter-game reply
    /// sends it on into the city, and the leave-map reply starts the scene switch that
    /// SceneSystem.SwitchScene asked for.
    /// </summary>
    public static class SceneNetInterface
    {
        public static void Book()
        {
            NetSystem.BookNetEvent(new PreparEnterGameEvent());
            NetSystem.BookNetEvent(new LeaveMapEvent());
        }

        /// <summary>
        /// M2C_PreparEnterGame: the character is ready on the server, so the client goes from the
        /// login scene to the city.
        /// </summary>
        private class PreparEnterGameEvent : NetEvent
        {
            protected override string GetEventName()
            {
                return "M2C_PreparEnterGame";
            }

            protected override void BookEventOpCode()
            {
                RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_PreparEnterGame);
            }

            protected override void Execute()
            {
                if (_errorID != 0)
                {
                    CommonUtility.Debug.LogError("M2C_PreparEnterGame error:" + _errorID);
                    return;
                }
                SceneSystem.SwitchToScene(LoadSceneType.GameCity);
            }
        }

        /// <summary>
        /// M2C_LeaveMap: the server has taken the player off the map and tells where the castle
        /// stands (an M2CEnterMap body); the scene switch starts with it. The map module's target
        /// area goes with the map, so the next map entry asks the server for its area again.
        /// </summary>
        private class LeaveMapEvent : NetEvent
        {
            private EnterMap _enterMap;

            protected override string GetEventName()
            {
                return "M2C_LeaveMap";
            }

            protected override void BookEventOpCode()
            {
                RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_LeaveMap);
            }

            protected override void Deserialize(Packet packet)
            {
                _enterMap = _errorID == 0 ? new EnterMap { response = packet.ReadMessage<M2CEnterMap>() } : null;
            }

            protected override void Execute()
            {
                if (_enterMap == null)
                {
                    CommonUtility.Debug.LogError("M2C_LeaveMap error:" + _errorID);
                    return;
                }
                GetModule<MapModule>()?.ClearTargetBlock();
                SceneSystem.StartLoadSceneProcess(_enterMap);
            }
        }
    }
}
