/*
 * Extends the VIP table with reads over its level-keyed dictionary: the highest key, the row
 * count, and a typed row fetch that returns null for an absent level. It also scans for the lowest
 * VIP id that grants an extra work-room queue, either directly or through a temporary entry whose
 * guild building level reaches that of the work-room award looked up without a key.
 */
using System;
using System.Linq;

namespace GameEngine.Data.Client
{
	
	public partial class VipTable 
	{
		
		/// <summary>
		/// 获取最大等级
		/// </summary>
		public uint MaxLevel
		{
			get { return _dataDict.Count == 0 ? 0 : Convert.ToUInt32(_dataDict.Keys.Max()); }
		}
		
		public int Count
		{
			get { return _dataDict.Count; }
		}
		
		/// <summary>
		/// 获取配置
		/// </summary>
		public new VipSource GetVipData(uint level)
		{
			if (_dataDict.TryGetValue((int)level, out var config) == false)
			{
				return null;
			}

			return config as VipSource;
		}

		public uint MinSecondWorkerLevel
        {
            get
            {
				var guildBuildData = GuildBuildingTable.Instance.GetGuildAwardData(EnumGuildBuildType.WORKROOM);

				if (guildBuildData == null)
					return 0;

				// 9999 survives the scan when no row qualifies.
				uint res = 9999;

				foreach (var vip in this._dataDict.Values)
                {
                    VipSource vipData = vip as VipSource;

					if (vipData.ExtraWorkRoomQueue != 0 && res > vipData.Id)
						res = (uint)vipData.Id;
					else if (vipData.TempExtraWorkRoomQueue != null)
					{
						foreach (var j in vipData.TempExtraWorkRoomQueue)
						{
							if (j.Key != -1)
							{
								var tempGuildBuildData = GuildBuildingTable.Instance.GetGuildAwardData(EnumGuildBuildType.WORKROOM, j.Key);

								// Any missing temporary award row ends the scan with 0.
								if (tempGuildBuildData == null)
									return 0;

								if (tempGuildBuildData.BuildLevel >= guildBuildData.BuildLevel)
								{
									if (res > vipData.Id)
										res = (uint)vipData.Id;
									break;
								}
							}
						}
					}
				}

				return res;
            }
        }
	}
}
