/*
 * Defines the ushort operation codes for chat traffic, with one enum for client-to-server requests
 * and one for server-to-client messages. Both enums number from 1000, so the same value means
 * different things depending on the direction.
 */
namespace Main.Game.Shared.OpCode
{
	public enum ChatServerOpCode : ushort
	{
		HeartBeat = 1,
		/// <summary>
		/// Members after Login count up implicitly, so InquireRoomList is 1001 and ChangeGuildTitle
		/// is 1020. Inserting or reordering a member here shifts every later code and any alias
		/// that points to it.
		/// </summary>
		Login = 1000,
		InquireRoomList,
		SendMessage,
		InquireFriendInviteList,
		InquireFriendList,
		InquireBlacklist,
		InquireHasSendInviteList,
		ReplyFriend,
		CreateRoom,
		Friend,
		Unfriend,
		AddBlacklist,
		RemoveBlacklist,
		AddRoomMember,
		RemoveRoomMember,
		QuitRoom,
		InquireUnreadPrivateList,
		InquireMessageHistory,
		ChangeRoomTitle,
		Translate,
		ChangeGuildTitle,
		/// <summary>
		/// The names ChatNetManager sends under.
		/// </summary>
		ChatAuthenticate = Login,
		/// <summary>
		/// Each alias shares its target's value, so a name lookup such as ToString on 1002 may
		/// return either name.
		/// </summary>
		ChatMessageRequest = SendMessage,
		ChatGroupAddResponse = InquireRoomList,
		ContactListRequest = InquireFriendInviteList,
		ChatContactListRequest = InquireFriendList,
		BlackListRequest = InquireBlacklist,
		HasSendInviteListRequest = InquireHasSendInviteList,
		AddBuddyReply = ReplyFriend,
		CreateRoomRequest = CreateRoom,
		AddBuddyRequest = Friend,
		RemoveBuddyRequest = Unfriend,
		AddBlacklistRequest = AddBlacklist,
		RemoveBlacklistRequest = RemoveBlacklist,
		AddRoomMemberRequest = AddRoomMember,
		RemoveRoomMemberRequest = RemoveRoomMember,
		QuitRoomRequest = QuitRoom,
		RoomRename = ChangeRoomTitle,
		InquireChatMsgAfter = InquireUnreadPrivateList,
		InquireChatMsgs_Before = InquireMessageHistory,
	}

	public enum ChatServerToClientOpCode : ushort
	{
		LoginResponse = 1000,
		RoomList,
		FriendInviteList,
		FriendList,
		Blacklist,
		HasSendInviteList,
		ChatMessage,
		UpdaterRoomMember,
		UpdaterRoomState,
		UnreadPrivateList,
		MessageHistory,
		ErrorMessage,
		UpdaterRoomTitle,
		Translate
	}
}
