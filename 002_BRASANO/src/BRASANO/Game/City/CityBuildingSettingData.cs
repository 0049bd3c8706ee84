/*
 * Unity asset holding building setup records; both lookups build a new empty object on each call
 * and never read Id.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.City
{
	public class CityBuildingSettingData : ScriptableObject
	{
		public List<BuildingSetupData> SetupDatas;

		public BuildingFxGroupData GetFxGroupData(int Id)
		{
			return new BuildingFxGroupData();
		}

		public BuildingSFXData GetSFXData(int Id)
		{
			return new BuildingSFXData();
		}
	}
}
