/*
 * Binds the "triplerebate" form table to TripleRebate rows. Its Init and Verification overrides
 * are empty and do not call the base.
 */
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
	[FormTable("triplerebate")]
	public class TripleRebateTable : TableBase<TripleRebate>
	{
		public override void Init()
		{
		}

		public override void Verification()
		{
		}
	}
}
