/*
 * Maps a zero-based slot index 0–2 onto the three numbered hero fields of Army; any other index
 * returns 0.
 */
namespace GameEngine.Data.Client
{
	public sealed partial class Army
	{
		public int GetHeroId(int index)
		{
			if (index == 0) return Hero1Id;
			if (index == 1) return Hero2Id;
			if (index == 2) return Hero3Id;
			return 0;
		}
		public int GetHeroSkillLv(int index)
		{
			if (index == 0) return Hero1SkillLv;
			if (index == 1) return Hero2SkillLv;
			if (index == 2) return Hero3SkillLv;
			return 0;
		}
	}
}
