/*
 * Indexes the "weekly_package" Package rows in Init. By Group, each key gets a list in table
 * order. By Mission, each key gets the last row with that mission. Both lookups are cleared first,
 * and GetDataByGroup returns null for an unknown group.
 */
using System.Collections.Generic;
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
	[FormTable("weekly_package")]
	public class WeeklyPackageTable : TableBase<Package>
	{
		private Dictionary<int, List<Package>> _dictDataByGroup = new Dictionary<int, List<Package>>();

		private Dictionary<uint, Package> _dicDataByMission = new Dictionary<uint, Package>();

		public override void Verification()
		{
		}

		public override void Init()
		{
			_dictDataByGroup.Clear();
			_dicDataByMission.Clear();
			foreach (var oneData in Rows)
			{
				List<Package> dataByGroup;
				if (!_dictDataByGroup.TryGetValue(oneData.Group, out dataByGroup))
				{
					dataByGroup = new List<Package>();
					_dictDataByGroup[oneData.Group] = dataByGroup;
				}

				dataByGroup.Add(oneData);

				// A later row with the same Mission overwrites an earlier one.
				_dicDataByMission[oneData.Mission] = oneData;
			}
		}

		/// <summary>
		/// Returns the stored list itself, so changes a caller makes to it stay until the next
		/// Init.
		/// </summary>
		public List<Package> GetDataByGroup(int Group)
		{
			List<Package> data;
			return _dictDataByGroup.TryGetValue(Group, out data) ? data : null;
		}
	}
}
