/*
 * Indexes the "vip" rows by Level. The same Init pass also records the highest level and the
 * lowest level whose SecondWorker value is 1.
 */
using System.Collections.Generic;
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
	[FormTable("vip")]
	public class VipTable : TableBase<VipSource>
	{
        /// <summary>
        /// Counts rows, not levels, so it differs from MaxLevel when levels start at 0 or skip
        /// values.
        /// </summary>
        public int Count
		{
			get { return Rows.Count; }
		}

		public uint MaxLevel { get; private set; }

		public uint MinSecondWorkerLevel { get; private set; }

		private Dictionary<uint, VipSource> _vipLevelDict = new Dictionary<uint, VipSource>();

		public override void Init()
		{
			MaxLevel = 0;
			// Starts at 99, so it stays 99 unless some row with SecondWorker equal to 1 has a
			// level below 99.
			MinSecondWorkerLevel = 99;
			_vipLevelDict.Clear();

			for (int i = 0, count = Rows.Count; i < count; i++)
			{
				var row = Rows[i];
				uint level = row.Level;
				// When two rows share a level, the first row is kept in the lookup.
				if (!_vipLevelDict.ContainsKey(level))
				{
					_vipLevelDict.Add(level, row);
				}
				
				if (level > MaxLevel)
				{
					MaxLevel = level;
				}

				if (row.SecondWorker == 1 && level < MinSecondWorkerLevel)
				{
					MinSecondWorkerLevel = level;
				}
			}
		}

		/// <summary>
		/// Returns null for a level that no row has.
		/// </summary>
		public VipSource GetVipData(uint level)
		{
			VipSource vipSource;
			if (!_vipLevelDict.TryGetValue(level, out vipSource))
			{
				return null;
			}
			return vipSource;
		}
	}
}
