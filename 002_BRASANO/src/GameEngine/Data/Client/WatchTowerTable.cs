/*
 * Binds the "building_watchtower" form table to WatchTower rows. Its Init override is empty, so no
 * lookup is built.
 */
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
	[FormTable("building_watchtower")]
	public class WatchTowerTable : TableBase<WatchTower>
	{
		public override void Init()
		{
		}
	}
}
