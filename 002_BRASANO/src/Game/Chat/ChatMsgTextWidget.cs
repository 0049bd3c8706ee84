/*
 * Turns one received chat message into the immutable fields of a chat bubble widget. The
 * constructor looks up the sender's display name and colour and decides the pending state. A
 * locally created message that has not been confirmed is shown as loading or as a warning,
 * depending on connection state and a five-second window. Guild marker messages then have their
 * JSON body replaced by a localized sentence. Shared-place messages take their X and Z coordinates
 * from their JSON body.
 */
using System;
using Game;
using Game.Protobuf;
using Newtonsoft.Json;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Game.Chat
{
    public class ChatMsgTextWidget : StatefulWidget
    {
        public readonly string                Icon;
        public readonly string                Sender;
        public readonly Color                 NameColor;
        public readonly string                Msg;
        public readonly ChatMsgType           ChatMsgType;
        public readonly Action<ChatBtnClickInfo> OnClick;
        public readonly uint                  SenderId;
        public readonly DateTime              Time;
        public readonly UnityEngine.Vector3   ShareVector3;
        public readonly string                ShareTitle;
        public readonly bool                  IsMine;
        public readonly ulong                 msgId;
        /// <summary>
        /// IsLoading and IsWarning are set only in the constructor and are never both true.
        /// </summary>
        public readonly bool                  IsLoading;
        public readonly bool                  IsWarning;
        public readonly bool                  IsCopy;
        public readonly ChatReceiveData       chatReceiveMsgData;

        public ChatMsgTextWidget(ChatReceiveData data, Game.Protobuf.Types.RoomBaseData.Types.RoomType roomType, Action<ChatBtnClickInfo> onClick) : base()
        {
            // The third argument to GetPlayerName is false only when the room is a guild room.
            this.NameColor   = Singleton<ChatNetManager>.Instance.GetPlayerNameColor(data.sender.id);
            this.Sender      =
                Singleton<ChatNetManager>.Instance.GetPlayerName(data.sender.id, true, roomType != Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild);
            this.Msg         = data.msg;
            this.ChatMsgType = data.chatMsgType;
            this.OnClick     = onClick;
            this.SenderId    = data.sender.id;
            this.Time        = data.sender.time;
            this.ShareVector3 = data.shareCoordinate;
            this.ShareTitle  = data.shareTitle;
            this.msgId = data.id;
            this.IsMine = data.sender.self;
            this.chatReceiveMsgData = data;
            this.IsLoading = false;
            this.IsWarning = false;
            // The loading and warning window applies only when both the chat server and the map
            // server are connected.
            if (NetSystem.IsConnected(ServerConnectorType.ChatServer) && NetSystem.IsConnected(ServerConnectorType.MapServer))
            {
                // The message counts as pending when it is flagged as fake, has a nonzero local id
                // and that id is still tracked in LocalFakeMsgs.
                if (Singleton<ChatNetManager>.Instance.LocalFakeMsgs.ContainsKey(data.localTempId) && data.localTempId != 0 && data.bFake)
                {
                    // The window starts from the resend time when one is set, and from the
                    // original send time otherwise. For a message sent at 12:00:00, a check at
                    // 12:00:04 or exactly 12:00:05 gives loading, while 12:00:06 gives warning.
                    if (data.reSendTime  != DateTime.MinValue)
                    {
                        // The server clock is converted to local time before it is compared with
                        // the stored message time.
                        var time = TimeUtility.ServerUtcNow;
                        time = time.ToLocalTime();
                        
                        if (time.CompareTo(data.reSendTime.AddSeconds(5)) > 0)
                        {
                            this.IsWarning = true;
                        }
                        else
                        { 
                            this.IsLoading = true;
                        }
                    }
                    else
                    {
                        var time = TimeUtility.ServerUtcNow;
                        time = time.ToLocalTime();
                        
                        if (time.CompareTo(data.sender.time.AddSeconds(5)) > 0)
                        {
                            this.IsWarning = true;
                        }
                        else
                        {
                            this.IsLoading = true;
                        }
                    }
                }
                else if (data.localTempId != 0 && data.id == 0)
                {
                    this.IsWarning = false;
                }
            }
            else
            {
                // While offline, no time window applies. Any tracked fake message shows a warning
                // at once, and this check does not require a nonzero local id.
                if (Singleton<ChatNetManager>.Instance.LocalFakeMsgs.ContainsKey(data.localTempId) && data.bFake)
                {
                    this.IsWarning = true;
                }
                else
                {
                    this.IsWarning = false;
                }
            }
            

            // For guild markers, msg holds JSON. The text becomes format 2935 filled with the
            // string at 2905 plus the marker type (type 2 selects 2907).
            if (data.chatMsgType == ChatMsgType.GuildShareMarker)
            {
                
                var chatGuildShareMarkerDataBase = JsonConvert.DeserializeObject<ChatGuildShareMarkerData>(data.msg);
                
                this.Msg = FormSystem.GetFormatString
                (2935
               , FormSystem.GetString(2905 + (int)chatGuildShareMarkerDataBase.type));

                // A non-empty custom note is appended through the attention format; an empty one
                // appends the default attention text instead.
                if (chatGuildShareMarkerDataBase.msg.Length != 0)
                {
                    this.Msg += FormSystem.GetFormatString(UIStringTable.T2936_GuildMarkStringAttention, chatGuildShareMarkerDataBase.msg);
                }
                else
                {
                    this.Msg += FormSystem.GetString(UIStringTable.T2937_GuildMarkAttention);
                }
            }

            // Msg is still the raw JSON here because this type never takes the guild-marker
            // branch. Only X and Z are overwritten, and Y keeps the value from shareCoordinate.
            if (data.chatMsgType == ChatMsgType.SharePlace)
            {

                var chatSharePlaceData = JsonConvert.DeserializeObject<ChatSharePlaceData>(this.Msg);

                this.ShareVector3.x = chatSharePlaceData.shareCoordinateX;
                this.ShareVector3.z = chatSharePlaceData.shareCoordinateZ;
            }
        }

        public override State createState()
        {
            return new ChatMsgTextWidgetState();
        }
    }
}
