using System.Collections.Generic;
using Main.Game.Shared.OpCode;
using Telveza.BaseServer.Net;

namespace Game.Module
{
	/// <summary>
	/// Chat room reminder settings and read states that the map server keeps for the player, one
	/// ChatRoomSubData per room (M2C_Data_ChatRoom module pack). Built in, like MapModule.
	/// </summary>
	public class ChatRoomModule : NetworkModule.NetworkModuleBase
	{
		private readonly Dictionary<uint, ChatRoomSubData> _subDatas = new Dictionary<uint, ChatRoomSubData>();

		public ChatRoomModule(ModuleManager module, NetSystem net) : base(module, net)
		{
		}

		public override string GetModuleType()
		{
			return "ChatRoomModule";
		}

		protected override void RegisterNetHandler()
		{
			RegisterModulerOPCode(MapServerToClientOpCode.M2C_Data_ChatRoom);
		}

		protected override void OnClear()
		{
			_subDatas.Clear();
		}

		/// <summary>
		/// The main data carries no payload (ChatRoomMainData).
		/// </summary>
		protected override void ReciveMoudleMainData(ushort opCode, Packet pack)
		{
		}

		/// <summary>
		/// A null packet removes the room. Otherwise the room's fields follow in the order
		/// ChatRoomSubData declares them: roomType, roomId, roomSetting, lastMsgId, roomState.
		/// </summary>
		protected override void ReciveMoudleSubData(ushort opCode, Packet pack, uint id)
		{
			if (pack == null)
			{
				_subDatas.Remove(id);
				return;
			}
			ChatRoomSubData data;
			if (!_subDatas.TryGetValue(id, out data))
			{
				data = new ChatRoomSubData(id);
				_subDatas.Add(id, data);
			}
			data.roomType = pack.ReadUInt32();
			data.roomId = pack.ReadUInt32();
			data.roomSetting = pack.ReadBool();
			data.lastMsgId = pack.ReadUInt64();
			data.roomState = pack.ReadBool();
		}

		protected override void ProcessErrorCode(ushort opCode, int errorCode)
		{
		}

		public ChatRoomSubData GetChatRoomSubData(uint id)
		{
			ChatRoomSubData data;
			_subDatas.TryGetValue(id, out data);
			return data;
		}

		public ChatRoomSubData GetChatRoomSubDataByRoom(uint roomType, uint roomId)
		{
			foreach (var data in _subDatas.Values)
			{
				if (data.roomType == roomType && data.roomId == roomId)
					return data;
			}
			return null;
		}

		/// <summary>
		/// A message newer than the last one the server has as read marks the room unread; the
		/// answer says whether it is.
		/// </summary>
		public bool CheckState(uint id, ulong msgId)
		{
			var data = GetChatRoomSubData(id);
			if (data == null || msgId <= data.lastMsgId)
				return false;
			data.roomState = true;
			return true;
		}

		public void SetState(uint id, bool isActive)
		{
			var data = GetChatRoomSubData(id);
			if (data != null)
				data.roomState = isActive;
		}

		/// <summary>
		/// Whether any room with reminders on has unread messages.
		/// </summary>
		public bool GetBoolShowRemind()
		{
			foreach (var data in _subDatas.Values)
			{
				if (data.roomSetting && data.roomState)
					return true;
			}
			return false;
		}
	}
}
