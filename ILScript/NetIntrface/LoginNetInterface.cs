using Game.Protobuf.Types;
using ILScript.Core;
using Main.Game.Shared.OpCode;
using MainScript.UIFramework;
using NetInterface;
using Telveza.BaseServer.Net;
using UIFramework;

namespace ILScript.NetIntrface
{
    /// <summary>
    /// The replies of the login part: the login reply and the logout (asked for, or the server's kick).
    /// </summary>
    public static class LoginNetInterface
    {
        /// <summary>
        /// Set when the player asks to log out, so the logout that follows is not taken for a kick.
        /// </summary>
        public static bool LogoutAsked;

        public static void Book()
        {
            NetSystem.BookNetEvent(new PlayerLoginEvent());
            NetSystem.BookNetEvent(new LogoutEvent());
        }
    }

    /// <summary>
    /// M2C_PlayerLogin: keeps the tokens and the character (also as the map's user), asks for the chat server, then enters the game.
    /// A refused login drops the link and its tokens.
    /// </summary>
    public class PlayerLoginEvent : NetEvent
    {
        private M2CPlayerLogin _reply;

        protected override string GetEventName()
        {
            return "PlayerLogin";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_PlayerLogin);
        }

        protected override void Deserialize(Packet packet)
        {
            _reply = packet.ReadMessage<M2CPlayerLogin>();
        }

        protected override void Execute()
        {
            // the connect's loading window
            UISystem.SendUIEvent("WndForm_LoadingShort", UIEventID.Connnect);
            if (_errorID != 0 || _reply.Character == null)
            {
                CommonUtility.Debug.LogError("login refused: " + _errorID);
                LoginSystem.ClearToken();
                NetSystem.DisconnectAll();
                UISystem.SendUIEvent("WndForm_Authentication", UIEventID.LoginFailed);
                return;
            }

            var character = _reply.Character;
            LoginNetInterface.LogoutAsked = false;
            // kept first: RecordLogin's purchase set-up asks the module query for the character
            ILLoginSystem.Character = character;
            // the map's units tell the player's own (troops, castle) by it
            BRASANO.Game.Map.UnitInfoSystem.InitUserInfo(character.Id, character.GuildId, character.CountryId);
            LoginSystem.UpdateToken(_reply.EncryptedAccessToken, _reply.ReconnectToken);
            ClientPlayerData.RecordLogin(ClientSystem.GameConfig.ServerInfo.NowSelectMapId, character.Id, character.Name, _reply.EncryptedAccessToken, _reply.ReconnectToken);
            NetSystem.Send(MapServerOpCode.C2M_ChatInfoRequest, new EmptyMessage());
            LoginSystem.EnterGame();
        }
    }

    /// <summary>
    /// M2C_Logout: the answer to the player's logout returns to the login screen; unasked, it is the
    /// server's kick.
    /// </summary>
    public class LogoutEvent : NetEvent
    {
        protected override string GetEventName()
        {
            return "Logout";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_Logout);
        }

        protected override void Execute()
        {
            ILLoginSystem.Character = null;
            if (LoginNetInterface.LogoutAsked)
            {
                LoginNetInterface.LogoutAsked = false;
                LoginSystem.ReturnLogin();
            }
            else
            {
                NetSystem.ServerKickClientProcess();
            }
        }
    }
}
