using ZalroTro.Platform;
using System.Collections.Generic;

/// <summary>
/// Static pass-through to the platform TelephoneVerifyPlatform singleton; it keeps no state of its
/// own.
/// </summary>
public class TelephoneVerifySystem
{
	/// <summary>
	/// 刷新登入手機綁定的狀態
	/// </summary>
	public static void RequestTelephoneVerifyStatus()
	{
        TelephoneVerifyPlatform.Instance().RequestTelephoneVerifyStatus();
	}

	/// <summary>
	/// 取得手機認證系統是否還在等待伺服器認證 註:當為true時應鎖住手機認證flow之後的功能
	/// </summary>
	public static bool IsWaitingStatus()
	{
		return TelephoneVerifyPlatform.Instance().IsWaitingStatus();
	}

	/// <summary>
	/// 取得所有支援認證的國碼列表(ZalroTro會返回各國家語言)
	/// </summary>
	public static Dictionary<string, string> GetAreaCodeList()
	{
		return TelephoneVerifyPlatform.Instance().GetAreaCodeList();
	}

	/// <summary>
	/// 玩家是否綁定
	/// </summary>
	public static bool IsBind()
	{
		return TelephoneVerifyPlatform.Instance().IsBind();
	}

	/// <summary>
	/// 取得當前玩家是否可以發送簡訊 註:此指令功能只單純為判斷手機戶號超過日發送次數鎖定否
	/// </summary>
	public static bool GetDailyLockStatus()
	{
		return TelephoneVerifyPlatform.Instance().GetDailyLockStatus();
	}

	/// <summary>
	/// 取得發送剩餘次數
	/// </summary>
	public static int GetBindCodeRemainingCount()
	{
		return TelephoneVerifyPlatform.Instance().GetBindCodeRemainingCount();
	}

	/// <summary>
	///  取得訊息延遲時間 毎次拉取新訊息時  記得要先刷新此時間為0
	/// </summary>
	public static int GetBindFailTime()
	{
		// Platform value is cast to int, so any fractional part is dropped.
		return (int)TelephoneVerifyPlatform.Instance().GetBindFailTime();
	}

	/// <summary>
	///  取得發送認證碼次數鎖定
	/// </summary>
	public static bool GetAccountVerifyLockStatus()
	{
		return TelephoneVerifyPlatform.Instance().GetAccountVerifyLockStatus();
	}

	/// <summary>
	///  發送認證碼
	/// </summary>
	/// <param name="teleNum">手機號碼</param>
	/// <returns>返回值為 0  -API被成功呼叫 1 -消費者目前已經綁定其他遊戲 2 -伺服器返回訊息時出現錯誤</returns>
	public static int RequestSendVerifyCode(string teleNum)
	{
		return TelephoneVerifyPlatform.Instance().RequestSendVerifyCode(teleNum);
	}

	/// <summary>
	/// 請求認證 註:認證結果會由UI系統處理
	/// </summary>
	/// <returns>返回值為 0 - API被成功呼叫 1 -玩家未綁定遊戲 2 -伺服器返回訊息時出現錯誤</returns>
	public static int RequestVerify(string verifyCode)
	{
		return TelephoneVerifyPlatform.Instance().RequestVerify(verifyCode);
	}

	/// <summary>
	/// 取得認證碼有效時間 註:伺服端只有給單筆訊號有效時間
	/// </summary>
	public static int GetVerifyCodeExpireSecond()
	{
		// Cast to int truncates fractional seconds.
		return (int)TelephoneVerifyPlatform.Instance().GetVerifyCodeExpiryTime();
	}
}
