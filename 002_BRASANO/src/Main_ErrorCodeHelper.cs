using System.Collections.Generic;
using Main;
using Main.Game.Shared.ErrorCode;
using UIFramework;

/// <summary>
/// Maps server error codes to localized text and shows it in a system window.
/// </summary>
public class Main_ErrorCodeHelper
{
	/// <summary>
	/// These codes read their text from the server string table, not the client table.
	/// </summary>
	private static Dictionary<int, int> _errorCodeToServerTableIdDict = new Dictionary<int, int>
	{
		{ (int)ErrorCode.APP_VERSION_NOT_MATCH, 35 },
	};

	/// <summary>
	/// Several codes can share one table id; FRIEND_INVITE_NEED_NEW_USER and
	/// FRIEND_INVITE_NOT_NEW_USER both map to 2840.
	/// </summary>
	private static Dictionary<int, int> _errorCodeToTableIdDict = new Dictionary<int, int>
	{
		{ (int)ErrorCode.EMAIL_NOT_FOUND, 6027 },
		{ (int)ErrorCode.EMAIL_ALREADY_EXISTS, 6030 },
		{ (int)ErrorCode.CODE_NOT_FOUND, 6028 },
		{ (int)ErrorCode.CODE_IS_INVALID, 6029 },
		{ (int)ErrorCode.CASTLE_NAME_IS_USED, 1116 },
		{ (int)ErrorCode.INVALID_NAME_SIZE, 1115 },
		{ (int)ErrorCode.INSUFFICIENT_GOLD, 1117 },
		{ (int)ErrorCode.RENAME_CASTLE_COOLDOWN, 1118 },
		{ (int)ErrorCode.INVALID_USER, 1119 },
		{ (int)ErrorCode.CASTLE_HAS_NO_NAME, 1114 },
		{ (int)ErrorCode.CASTLE_NO_EMBLEM, 516 },
		{ (int)ErrorCode.RESOURCE_FULL, 515 },
		{ (int)ErrorCode.RESOURCE_TOTALLY_FULL, 514 },
		{ (int)ErrorCode.SOLDIER_IN_THE_GUARDED_RANGE, 5319 },
		{ (int)ErrorCode.FRIEND_INVITE_FRIEND_IS_ALREADY_FRIEND, 397 },//已是好友，无法推荐
		{ (int)ErrorCode.FRIEND_INVITE_NEED_NEW_USER, 2840 },
		{ (int)ErrorCode.GUILD_NOT_FOUND, 350000 },
		{ (int)ErrorCode.FRIEND_INVITE_NOT_NEW_USER, 2840 },
		
	};

	public static void ShowMessage(ErrorCode errorCode, System.Action<UISystemWindowsActionType> callback = null)
	{
		ShowMessage((int) errorCode, callback);
	}

	/// <summary>
	/// The server table is checked first, so a code in both dictionaries uses the server string.
	/// </summary>
	public static void ShowMessage(int errorCode, System.Action<UISystemWindowsActionType> callback = null)
	{
		string message = null;
		int serverTableId;
		if (_errorCodeToServerTableIdDict.TryGetValue(errorCode, out serverTableId))
		{
			message = FormSystem.GetServerString(serverTableId);
		}
		else
		{
			int tableId;
			if (_errorCodeToTableIdDict.TryGetValue(errorCode, out tableId))
			{
				message = FormSystem.GetString(tableId);
			}
			else
			{
				// Unmapped codes fall back to format string 198, which gets the raw number.
				message = FormSystem.GetFormatString(198, errorCode);
			}
		}

		// Table entry 117 is the title; callback gets the window's action type.
		UISystem.OpenSystemWindow(message, title: FormSystem.GetString(117), // 错误
			actionCallback: callback);
	}
}
