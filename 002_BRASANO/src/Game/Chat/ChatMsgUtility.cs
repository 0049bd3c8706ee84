/*
 * Turns a Base64-encoded protobuf GachaInfo message into a localized chat notice that names the
 * player and the item they drew. If the item id has no table entry, it logs an error and returns
 * an empty string.
 */
using GameEngine.Data;
using Google.Protobuf;
using Game.Protobuf.Types;
using UnityEngine;

namespace Game.Chat
{
	public static class ChatMsgUtility
	{
		/// <summary>
		/// 將 GachaInfo 資料轉成要顯示的文字
		/// </summary>
		/// <param name="infoMsg">Base64 的 Protobuf Binary Data</param>
		public static string ConvertGachaInfoMsgToText(string infoMsg)
		{
			// Invalid Base64 or protobuf bytes throw here, and nothing in this method catches
			// them.
			var info = GachaInfo.Parser.ParseFrom(ByteString.FromBase64( infoMsg ));
			
			string playerName = Singleton<ChatNetManager>.Instance.GetPlayerName(info.PlayerId, false, false);

			var   itemTable = FormSystem.Table.ItemTable;
			uint itemId = info.ItemId;
			var   itemData  = itemTable.GetData(itemId);
			if (itemData == null)
			{
				CommonUtility.Debug.LogError($"{nameof(ChatMsgUtility)}: 找不到物品 '{itemId}' 的資料", null);
				return (string.Empty);
			}

			string itemName   = FormSystem.GetString(itemData.ItemStringId);

			return FormSystem.GetFormatString(UIStringTable.T236_GachaNotifyMsgInChat, playerName, itemName);
		}
	}
}
