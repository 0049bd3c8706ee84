/*
 * Keeps one login agent per platform ID, created on the first Get and reused after that; Set can
 * replace or preload an entry.
 */
using System.Collections.Generic;
using CyroRo.Login.Platform;

namespace CyroRo.Login
{
	//IMPORTANT:增加一个platform方式需要修改的地方
	//-app.sh -- 命令解析
	//-BaseLoginAgent -- 所有platform的字符串前缀
	//-AccountManager -- 增加获取AccountManager相关方法
	//-PlatformMgr -- 增加现实的平台


	public static class PlatformMgr
	{
		/// <summary>
		/// Static, so every caller in the process shares one agent per platform.
		/// </summary>
		private static Dictionary<PlatformDefinition, BaseLoginAgent> _platformDic;

		static PlatformMgr()
		{
			_platformDic = new Dictionary<PlatformDefinition, BaseLoginAgent>(); 
		}


		public static BaseLoginAgent Get(PlatformDefinition platformID, params object[] args)
		{
			// Five IDs get an agent. Any other ID logs a warning and stores null, so later Gets
			// for it return null with no further warning.
			if (!_platformDic.ContainsKey(platformID))
			{
				BaseLoginAgent obj = null;
				if (PlatformDefinition.Facebook == platformID)
				{
					obj = new FacebookLoginAgent();
				}
				else if (PlatformDefinition.XiaoMi == platformID)
				{
					obj = new XiaomiLoginAgent();
				}
				else if (PlatformDefinition.Mars == platformID)
				{
					obj = new MarsLoginAgent();
				}
				else if (PlatformDefinition.MobileMail == platformID)
				{
					obj = new MobileMailLoginAgent();
				}
				else if (PlatformDefinition.Steam == platformID)
				{
					obj = new SteamLoginAgent();
				}
				else
				{
					UnityEngine.Debug.LogWarning("Should not come here!");
				}
				
				_platformDic[platformID] = obj;
			}

			return _platformDic[platformID];
		}

		public static void Set(PlatformDefinition platformID, BaseLoginAgent platform)
		{
			_platformDic[platformID] = platform;
		}
	}
}
