/*
 * Maps small integer indexes to UnityEngine colors. Each public getter picks one of the hex-string
 * arrays and passes it, with the index, to GetColor, which checks bounds and parses the string.
 * Int parameters are cast to uint first, so a negative value wraps to a huge index and falls back
 * to white. The same fallback applies to any index past the end of an array and to any string that
 * fails to parse. Several getters share CommonRankColor, so editing one of its entries changes
 * equipment, hero-name and association colors together.
 */
using Main;
using UnityEngine;

public static class Main_ColorTable
{
	/// <summary>
	/// These values match the indexes into FollowerNameColor: 0 selects the first entry and 1
	/// selects the second.
	/// </summary>
	public enum FollowerNameColorType
	{
		NotOwned = 0,
		HadOwned = 1,
	}

	/// <summary>
	/// Both guild flag arrays hold 16 entries, so valid indexes are 0 to 15; index 16 returns
	/// white.
	/// </summary>
	public static readonly string[] GuildFlagBackgroundColors  = {"#C12376",	"#C42F59",	"#C73A40",	"#CB5A38",	"#D08430",	"#D6B928",	"#B3BE2C",	"#70A63F",	"#348F4A",	"#016825",	"#178582",	"#1D8DAA",	"#247FB1",	"#29619C",	"#303D82",	"#323179"};
	public static readonly string[] GuildFlagColors            = {"#F49AC9",	"#F49FB7",	"#F5A5A8",	"#F7B6A3",	"#FACF9F",	"#FDED9B",	"#EBF19F",	"#C5E4AA",	"#A6DAB3",	"#99D6C2",	"#99D7D6",	"#99D9E9",	"#9BD0EC",	"#A0C0E1",	"#A5ADD4",	"#A7A7CF"};
	public static readonly string[] RealmMapCityIconRelationColor = {"#ffffff", "#ffffff", "#68dc55", "#de3232", "#ffb524"};
	public static readonly string[] RealmMapCityNameRelationColor = {"#ffffff", "#ffffff", "#62cb4a", "#ff0000", "#ecd014"};
	/// <summary>
	/// Each of these rank arrays holds six entries, indexes 0 to 5, and index 0 is white in all of
	/// them.
	/// </summary>
	public static readonly string[] GachaShareHeroBgColor         = {"#ffffff", "#97B01A", "#4EC3DD", "#A581FF", "#DD8920", "#E23F3F"};
	public static readonly string[] SelectHeroBgColor             = {"#ffffff", "#AFF19B", "#82B5D6", "#D8B6FD", "#F1C573", "#EE766F"};
	public static readonly string[] HeroShopScrollBgColor         = {"#ffffff", "#80d87c", "#70bddb", "#be77e1", "#ffa25c", "#ff6261"};
	public static readonly string[] CommonRankColor               = {"#ffffff", "#80d87c", "#70bddb", "#be77e1", "#ffa25c", "#ff6261"};
	public static readonly string[] WarningColor                  = {"#1E911E", "#FF2F2F"};
	public static readonly string[] RankBackground                = {"#C1913E", "#498396", "#a0614e"};
	public static readonly string[] FollowerNameColor             = {"#FB8A8F", "#FFFFFF"};

	public static Color GetGuildFlagBackgroundColor(uint index) { return GetColor(GuildFlagBackgroundColors, index); }
	public static Color GetGuildFlagColor(uint index) { return GetColor(GuildFlagColors, index); }
	public static Color GetRealmMapCityIconRelationColor(uint index) { return GetColor(RealmMapCityIconRelationColor, index); }
	public static Color GetRealmMapCityNameRelationColor(uint index) { return GetColor(RealmMapCityNameRelationColor, index); }

	public static Color GetGachaShareHeroBgColor(int rankFrame) { return GetColor(GachaShareHeroBgColor, (uint) rankFrame); }
	public static Color GetSelectHeroBgColor(int rankFrame) { return GetColor(SelectHeroBgColor, (uint) rankFrame); }
	public static Color GetHeroShopScrollBgColor(int rankFrame) { return GetColor(HeroShopScrollBgColor, (uint) rankFrame); }
	public static Color GetEquipUpgradeBgColor(int rankFrame) { return GetColor(CommonRankColor, (uint) rankFrame); }
	public static Color GetHeroNameRankColor(int rankFrame) { return GetColor(CommonRankColor, (uint) rankFrame); }
	public static Color GetAssociationRareColor(int rank) { return GetColor(CommonRankColor, (uint) rank); }
	public static Color GetFollowerNameColor(uint isOwnedFollower) { return GetColor(FollowerNameColor, isOwnedFollower); }

	// Common
	static private Color GetColor(string[] colors, uint index)
	{
		// A rank of -1 arrives here as 4294967295 after the uint cast, fails this check and
		// returns white.
		if (index >= colors.Length) return Color.white;

		Color color;
		// A string that TryParseHtmlString rejects yields white instead of an exception.
		return ColorUtility.TryParseHtmlString(colors[index], out color) ? color : Color.white;
	}
}
