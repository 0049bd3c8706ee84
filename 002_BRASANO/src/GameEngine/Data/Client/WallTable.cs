/*
 * Binds the "building_wall" form table to Wall rows. Its Init override is empty, so no lookup is
 * built.
 */
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
	[FormTable("building_wall")]
	public class WallTable : TableBase<Wall>
	{
		public override void Init()
		{
		}
	}
}
