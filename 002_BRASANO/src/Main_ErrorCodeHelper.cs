/*
 * Turns an error code into a message and shows it in a system window with one confirm button. A
 * code found in the server map is resolved through FormSystem.GetServerString first. Otherwise, a
 * code in the local map goes through FormSystem.GetString. Any other code is formatted into the
 * generic T198 string together with its number. The enum overload casts to int and forwards, so
 * both overloads share this lookup order.
 */
using System.Collections.Generic;
using Main;
using Main.Game.Shared.ErrorCode;
using UIFramework;

public class Main_ErrorCodeHelper
{
	/// <summary>
	/// This map is checked before the local one, so a code listed in both resolves to the server
	/// string.
	/// </summary>
	private static Dictionary<int, int> _errorCodeToServerTableIdDict = new Dictionary<int, int>
	{
		{ (int)ErrorCode.Account_LoginFailed_UnderMaintenance, 35 },
	};

	/// <summary>
	/// Several codes can share one table id.
	/// </summary>
	private static Dictionary<int, int> _errorCodeToTableIdDict = new Dictionary<int, int>
	{
		{ (int)ErrorCode.Character_ChangeNameLessBytes, 6027 },
		{ (int)ErrorCode.Character_ChangeNameGreaterBytes, 6030 },
		{ (int)ErrorCode.Character_ChangeNameWhiteSpace, 6028 },
		{ (int)ErrorCode.Character_ChangeNameAlreadyUsed, 6029 },
		{ (int)ErrorCode.Map_BuildingDataError, 1116 },
		{ (int)ErrorCode.Map_BuildingLvMax, 1115 },
		{ (int)ErrorCode.Map_BuildingUpgrade_FrontBuildingIncompatible, 1117 },
		{ (int)ErrorCode.Map_BuildingUpgrade_ItemIncompatible, 1118 },
		{ (int)ErrorCode.Map_BuildingUpgrade_BuildingAlreadyUpgrading, 1119 },
		{ (int)ErrorCode.Map_BuildingHarvest_AmountNotEnough, 1114 },
		{ (int)ErrorCode.Map_EquipDataError, 516 },
		{ (int)ErrorCode.Map_EquipDataLvMax, 515 },
		{ (int)ErrorCode.Map_EquipUpgrade_MoneyNotEnough, 514 },
		{ (int)ErrorCode.Map_Store_SoldOut, 5319 },
		{ (int)ErrorCode.Map_Mail_RewardItemExceed, 397 },
		
	};

	public static void ShowMessage(ErrorCode errorCode, System.Action<UISystemWindowsActionType> callback = null)
	{
		ShowMessage((int) errorCode, callback);
	}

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
				// An unmapped code such as 9999 still produces a message, with that number filled
				// into the format string.
				message = FormSystem.GetFormatString(UIStringTable.T198_ErrorCode, errorCode);
			}
		}

		// Table entry 117 is the OK button text; callback gets the window's action type.
		UISystem.OpenSystemWindow(message, ok: FormSystem.GetString(UIStringTable.T117_Confirm),
			callback: callback);
	}
}
