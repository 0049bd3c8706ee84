/*
 * Holds battle presentation tuning as a ScriptableObject asset: colors per relation, country and
 * rank, HP bar colors, soldier speed and acceleration ranges, unit delay timings and per-avatar
 * sprite settings. Lookup methods map integer or enum keys to the configured colors and fall back
 * to white for any key without a case. Avatar settings are resolved by sprite name from
 * Avatar_Settings first. Failing that, names containing "hero" get the hero default, and other
 * names are mapped to a default soldier entry by a number parsed from the name. Shadow fields
 * reach shaders only when RefreshAvatarShadowAlpha pushes them as global floats.
 */
using System.Collections.Generic;
using UnityEngine;
using Main.Game.Common;
using static Main.Game.Common.CommonDefine;
using static Main_UIObjectSetTable;
using System.IO;

[CreateAssetMenu(fileName = "New Soldier Setting", menuName = "Soldier Setting")]
public class BattleSetting : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/BattleSetting.asset";

    /// <summary>
    /// AddAvatarNames replaces the whole list on each call rather than appending to it.
    /// </summary>
    public List<string> AvatarNames = new List<string>();
    /// <summary>
    /// GetHpColor reads entries 0 to 2, so this needs at least three colors, ordered from high HP
    /// to low HP.
    /// </summary>
    public Color[] HpColors;

    /// <summary>
    /// These world-space relation colors are read by GetRelationColor, while the Relation_UI_ set
    /// below serves GetRelationUIColor.
    /// </summary>
    public Color Relation_Neutral = Color.white;
    public Color Relation_Self = Color.white;
    public Color Relation_Guild = Color.white;
    public Color Relation_Allies = Color.white;
    public Color Relation_Enemy = Color.white;
    public Color Relation_GuildLeader = Color.white;
    public Color Relation_NotOccupied = Color.white;

    public Color Relation_UI_Neutral = Color.white;
    public Color Relation_UI_Self = Color.white;
    public Color Relation_UI_Guild = Color.white;
    public Color Relation_UI_Allies = Color.white;
    public Color Relation_UI_Enemy = Color.white;
    public Color Relation_UI_GuildLeader = Color.white;
    public Color Relation_UI_NotOccupied = Color.white;

    public Color Country_Wei = Color.white;
    public Color Country_Shu = Color.white;
    public Color Country_Wu = Color.white;
    /// <summary>
    /// GetCountryColor returns this for CountryId.Qun.
    /// </summary>
    public Color Neutral_Heroes = Color.white;

    public Color Hero_Rank_Advanced = Color.white;
    public Color Hero_Rank_Elite = Color.white;
    public Color Hero_Rank_Epic = Color.white;
    public Color Hero_Rank_Legendary = Color.white;
    public Color Hero_Rank_Mythic = Color.white;
    public Color Astro_Rank_Advanced = Color.white;
    public Color Astro_Rank_Elite = Color.white;
    public Color Astro_Rank_Epic = Color.white;
    public Color Astro_Rank_Legendary = Color.white;
    public Color Astro_Rank_Mythic = Color.white;
    public Color Star_Rank_Advanced = Color.white;
    public Color Star_Rank_Elite = Color.white;
    public Color Star_Rank_Epic = Color.white;
    public Color Star_Rank_Legendary = Color.white;
    public Color Star_Rank_Mythic = Color.white;

    public float Troop_AvatarRotateSpeed = 2;
    public float Troop_TroopRotateSpeed = 1.5f;

    /// <summary>
    /// GetAccelerateLerpValueByDistanceSqr squares the two acceleration distances below before
    /// using them.
    /// </summary>
    public float Soldier_SpeedMin = 0.3f;
    public float Soldier_SpeedMax = 4.65f;
    public float Soldier_AccelerateDistanceMin = 0.1f;
    public float Soldier_AccelerateDistanceMax = 2f;

    /// <summary>
    /// Troop units and NPC units each get their own set of death and cleanup timings.
    /// </summary>
    public BattleUnitSetting TroopBattleUnitSetting;
    public BattleUnitSetting NPCBattleUnitSetting;

    /// <summary>
    /// Changing these fields has no visible effect until RefreshAvatarShadowAlpha copies them to
    /// the shader globals.
    /// </summary>
    public float Avatar_ShadowAlpha = 0.5f;
    public float Avatar_ShadowOpacity = 0.5f;
    public float Avatar_Range = 0.9f;
    public float Avatar_Fuzziness = 0.2f;
    public float Avatar_AlphaClip = 0.1f;

    /// <summary>
    /// Per-sprite overrides, matched by name ignoring case; SetOrCloneAvatarSetting appends new
    /// entries here.
    /// </summary>
    public List<AvatarSetting> Avatar_Settings = new List<AvatarSetting>();
    /// <summary>
    /// Each entry's position is its soldier type, because GetOrDefaultAvatarSetting uses the number
    /// parsed from a name as the index here. Reordering the entries changes which default each name
    /// gets.
    /// </summary>
    public AvatarSetting[] Avatar_Default_Soldiers = new AvatarSetting[] {
        new AvatarSetting(){Sprite_Name = "Default_Shield", Sprite_Scale = 2.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f },
        new AvatarSetting(){Sprite_Name = "Default_Spear", Sprite_Scale = 2.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f },
        new AvatarSetting(){Sprite_Name = "Default_Cavalry", Sprite_Scale = 1.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f },
        new AvatarSetting(){Sprite_Name = "Default_Archer", Sprite_Scale = 2.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f },
        new AvatarSetting(){Sprite_Name = "Default_Rogue", Sprite_Scale = 2.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f },
        new AvatarSetting(){Sprite_Name = "Default_YellowTurban", Sprite_Scale = 2.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f },
        new AvatarSetting(){Sprite_Name = "Default_Animal", Sprite_Scale = 2.8f, AnimationRate_Idle = 1f, AnimationRate_Move=1f, AnimationRate_Attack = 1f }
    };

    public AvatarSetting Avatar_Default_Hero = new AvatarSetting()
    {
        Sprite_Name = "Default_Hero",
        Sprite_Scale = 2.8f,
        AnimationRate_Idle = 1f,
        AnimationRate_Move = 1f,
        AnimationRate_Attack = 1f
    };

    public bool DisableBetaFeture = false;


    /// <summary>
    /// Sprite scale and per-state animation rates for one avatar, keyed by Sprite_Name.
    /// </summary>
    [System.Serializable]
    public class AvatarSetting
    {
        public string Sprite_Name = string.Empty;
        public float Sprite_Scale = 2.8f;
        public float AnimationRate_Idle = 1f;
        public float AnimationRate_Move = 1f;
        public float AnimationRate_Attack = 1f;
        public float AnimationRate_Death = 1f;
        

        /// <summary>
        /// Sprite_Name is not copied, so the receiving entry keeps its lookup key.
        /// </summary>
        public void SetData(AvatarSetting target)
        {
            Sprite_Scale = target.Sprite_Scale;
            AnimationRate_Idle = target.AnimationRate_Idle;
            AnimationRate_Move = target.AnimationRate_Move;
            AnimationRate_Attack = target.AnimationRate_Attack;
            AnimationRate_Death = target.AnimationRate_Death;
        }
    }

    /// <summary>
    /// Death and cleanup timings for one unit category; any value not set in the asset stays 0.
    /// </summary>
    [System.Serializable]
    public class BattleUnitSetting
    {
        public float DeadEffectDelay;
        public float PlayAvatarDeadDelay;        
        public float LoseHUDTextDelay;
        public float LoseHUDExistSecs;
        public float SoldierDeadRecycleDelay;
        public float HeroDeadRecycleDelay;
    }

    /// <summary>
    /// Each path is reduced to its file name without folder or extension, e.g.
    /// "Assets/Res/Hero_01.png" becomes "Hero_01". An empty input leaves the list empty.
    /// </summary>
    public void AddAvatarNames(List<string> paths)
    {
        AvatarNames.Clear();

        foreach (string path in paths)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            AvatarNames.Add(name);
        }
    }

    public int GetRelationCount()
    {
        // Matches the five RelationType cases handled by GetRelationColor and GetRelationUIColor.
        return 5;
    }

    public Color GetRelationColor(int relation)
    {
        // The int is cast to RelationType, and any value without a case, including out-of-range
        // numbers, yields white.
        switch ((RelationType)relation)
        {
            case RelationType.Neutral: return Relation_Neutral;
            case RelationType.Self: return Relation_Self;
            case RelationType.Guild: return Relation_Guild;
            case RelationType.Allies: return Relation_Allies;
            case RelationType.Enemy: return Relation_Enemy;
            default: return Color.white;
        }
    }

    /// <summary>
    /// Returns the UI variant of the guild leader color.
    /// </summary>
    public Color GetGuildLeaderColor()
    {
        return Relation_UI_GuildLeader;
    }

    public Color GetRelationUIColor(int relation)
    {
        switch ((RelationType)relation)
        {
            case RelationType.Neutral: return Relation_UI_Neutral;
            case RelationType.Self: return Relation_UI_Self;
            case RelationType.Guild: return Relation_UI_Guild;
            case RelationType.Allies: return Relation_UI_Allies;
            case RelationType.Enemy: return Relation_UI_Enemy;
            default: return Color.white;
        }
    }

    public Color GetHeroRankColor(int rank)
    {
        // The int is cast to RankName, and ranks other than Advanced through Mythic yield white.
        switch ((RankName)rank)
        {
            case RankName.Advanced: return Hero_Rank_Advanced;
            case RankName.Elite: return Hero_Rank_Elite;
            case RankName.Epic: return Hero_Rank_Epic;
            case RankName.Legendary: return Hero_Rank_Legendary;
            case RankName.Mythic: return Hero_Rank_Mythic;
            default: return Color.white;
        }

    }

    /// <summary>
    /// The thresholds are strict: 0.71 gives HpColors[0], exactly 0.7 gives [1], and 0.3 or below,
    /// negatives included, gives [2].
    /// </summary>
    public Color GetHpColor(float hpPercentage)
    {
        if (hpPercentage > 0.7f)
        {
            return HpColors[0];
        }
        else if (hpPercentage > 0.3f)
        {
            return HpColors[1];
        }
        return HpColors[2];
    }

    public Color GetCountryColor(CommonDefine.CountryId country)
    {
        switch (country)
        {
            case CommonDefine.CountryId.Wei: return Country_Wei;
            case CommonDefine.CountryId.Shu: return Country_Shu;
            case CommonDefine.CountryId.Wu: return Country_Wu;
            case CommonDefine.CountryId.Qun: return Neutral_Heroes;
            default: return Color.white;
        }
    }

    /// <summary>
    /// Compares the raw int against RankName values cast to int; an unmatched rank falls through to
    /// white.
    /// </summary>
    public Color GetGachaAstroRankUIColor(int rank)
    {
        switch (rank)
        {
            case (int)CommonDefine.RankName.Advanced: return Astro_Rank_Advanced;
            case (int)CommonDefine.RankName.Elite: return Astro_Rank_Elite;
            case (int)CommonDefine.RankName.Epic: return Astro_Rank_Epic;
            case (int)CommonDefine.RankName.Legendary: return Astro_Rank_Legendary;
            case (int)CommonDefine.RankName.Mythic: return Astro_Rank_Mythic;
        }

        return Color.white;
    }

    public Color GetGachaStarRankUIColor(int rank)
    {
        switch (rank)
        {
            case (int)CommonDefine.RankName.Advanced: return Star_Rank_Advanced;
            case (int)CommonDefine.RankName.Elite: return Star_Rank_Elite;
            case (int)CommonDefine.RankName.Epic: return Star_Rank_Epic;
            case (int)CommonDefine.RankName.Legendary: return Star_Rank_Legendary;
            case (int)CommonDefine.RankName.Mythic: return Star_Rank_Mythic;
        }

        return Color.white;
    }



    public float GetAccelerateLerpValueByDistanceSqr(float DistanceSqr)
    {
        // Both bounds are squared to match the squared input, so no square root is taken. With the
        // defaults 0.1 and 2 the range is 0.01 to 4, so DistanceSqr 2.005 gives 0.5. InverseLerp
        // clamps any input outside the range to 0 or 1.
        return Mathf.InverseLerp(Soldier_AccelerateDistanceMin * Soldier_AccelerateDistanceMin, Soldier_AccelerateDistanceMax * Soldier_AccelerateDistanceMax, DistanceSqr);
    }

    public void RefreshAvatarShadowAlpha()
    {
        // These global values apply at once to every shader that declares properties with these
        // names.
        Shader.SetGlobalFloat("_ShadowStrenth", Avatar_ShadowAlpha);
        Shader.SetGlobalFloat("_ShadowOpacity",Avatar_ShadowOpacity);
        Shader.SetGlobalFloat("_Range", Avatar_Range);
        Shader.SetGlobalFloat("_Fuzziness", Avatar_Fuzziness);
        Shader.SetGlobalFloat("_AlphaClip", Avatar_AlphaClip);        
    }

    /// <summary>
    /// The scan has no early exit, so if several entries share a name ignoring case, the last one
    /// is returned. It returns null when none match.
    /// </summary>
    private AvatarSetting GetAvatarSetting(string avatarName)
    {
        AvatarSetting setting = null;
        for(int i = 0; i < Avatar_Settings.Count; ++i)
        {
            if (Avatar_Settings[i].Sprite_Name.Equals(avatarName, System.StringComparison.OrdinalIgnoreCase))
            {
                setting = Avatar_Settings[i];
            }
        }
        return setting;
    }

    /// <summary>
    /// Updates the matching entry in place, or appends a new one named avatarName, then copies
    /// scale and rates from sourceSetting. The returned object is the stored instance, so later
    /// edits to it change the asset's data.
    /// </summary>
    public AvatarSetting SetOrCloneAvatarSetting(string avatarName, AvatarSetting sourceSetting)
    {
        AvatarSetting setting = GetAvatarSetting(avatarName);
        if (setting == null)
        {
            setting = new AvatarSetting();
            setting.Sprite_Name = avatarName;
            Avatar_Settings.Add(setting);
        }
        setting.SetData(sourceSetting);

        return setting;
    }

    public AvatarSetting GetOrDefaultAvatarSetting(string avatarName)
    {
        AvatarSetting setting = GetAvatarSetting(avatarName);
        if(setting != null)
        {
            return setting;
        }

        // Any name containing "hero" in any letter case takes the hero default before any number
        // is parsed.
        if (avatarName.IndexOf("hero", System.StringComparison.OrdinalIgnoreCase) >= 0)
        {
            return Avatar_Default_Hero;
        }

        int soldierType;
        // Reads up to two characters after the last underscore, e.g. "X_03" gives type 3; a failed
        // parse leaves 0.
        int start = avatarName.LastIndexOf("_") + 1;
        // Trace: "Soldier_03" gives start 8, length Min(2, 2), text "03", type 3, which is the
        // Default_Archer entry. Without an underscore, start is 0 and the first two characters are
        // parsed. A trailing underscore yields an empty string, so the type stays 0.
        int.TryParse(avatarName.Substring(start, Mathf.Min(2, avatarName.Length - start)), out soldierType);
        // Types 7 and above, or a parsed negative such as "-1", are logged and answered with the
        // hero default.
        if (soldierType >= Avatar_Default_Soldiers.Length || soldierType < 0)
        {
            CommonUtility.Debug.LogError($"GetOrDefaultAvatarSetting Failed, soldierType超出範圍, soldierType:{soldierType}");
            return Avatar_Default_Hero;
        }
        return Avatar_Default_Soldiers[soldierType];
    }

    public float GetAvatarScale(string avatarName)
    {
        // Resolution goes through the same name, hero and number fallbacks; 1 is returned only if
        // it yields null.
        AvatarSetting setting = GetOrDefaultAvatarSetting(avatarName);
        if(setting == null)
        {
            CommonUtility.Debug.LogError($"找不到該Avatar設定檔 {avatarName}");
            return 1f;
        }
        return setting.Sprite_Scale;
    }
}
/// <summary>
/// Serializable pair of a path and the name of a bundle.
/// </summary>
[System.Serializable]
public class ChatMappingData
{
    public string Path = null;
    public string BundleName = null;

    public ChatMappingData(string patch, string bundleName)
    {
        Path = patch;
        BundleName = bundleName;
    }
}

/// <summary>
/// Asset stored at PATH that holds a list of bundle names and a list of path-to-bundle pairs.
/// </summary>
public class ChatBundleMapping : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/ChatMapping.asset";
    [SerializeField]
    public List<string> BundleList = new List<string>();
    [SerializeField]
    public List<ChatMappingData> MappingList = new List<ChatMappingData>();
}
