/*
 * Builds asset file names for a hero by formatting its Job, Camp or RankFrame number into fixed
 * name patterns, and fetches one icon path for RankFrame from AssetUtility.
 */
namespace GameEngine.Data.Client {
  public sealed partial class Hero {
    private const string HeroJobFileNameFormat = "HeroJob_{0}";
    private const string BackGroundFrameFileNameFormat = "HeroBg_{0}";
    private const string BackGroundMarkFileNameFormat = "HeroBgMark_{0}";
    private const string FrameFileNameFormat = "SelectHero_{0}";
    private const string CampFileNameFormat = "Camp_{0}";
    private const string BuildArmyHeroListRankFrameFormat = "SelectHeroBG_{0}";
    private const string GachaShareRankBgFormat = "Gacha_Shared_BG_{0}";

    public string JobFileName {
      get {
        // Uses the raw Job number with no padding, so Job 12 gives "HeroJob_12".
        return string.Format(HeroJobFileNameFormat, Job);
      }
    }

    public string CampFileName {
      get {
        return string.Format(CampFileNameFormat, Camp);
      }
    }

    public string FrameFileName {
      get {
        // The "00" format pads to at least two digits, so RankFrame 3 gives "SelectHero_03" while
        // 12 stays "SelectHero_12".
        return string.Format(FrameFileNameFormat, RankFrame.ToString("00"));
      }
    }

    public string BackGroundFrameFileName {
      get {
        return string.Format(BackGroundFrameFileNameFormat, RankFrame.ToString("00"));
      }
    }

    public string BackGroundMarkFileName {
      get {
        return string.Format(BackGroundMarkFileNameFormat, RankFrame.ToString("00"));
      }
    }

    public string OctagonRankFrameFilePath {
      get {
        return AssetUtility.GetOctagonRankFrameIconPath(RankFrame);
      }
    }

    public string BuildArmyHeroListRankFrameFileName {
      get {
        // This one formats RankFrame without padding, so 3 gives "SelectHeroBG_3".
        return string.Format(BuildArmyHeroListRankFrameFormat, RankFrame);
      }
    }

    public string GachaShareRankBgFileName {
      get {
        return string.Format(GachaShareRankBgFormat, RankFrame.ToString("00"));
      }
    }
  }
}
