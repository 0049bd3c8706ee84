/*
 * Per-player variant of the prefs store. GetPrefsName inserts the player id, so each player's JSON
 * object is saved under its own PlayerPrefs key, and Instance caches one object for the last
 * player id asked for. The time and linked-id setters pass false, so they write plain PlayerPrefs
 * keys, which carry no player id.
 */
using UnityEngine;

namespace CyroRo.Utils
{
	public class UJMarsPlayerPrefsAccount : UJMarsPlayerPrefsBase
    {
        private string _playerId = "";
        private static UJMarsPlayerPrefsAccount _instance = null;

		public UJMarsPlayerPrefsAccount(string playerId)
        {
			_playerId = playerId;
        }

		public static UJMarsPlayerPrefsAccount Instance(string playerId)
        {
			// Asking for a different id replaces the cached instance; switching back to an earlier
			// id builds a fresh one.
			if (_instance == null || !_instance.GetPlayerId().Equals(playerId))
            {
				_instance = new UJMarsPlayerPrefsAccount(playerId);
            }
            return _instance;
        }

        public string GetPlayerId()
        {
            return _playerId;
        }
        #region 玩家帳號相關
		public override string GetPrefsName ()
		{
            // Example: environment "dev" and player "42" give "dev-42-Mars_Prefs_Dictionary".
            return Environment_String + _playerId + "-Mars_Prefs_Dictionary";
		}
		public void SetUserRuleUpdateTime(long value)
		{
			SetMarsPrefsData ("UserRuleUpdateTime", value.ToString() ?? "", false);
		}
		
		public long GetUserRuleUpdateTime(long defValue)
		{
			string temp = GetString ("UserRuleUpdateTime", defValue.ToString() ?? "");
			if (string.IsNullOrEmpty (temp)) {
				return defValue;
			} else { 
				// long.Parse throws if the stored text is not a whole number.
				return long.Parse (temp);
			}
		}
        /// <summary>
        /// Key: Playerprefs 隱私權更新時間 Key .
        /// 隱私權更新時間  Account 的  Key
        /// </summary>
        public void SetPrivacyUpdateTime(long value)
        {
            SetMarsPrefsData("PrivacyUpdateTime", value.ToString() ?? "", false);
        }

        public long GetPrivacyUpdateTime(long defValue)
        {
            string temp = GetString("PrivacyUpdateTime", defValue.ToString() ?? "");
            if (string.IsNullOrEmpty(temp))
            {
                return defValue;
            }
            else
            { 
                return long.Parse(temp);
            }
        }

        /// <summary>
        /// 為虛擬帳號正式登入GOOGLE為綁定虛擬帳號
        /// </summary>
        public void SetPGSLinkedID(string value)
        {
            SetMarsPrefsData("PGS_UID_LINKED", value, false);
        }

        public string GetPGSLinkedID(string defValue)
        {
            return GetString("PGS_UID_LINKED", defValue);
        }
        #endregion

        public string dak()
        {
            // Returns the base name without the player id, e.g. "dev-Mars_Prefs_Dictionary".
            return base.GetPrefsName();
        }
    
	}
}
