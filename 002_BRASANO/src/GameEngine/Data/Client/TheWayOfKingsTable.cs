/*
 * Gathers the enabled "way_of_kings" rows into group objects keyed by ActivityMission. Each group
 * keeps its rows in table order and gives them out by index. DayCount is its row count, and the
 * first row's DisplayHero stands for the whole group. Rows whose ActivitySwitch is false are left
 * out of every group.
 */
using System.Collections.Generic;
using Main.Game.Common;

namespace GameEngine.Data.Client
{
	public class TheWayOfKingGroupData
	{
		private List<TheWayOfKings> _dataList = new List<TheWayOfKings>();

		public int DayCount
		{
			get { return _dataList.Count; }
		}

		/// <summary>
		/// Indexes that are negative or past the end give null, so with three rows only 0 to 2
		/// return a row.
		/// </summary>
		public TheWayOfKings GetbyIndex(int index)
		{
			if (index >= 0 && index < _dataList.Count)
			{
				return _dataList[index];
			}

			return null;
		}

		/// <summary>
		/// Reads only the first row, so DisplayHero on later rows is never used. An empty group
		/// gives 0.
		/// </summary>
		public int GetDisplayHero()
		{
			if (_dataList.Count > 0)
			{
				return _dataList[0].DisplayHero;
			}

			return 0;
		}

		public void AddData(TheWayOfKings data)
		{
			_dataList.Add(data);
		}
	}

	[FormTable("way_of_kings")]
	public class TheWayOfKingsTable : TableBase<TheWayOfKings>
	{
		private Dictionary<int, TheWayOfKingGroupData> _dictDataByGroup = new Dictionary<int, TheWayOfKingGroupData>();

		public override void Verification()
		{
		}

		public override void Init()
		{
			_dictDataByGroup.Clear();
			foreach (var oneData in Rows)
			{
				//判定是否开启
				if (oneData.ActivitySwitch)
				{
					TheWayOfKingGroupData groupData;
					// Groups are keyed by ActivityMission, and that value is the groupId that
					// GetDataByGroupId expects.
					if (!_dictDataByGroup.TryGetValue(oneData.ActivityMission, out groupData))
					{
						groupData = new TheWayOfKingGroupData();
						_dictDataByGroup[oneData.ActivityMission] = groupData;
					}
					groupData.AddData(oneData);
				}
			}
		}

		public TheWayOfKingGroupData GetDataByGroupId(int groupId)
		{
			TheWayOfKingGroupData data;
			return _dictDataByGroup.TryGetValue(groupId, out data) ? data : null;
		}
	}
}
