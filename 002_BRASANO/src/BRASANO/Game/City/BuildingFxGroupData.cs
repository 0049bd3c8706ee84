/*
 * Serializable container that groups a list of building effect records.
 */
using System;
using System.Collections.Generic;

namespace BRASANO.Game.City
{
	[Serializable]
	public class BuildingFxGroupData
	{
		public List<BuildingFxData> FxDatas;
	}
}
