/*
 * Groups the "way_of_kings_mission" rows by their Day value in Init, keeping table order within
 * each day. GetDataByDay returns the list for a day, or null when no row has that day.
 */
using System.Collections.Generic;
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
	[FormTable("way_of_kings_mission")]
	public class TheWayOfKingsMissionTable : TableBase<TheWayOfKingsMission>
	{
		private Dictionary<int, List<TheWayOfKingsMission>> _dictDataByDay =
			new Dictionary<int, List<TheWayOfKingsMission>>();

		public override void Verification()
		{
		}

		public override void Init()
		{
			// Cleared first, so running Init again rebuilds the lists instead of adding each row a
			// second time.
			_dictDataByDay.Clear();
			foreach (var oneData in Rows)
			{
				List<TheWayOfKingsMission> dataByDay;
				if (!_dictDataByDay.TryGetValue(oneData.Day, out dataByDay))
				{
					dataByDay = new List<TheWayOfKingsMission>();
					_dictDataByDay[oneData.Day] = dataByDay;
				}
				dataByDay.Add(oneData);
			}
		}

		/// <summary>
		/// The list returned is the stored one, not a copy.
		/// </summary>
		public List<TheWayOfKingsMission> GetDataByDay(int Day)
		{
			List<TheWayOfKingsMission> data;
			return _dictDataByDay.TryGetValue(Day, out data) ? data : null;
		}
	}
}
