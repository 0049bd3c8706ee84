/*
 * Stores chat messages as one JSON line each under the player's persistent data folder and loads
 * them back into RoomAllData. Saving appends a line to the room's file or to one shared blacklist
 * file. It then advances a shared newest-timestamp file, grows the last id range in
 * chatHistoryDateZone and rewrites that room's range file. Loading reads every line into
 * chatReceiveMsgDatas and empties the files once the count reaches the configured maximum. It then
 * reloads the id ranges and asks ChatNetManager to fetch messages before or after the stored ones.
 * The lastDateTime field is shared between these paths: SaveLastDateTime only moves it forward,
 * while GetLastDateTime overwrites it from disk.
 */
using Game.Chat;
using Game.Protobuf;
using Game.Protobuf.Types;
using System;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Game.Chat
{
    public class ChatHistoryManager : Singleton<ChatHistoryManager>
    {
        /// <summary>
        /// Prefix joined with roomAllData.savePathStr to name each room's id-range file, which sits
        /// beside that room's message file.
        /// </summary>
        string historyTimeStampPath = "HistoryTimeStampPath_";
        /// <summary>
        /// Name of the single newest-timestamp file that every room writes to.
        /// </summary>
        string lastTimeStampPath = "LastTimeStamp";

        /// <summary>
        /// Newest message time seen so far; SaveLastDateTime compares against it so the file only
        /// receives later values.
        /// </summary>
        DateTime lastDateTime;

        /// <summary>
        /// One stored message, written by JsonUtility as a single line; timetick holds
        /// DateTime.Ticks so the time can be rebuilt on load.
        /// </summary>
        public class SaveHistoryData
        {
            public UInt64 id;
            public uint roomUid;
            public RoomBaseData.Types.RoomType roomType;
            public string msg;
            public ChatMsgType msgType;
            public uint playerId;
            public long timetick;
        }

        public class PrivateHistory
        {
            public uint roomUid;
        }

        /// <summary>
        /// An id of 0 skips the id-range update, but the message line, the timestamp and the range
        /// file are still written.
        /// </summary>
        public void SaveHistoryMsg(UInt64 id, RoomAllData roomAllData, RoomBaseData.Types.RoomType roomType, string msg, ChatMsgType chatMsgType, DateTime dateTime, uint playerId = 0, bool bBlack = false)
        {
            SaveHistoryData saveHistoryData = new SaveHistoryData()
            {
                id = id,
                roomUid = roomAllData.roomInfo.BaseData.Id,
                roomType = roomType,
                msg = msg,
                msgType = chatMsgType,
                timetick = dateTime.Ticks,
                playerId = playerId,
            };

            string saveData = JsonUtility.ToJson(saveHistoryData);

            string savePathsBase = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + roomAllData.savePathStr;

            // Blacklisted messages from all rooms share one file; GetBlackMsgHistory finds each
            // room again from the stored roomUid and roomType.
            if (bBlack)
            {
                savePathsBase = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + ChatPanelInfo.BlackMsgPath;
            }

            // Append mode creates the file when missing; each line must hold exactly one JSON
            // object because every reader parses line by line.
            StreamWriter streamWriter = new StreamWriter(new FileStream(savePathsBase, FileMode.Append));
            streamWriter.WriteLine(saveData);
            streamWriter.Close();

            SaveLastDateTime(dateTime);

            // Only the last range grows and its from is never lowered. With an empty list, id 500
            // adds {500,500}; id 520 then makes it {500,520}; id 510 leaves it unchanged.
            if (id != 0)
            {
                if (roomAllData.chatHistoryDateZone.Count == 0)
                {
                    roomAllData.chatHistoryDateZone.Add(new ChatHistoryDateUid() { from = id, to = id });
                }
                else
                {
                    if (roomAllData.chatHistoryDateZone[roomAllData.chatHistoryDateZone.Count - 1].to < id)
                        roomAllData.chatHistoryDateZone[roomAllData.chatHistoryDateZone.Count - 1].to = id;
                }
            }

            
            // The whole range list is rewritten on each save, so the file mirrors
            // chatHistoryDateZone after this call.
            SaveHistoryDateTime(roomAllData);
        }

        public void GetHistoryMsg(RoomAllData roomAllData, int roomIndex)
        {
            if (!File.Exists(Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath))
            {
                Directory.CreateDirectory(Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath);
            }

            string path = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + roomAllData.savePathStr;
            int readCount = 0;

            FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate);
            StreamReader sr = new StreamReader(fileStream);

            // Peek returns -1 at end of stream, so the loop reads every line and counts it in
            // readCount.
            while (sr.Peek() >= 0)
            {
                readCount++;
                string saveData = sr.ReadLine();
                // 將 Json 反序列化
                SaveHistoryData chatData = JsonUtility.FromJson<SaveHistoryData>(saveData);
                // Stored ticks are rebuilt with Utc kind.
                DateTime dateTimeResult = new DateTime(chatData.timetick, DateTimeKind.Utc);

                ChatReceiveData chatReceiveData = new ChatReceiveData()
                {
                    chatMsgType = chatData.msgType,
                    id = chatData.id,

                    group = new ChatReceiveMsgGroupData()
                    {
                        roomNum = roomIndex,
                        roomType = roomAllData.roomInfo.BaseData.Type
                    },

                    msg = chatData.msg,

                    sender = new ChatReceiveMsgSenderData()
                    {
                        id = chatData.playerId,
                        self = ChatNetManager.Instance.IsMine(chatData.playerId),
                        time = dateTimeResult
                    }
                };

                // Called for each stored player id; the return value is not used here.
                ChatNetManager.Instance.GetPlayerName(chatData.playerId, true, true);

                roomAllData.chatReceiveMsgDatas.Add(chatReceiveData);

                // newTime ends as the latest time among the loaded lines and stays unchanged when
                // the file is empty.
                if (roomAllData.newTime < dateTimeResult)
                    roomAllData.newTime = dateTimeResult;

                // Loading also advances the shared newest-timestamp file and field.
                SaveLastDateTime(dateTimeResult);
            }

            fileStream.Close();

            // With a table value of 200, reading 200 or more lines truncates both files through
            // FileMode.Create. Messages already added to chatReceiveMsgDatas in this call stay in
            // memory, but the next load finds nothing stored.
            if (readCount >= FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T313_ChatHistoryMax).Value)
            {
                //clear path
                Stream stream = new FileStream(path, FileMode.Create);
                StreamWriter streamWriter = new StreamWriter(stream);
                streamWriter.WriteLine();
                stream.Close();

                //clear time stamps
                Stream streamTime = new FileStream(Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + historyTimeStampPath + roomAllData.savePathStr, FileMode.Create);
                StreamWriter streamTimeWriter = new StreamWriter(streamTime);
                streamTimeWriter.WriteLine();
                streamTime.Close();
            }

            // Runs after any truncation, so the ranges read here can be empty; LoadHistoryDateTime
            // appends to chatHistoryDateZone rather than replacing it.
            LoadHistoryDateTime(roomAllData);


            ChatNetManager.Instance.UpdateRoomAllData(roomAllData);

            

            // A Private or Group room with both newTime and lastTime at DateTime.MinValue asks for
            // Before; every other case asks for After.
            if (roomAllData.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Private || roomAllData.roomInfo.BaseData.Type == RoomBaseData.Types.RoomType.Group)
            {
                if (roomAllData.newTime == DateTime.MinValue && roomAllData.lastTime == DateTime.MinValue)
                    ChatNetManager.Instance.GetChatMsgInquire(roomAllData, true, InquireChatMsg.Types.InquireAction.Before);
                else
                    ChatNetManager.Instance.GetChatMsgInquire(roomAllData, true, InquireChatMsg.Types.InquireAction.After);
            }
            else
            {
                ChatNetManager.Instance.GetChatMsgInquire(roomAllData, true, InquireChatMsg.Types.InquireAction.After);
            }

            sr.Close();
        }

        /// <summary>
        /// Writes the ticks only when dateTime is later than lastDateTime, so an older or equal
        /// time leaves both the field and the file untouched.
        /// </summary>
        public void SaveLastDateTime(DateTime dateTime)
        {
            string path = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + lastTimeStampPath;

            if (lastDateTime < dateTime)
            {
                lastDateTime = dateTime;
                StreamWriter streamWriter = new StreamWriter(new FileStream(path, FileMode.OpenOrCreate));
                streamWriter.WriteLine(dateTime.Ticks);
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Without the file the field is returned unchanged. Text that fails to parse deletes the
        /// file and leaves longTest at 0, so the field becomes tick 0.
        /// </summary>
        public DateTime GetLastDateTime()
        {
            string path = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + lastTimeStampPath;

            if (File.Exists(path))
            {
                string test;

                StreamReader streamReader = new StreamReader(new FileStream(path, FileMode.Open));
                test = streamReader.ReadLine();
                streamReader.Close();

                if (!long.TryParse(test, out long longTest))
                    File.Delete(path);

                lastDateTime = new DateTime(longTest, DateTimeKind.Local);
            }

            return lastDateTime;
        }

        /// <summary>
        /// FileMode.Create empties the range file first, then writes one JSON range per line in
        /// list order.
        /// </summary>
        public void SaveHistoryDateTime(RoomAllData roomAllData)
        {
            string timestampPath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + historyTimeStampPath + roomAllData.savePathStr;

            FileStream fileStream = new FileStream(timestampPath, FileMode.Create);
            StreamWriter streamWriter = new StreamWriter(fileStream);

            for (int i = 0; i < roomAllData.chatHistoryDateZone.Count; i++)
            {
                string saveData = JsonUtility.ToJson(roomAllData.chatHistoryDateZone[i]);

                streamWriter.WriteLine(saveData);
            }

            streamWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Each line is parsed as one ChatHistoryDateUid and appended, and the updated room is
        /// passed to ChatNetManager afterwards.
        /// </summary>
        public void LoadHistoryDateTime(RoomAllData roomAllData)
        {
            string timestampPath = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + historyTimeStampPath + roomAllData.savePathStr;

            FileStream fileStream = new FileStream(timestampPath, FileMode.OpenOrCreate);
            StreamReader streamReader = new StreamReader(fileStream);

            while (streamReader.Peek() >= 0)
            {
                string saveData = streamReader.ReadLine();

                // 將 Json 反序列化
                ChatHistoryDateUid chatTimeStampData = JsonUtility.FromJson<ChatHistoryDateUid>(saveData);

                roomAllData.chatHistoryDateZone.Add(chatTimeStampData);
            }
            ChatNetManager.Instance.UpdateRoomAllData(roomAllData);
            streamReader.Close();
        }

        /// <summary>
        /// Replays the shared blacklist file and routes each message to its room through
        /// ChatNetManager.ReceiveBlackMessage.
        /// </summary>
        public void GetBlackMsgHistory()
        {
            string path = Application.persistentDataPath + ChatPanelInfo.PlayerServerIDPath + ChatPanelInfo.BlackMsgPath;

            FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate);
            StreamReader sr = new StreamReader(fileStream);

            while (sr.Peek() >= 0)
            {
                string saveData = sr.ReadLine();
                // 將 Json 反序列化
                SaveHistoryData chatData = JsonUtility.FromJson<SaveHistoryData>(saveData);
                DateTime dateTimeResult = new DateTime(chatData.timetick, DateTimeKind.Utc);

                // 收到的聊天室資訊設定

                RoomAllData roomAllData = ChatNetManager.Instance.GetRoomAllData(new RoomBaseData() { Id = chatData.roomUid, Type = chatData.roomType });

                ChatReceiveData chatReceiveData = new ChatReceiveData()
                {
                    chatMsgType = chatData.msgType,
                    id = 0,
                    localSortId = chatData.id - ChatPanelInfo.localFakeIdZone,

                    group = new ChatReceiveMsgGroupData()
                    {
                        roomNum = roomAllData.allRoomDatasIndex,
                        roomType = roomAllData.roomInfo.BaseData.Type
                    },

                    msg = chatData.msg,

                    sender = new ChatReceiveMsgSenderData()
                    {
                        id = chatData.playerId,
                        self = ChatNetManager.Instance.IsMine(chatData.playerId),
                        time = dateTimeResult
                    },

                    bBlackMsg = true
                };

                ChatNetManager.Instance.ReceiveBlackMessage(chatReceiveData);
            }

            sr.Close();

            // A single UpdateMsg dispatch after the loop refreshes the chat view once, even when
            // the file had no lines.
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg,
                }
            });
        }
    }
}
