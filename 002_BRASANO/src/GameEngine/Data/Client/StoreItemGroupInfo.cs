/*
 * Pairs a store item group number with an amount.
 */
namespace GameEngine.Data.Client
{
	public struct StoreItemGroupInfo
	{
		public uint Group;
		public uint Amount;
	}
}
