/*
 * Expands each "temple_resource" row's palace level range into a lookup from each level to its
 * base resource, so GetBaseResource needs only one dictionary read.
 */
using System.Collections.Generic;
using Main.Game.Common;

namespace GameEngine.Data.Client
{
	[FormTable("temple_resource")]
	public class TempleResourceTable : TableBase<TempleResourceSource>
	{
		private Dictionary<uint, uint> _resourceLookup = new Dictionary<uint, uint>();

		public override void Init()
		{
			for (int i = 0, count = Rows.Count; i < count; i++)
			{
				var row = Rows[i];
				// Rows whose PalaceSection has fewer than two values are skipped.
				if (row.PalaceSection.Count >= 2)
				{
					uint resource = row.BaseResource;
					uint begin = row.PalaceSection[0];
					uint end = row.PalaceSection[1];
					// Both ends are included, so [3, 5] with BaseResource 200 maps levels 3, 4 and
					// 5 to 200. If begin is above end the row adds nothing, and where ranges
					// overlap the first row listed keeps the level.
					for (uint lv = begin; lv <= end; lv++)
					{
						if (!_resourceLookup.ContainsKey(lv))
						{
							_resourceLookup.Add(lv, resource);
						}
					}
				}
			}
		}

		/// <summary>
		/// A level that no row covers gives 0.
		/// </summary>
		public uint GetBaseResource(uint palaceLevel)
		{
			uint resource;
			if (!_resourceLookup.TryGetValue(palaceLevel, out resource))
			{
				return 0;
			}
			return resource;
		}
	}
}
