/*
 * Per-room chat state sent as a module notification and keyed by the id passed to the constructor.
 */
using Game.Protobuf.Types;

public class ChatRoomSubData : IModuleNotifyData
{
	public uint Id;
	public uint roomType;
	public uint roomId;
	public bool roomSetting; 
	public ulong lastMsgId;  //새로인입시 스크롤 위치조정.
	public bool roomState;
	public ChatRoomSubData(uint id)
	{
		this.Id = id;
	}
}
