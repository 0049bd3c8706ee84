/*
 * Lazily created shared prefs store that uses the base storage key. It holds one user-rule update
 * time, saved as decimal text under a plain PlayerPrefs key because the setter passes false.
 */
using UnityEngine;

namespace CyroRo.Utils
{
    public class UJMarsPlayerPrefs : UJMarsPlayerPrefsBase
    {
        private static UJMarsPlayerPrefs _instance = null;
        public UJMarsPlayerPrefs()
        {
        }

        public static UJMarsPlayerPrefs Instance()
        {
            if (_instance == null)
            {
                _instance = new UJMarsPlayerPrefs();
            }
            return _instance;
        }

        public void SetUserRuleUpdateTime(long value)
		{
			SetMarsPrefsData ("Mars_UserRule_UpdateTime", value.ToString() ?? "", false);
		}
		
		public long GetUserRuleUpdateTime(long defValue)
		{
			string temp = GetString ("Mars_UserRule_UpdateTime", defValue.ToString() ?? "");
			if (string.IsNullOrEmpty (temp)) {
				return defValue;
			} else { 
				// long.Parse throws on non-numeric stored text.
				return long.Parse (temp);
			}
		}
    }
}
