/*
 * Builds asset paths for UI, map, effect, avatar and setting resources by joining folder
 * constants, enum names, the current language and file extensions, and it reads text or textures
 * out of loaded AssetBundles. Most path helpers only concatenate strings; GetWidgetPath and
 * GetWndPath are the ones that check AssetLoadSystem and throw when the asset is missing. Several
 * helpers format a numbered file name and then hand it to GetTexturePath or GetPICTextPath. The
 * bundle readers try the bundle's main asset first, fall back to its first named asset, and differ
 * in whether they unload the bundle afterwards.
 */
using IFix;
using System;
using UnityEngine;

public class AssetUtility
{
	public const string WND_FOLDER = "Assets/Res/UI/WndForm/";
	public const string WIDGET_FOLDER = "Assets/Res/UI/Widget/";
	/// <summary>
	/// GetWndPath checks this folder before WND_FOLDER, so a window prefab here wins over one with
	/// the same name under WND_FOLDER.
	/// </summary>
	public const string WND_RESOURCES_FOLDER = "Assets/Resources/UI/";
    public const string PIC_TEXT_FOLDER = "Assets/Res/UIDynamic/ImageText/ZhTw/";
    public const string PIC_TEXT_PREFIX = "ZhTw_";

    public const string HERO_SPINE_FOLDER = "Assets/Res/Spine/";

    public const string QUEST_CHAPTER_FOLDER = "Assets/Res/UI/QuestChapterSets/";

    public const string UI_SIMPLE_ICON_FOLDER = "Assets/Res/UISimpleIcon/";

    public const string UI_ICON_FOLDER = "Assets/Res/UIDynamic/Icon/";
    public const string UI_DYNAMIC_FOLDER = "Assets/Res/UIDynamic/";
    public const string UI_TEXTURE_MAIL = "Assets/Res/UITextures/Mail/";
    public const string UI_TEXTURE_VIP = "Assets/Res/UITextures/VIP/";
    public const string UI_TEXTURE_BACKGROUND_FOLDER = "Assets/Res/UITextures/BackGround/";
    public const string UI_TEXTURE_FIRST_BUNDLE_FLODER = "Assets/Res/FirstBundle/Textures/UI/";
    public const string UI_TEXTURE_PURCHASE = "Assets/Res/UITextures/Purchase/";

    /// <summary>
    /// These folder constants, unlike most above, have no trailing slash, so GetAvatarDataPath and
    /// GetMapEffectPath insert the "/" themselves.
    /// </summary>
    public const string TROOP_FORMAT_FOLDER = "Assets/Res/Setting/TroopFormat";
    public const string TROOP_FORMAT_GROUP_FOLDER = "Assets/Res/Setting/TroopFormat/Group";

    public const string AVATAR_DATA_FOLDER = "Assets/Res/Troop/UnitData";
    public const string AVATAR_LOW_DATA_FOLDER = "Assets/Res/Troop/UnitData_Low";

    public const string FX_FOLDER_1 = "Assets/Art/BRASANO_Office/fx/prefab";
    public const string FX_FOLDER_2 = "Assets/Art/BRASANO_Office/fx/sprefab";

    public const string MAP_OBJECT_FOLDER = "Assets/Res/MapObject/";

    public const string MAP_TEXTURE_FOLDER = "Assets/Res/MapTexture/";

    public const string KNOCK_SKILL_EFFECT_FOLDER = "Assets/Res/Setting/Knock/SkillEffect/";
    public const string KNOCK_GLOBAL_SETTING_PATH = "Assets/Res/Setting/Knock/Setting/KnockGlobalSetting.asset";

    /// <summary>
    /// GetIconPath and GetSimpleIconPath append this suffix to both the subfolder and the file name
    /// when a large picture is asked for.
    /// </summary>
    public const string LARGE_SIZE_PIC_POSIX = "_L";

    public const string UI_RANKING_LIST_FOLDER = "Assets/Res/UITextures/RankingList/";
    public const string UI_COMMON_FOLDER = "Assets/Res/UITextures/Common/";

    /// <summary>
    /// Each {0} here is filled by the numbered helpers below, some after zero-padding the number.
    /// </summary>
    public const string NUM_ICON_FORMAT = "Num_{0}";
    public const string PIC_TEXT_NUM_ICON_FORMAT = "QuestCategory_{0}";
    public const string OCTAGON_RANK_FRAME_ICON_FORMAT = "Octagon_{0}";
    public const string ITEM_RANK_FRAME_ICON_FORMAT = "Item_{0}";
    public const string FLAG_TOTEM_FORMAT = "Flag_Totem_{0}";

    /// <summary>
    /// The widget must exist under WIDGET_FOLDER; otherwise this throws instead of returning a
    /// path.
    /// </summary>
    public static string GetWidgetPath( string widgetName )
    {
	    string path = WIDGET_FOLDER + widgetName + ".prefab";
	    if( AssetLoadSystem.AssetExits( path ) == false )
	    {
		    throw new Exception( "Widget:" + widgetName + " Not Exist In Resource" );
	    }
	    return path;
    }

    /// <summary>
    /// Tries WND_RESOURCES_FOLDER first and then WND_FOLDER. If neither holds the prefab, it logs
    /// the last path tried and throws.
    /// </summary>
    public static string GetWndPath( string name )
    {
        string path = WND_RESOURCES_FOLDER + name + ".prefab";
	    if ( AssetLoadSystem.AssetExits( path ) == false )
	    {
	        path = WND_FOLDER + name + ".prefab";
	    }

		if( AssetLoadSystem.AssetExits( path ) == false )
		{
			CommonUtility.Debug.LogError( "Can't Load:" + path );
			throw new Exception( "WndForm ID:" + name + " Not Exist In Resource" );
		}
		return path;
    }

    /// <summary>
    /// The file name becomes part of the format string, so a name containing { or } makes
    /// string.Format throw. Example: "Num_3" with Common gives
    /// "Assets/Res/UIDynamic/Common/Num_3.png".
    /// </summary>
    public static string GetTexturePath( string fileName , UITextureAssetType assetType = UITextureAssetType.Common )
    {
        string AssetFolder = string.Format( UI_DYNAMIC_FOLDER + "{0}/" + fileName + ".png" , assetType.ToString() );

        return AssetFolder;
    }

    /// <summary>
    /// Example: "Sword", Characteristic, large gives
    /// "Assets/Res/UIDynamic/Icon/Characteristic_L/Sword_L.png". Without the large flag it gives
    /// ".../Characteristic/Sword.png". Braces in the file name break string.Format here too.
    /// </summary>
    public static string GetIconPath( string fileName , UIIconAssetType assetType = UIIconAssetType.Characteristic , bool useLargeSizePic = false )
    {
        string posix = useLargeSizePic ? LARGE_SIZE_PIC_POSIX : string.Empty;
        string AssetFolder = string.Format( UI_ICON_FOLDER + "{0}" + posix + "/" + fileName + posix + ".png" , assetType.ToString() );

        return AssetFolder;
    }

    public static string GetMailIconPath( string fileName )
    {
        string AssetFolder = UI_TEXTURE_MAIL + fileName + ".png";

        return AssetFolder;
    }

    public static string GetVIPPath( string fileName )
    {
        string AssetFolder = UI_TEXTURE_VIP + fileName + ".png";

        return AssetFolder;
    }

    public static string GetPurchasePath( string fileName )
    {
        string AssetFolder = UI_TEXTURE_PURCHASE + fileName + ".png";

        return AssetFolder;
    }

    public static string GetBackgroundTexturePath( string fileName )
    {
        return UI_TEXTURE_BACKGROUND_FOLDER + fileName + ".png";
    }

    /// <summary>
    /// The file is looked up directly in UI_ICON_FOLDER, with no type subfolder.
    /// </summary>
    public static string GetGachaBackGroundPath( string fileName )
    {
        return UI_ICON_FOLDER + fileName + ".png";
    }

    /// <summary>
    /// Only PlayerCity adds a folder named after the current FormSystem.Type between the type
    /// folder and the file. Every other type uses MAP_OBJECT_FOLDER/{type}/{file}.prefab.
    /// </summary>
    public static string GetMapObjPath( string fileName , MapObjectAssetType assetType = MapObjectAssetType.Common )
    {
        if ( assetType == MapObjectAssetType.PlayerCity )
        {
            string TypeStr = FormSystem.Type.ToString();
            return MAP_OBJECT_FOLDER + assetType.ToString() + "/" + TypeStr + "/" + fileName + ".prefab";
        }
        else
        {
            return MAP_OBJECT_FOLDER + assetType.ToString() + "/" + fileName + ".prefab";
        }
    }

    /// <summary>
    /// No extension is added, so the caller passes the full file name.
    /// </summary>
    public static string GetFirstBundleUITexture( string fileName )
    {
        return UI_TEXTURE_FIRST_BUNDLE_FLODER + fileName;
    }

    public static string GetHeroSpinePath( string fileName )
    {
        return HERO_SPINE_FOLDER + fileName + ".prefab";
    }

    /// <summary>
    /// Common gives ImageText/{lang}/{lang}_{file}.png, for example ZhTw and "Title" give
    /// ".../ImageText/ZhTw/ZhTw_Title.png". Name gives ImageText/{lang}/Name/{file}.png with no
    /// prefix. Every other type gives ImageText/{lang}/{type}/{lang}_{file}.png.
    /// </summary>
    public static string GetPICTextPath( string fileName , MainScript.ImageTextType imageTextType )
    {
        string TypeStr = FormSystem.Type.ToString();
        if ( imageTextType == MainScript.ImageTextType.Common )
        {
            return "Assets/Res/UIDynamic/ImageText/" + TypeStr + "/" + TypeStr + "_" + fileName + ".png";
        }
        else if ( imageTextType == MainScript.ImageTextType.Name )
        {

            // For Name pictures an EnUs language reads from the ZhTw folder; other languages keep
            // their own folder.
            string NameTypeStr = FormSystem.Type.ToString();
            if ( FormSystem.Type == Main_TableDefine.LanguageType.EnUs )
            {
                NameTypeStr = Main_TableDefine.LanguageType.ZhTw.ToString();
            }
            return "Assets/Res/UIDynamic/ImageText/" + NameTypeStr + "/" + imageTextType.ToString() + "/" + fileName + ".png";
        }
        else
        {
            return "Assets/Res/UIDynamic/ImageText/" + TypeStr + "/" + imageTextType.ToString() + "/" + TypeStr + "_" + fileName + ".png";
        }
    }

    /// <summary>
    /// Accepts any num below 10, so 7 gives "Num_7" in the Common folder. A value of 10 or more
    /// logs an error and returns an empty string.
    /// </summary>
    public static string GetNumIconPath( int num )
    {
        if ( num >= 10 )
        {
            CommonUtility.Debug.LogError( "並沒有超過個位數的數字icon" );
            return string.Empty;
        }
        return GetTexturePath( string.Format( NUM_ICON_FORMAT , num.ToString() ) , UITextureAssetType.Common );
    }

    /// <summary>
    /// The limit is inclusive here, so 10 still maps to "QuestCategory_10" through the Common
    /// image-text path. Only values above 10 log and return empty.
    /// </summary>
    public static string GetPICTextNumIconPath( int num )
    {
        if ( num > 10 )
        {
            CommonUtility.Debug.LogError( "並沒有超過十以上的數字icon" );
            return string.Empty;
        }
        return GetPICTextPath( string.Format( PIC_TEXT_NUM_ICON_FORMAT , num.ToString() ) , MainScript.ImageTextType.Common );
    }

    /// <summary>
    /// The "00" format pads to two digits: rank 3 gives "Octagon_03", while 123 stays
    /// "Octagon_123".
    /// </summary>
    public static string GetOctagonRankFrameIconPath( int rank )
    {
        return GetTexturePath( string.Format( OCTAGON_RANK_FRAME_ICON_FORMAT , rank.ToString( "00" ) ) , UITextureAssetType.OctagonRankBack );
    }

    public static string GetItemRankFrameIconPath( int rank )
    {
        return GetTexturePath( string.Format( ITEM_RANK_FRAME_ICON_FORMAT , rank.ToString( "00" ) ) , UITextureAssetType.RankFrame );
    }

    /// <summary>
    /// The "000" format pads to three digits, so flag type 5 gives "Flag_Totem_005".
    /// </summary>
    public static string GetGuildFlagTotemIconPath( uint flagType )
    {
        return GetTexturePath( string.Format( FLAG_TOTEM_FORMAT , flagType.ToString( "000" ) ) , UITextureAssetType.GuildFlagTotem );
    }

    /// <summary>
    /// Quality types other than Normal and Low fall through to an empty string.
    /// </summary>
    public static string GetAvatarDataPath( string fileName , AvatarQualityType qualityType = AvatarQualityType.Normal )
    {
        switch ( qualityType )
        {
            case AvatarQualityType.Normal:
                return AVATAR_DATA_FOLDER + "/" + fileName + ".asset";
            case AvatarQualityType.Low:
                return AVATAR_LOW_DATA_FOLDER + "/" + fileName + ".asset";
        }
        return string.Empty;
    }

    /// <summary>
    /// Script effects resolve to the sprefab folder and all others to the prefab folder, for
    /// example "melee_hit" gives ".../fx/sprefab/melee_hit.prefab".
    /// </summary>
    public static string GetMapEffectPath( string fileName )
    {
        if ( IsScriptEffect( fileName ) )
        {
            return FX_FOLDER_2 + "/" + fileName + ".prefab";
        }

        return FX_FOLDER_1 + "/" + fileName + ".prefab";
    }

    public static bool IsScriptEffect( string name )
    {
        if ( string.IsNullOrEmpty( name ) )
        {
            return false;
        }

        // The checks are case-sensitive: "heroskill_01" matches and "HeroSkill_01" does not.
        // "death_attack" has to match exactly.
        if ( name.StartsWith( "heroskill" ) || name.StartsWith( "melee" ) || name.Equals( "death_attack" ) )
        {
            return true;
        }

        return false;
    }

    public static string GetRankingListPath( string fileName )
    {
        return UI_RANKING_LIST_FOLDER + fileName + ".png";
    }

    public static string GetCommonPath( string fileName )
    {
        return UI_COMMON_FOLDER + fileName + ".png";
    }

    public static string GetBuildingResourceIconPath( Main_TableDefine.ResourceId resourceId )
    {
        switch ( resourceId )
        {
            // ResourceStart shares the gem icon with PayGold. Ids not listed return an empty
            // string.
            case Main_TableDefine.ResourceId.ResourceStart:
            case Main_TableDefine.ResourceId.PayGold:
                return GetTexturePath( "Resource_Gem" , UITextureAssetType.Common );
            case Main_TableDefine.ResourceId.Food:
                return GetTexturePath( "Resource_Grain" , UITextureAssetType.Common );
            case Main_TableDefine.ResourceId.Wood:
                return GetTexturePath( "Resource_Wood" , UITextureAssetType.Common );
            case Main_TableDefine.ResourceId.Stone:
                return GetTexturePath( "Resource_Stone" , UITextureAssetType.Common );
            case Main_TableDefine.ResourceId.Metal:
                return GetTexturePath( "Resource_Iron" , UITextureAssetType.Common );
            case Main_TableDefine.ResourceId.Money:
                return GetTexturePath( "Resource_Gold" , UITextureAssetType.Common );
        }
        return string.Empty;
    }

    public static string GetMapTexture( string fileName )
    {
        return MAP_TEXTURE_FOLDER + fileName + ".png";
    }

    /// <summary>
    /// Example: "fireball" gives "Assets/Res/Setting/Knock/SkillEffect/fireball_knock.asset".
    /// </summary>
    public static string GetKnockDataPathBySkillName( string skillName )
    {
        return KNOCK_SKILL_EFFECT_FOLDER + skillName + "_knock.asset";
    }

    /// <summary>
    /// Same layout as GetIconPath, but rooted at UI_SIMPLE_ICON_FOLDER, for example
    /// ".../UISimpleIcon/{type}_L/{file}_L.png" when large.
    /// </summary>
    public static string GetSimpleIconPath( string fileName , MainScript.UISimpleIconType assetType , bool useLargeSizePic = false )
    {
        string posix = useLargeSizePic ? LARGE_SIZE_PIC_POSIX : string.Empty;
        string AssetFolder = string.Format( UI_SIMPLE_ICON_FOLDER + "{0}" + posix + "/" + fileName + posix + ".png" , assetType.ToString() );
        return AssetFolder;
    }

    /// <summary>
    /// Returns false for a null bundle without touching it, and leaves fileData unchanged on any
    /// failure.
    /// </summary>
    public static bool LoadBinText( ref byte[] fileData , AssetBundle bunlde )
    {
        if ( bunlde == null )
        {
            return false;
        }

        TextAsset targetAsset = bunlde.mainAsset as TextAsset;
        if ( targetAsset == null )
        {
            // When the main asset is not a TextAsset, only the first listed asset is tried.
            string[] AssetNames = bunlde.GetAllAssetNames();
            if ( AssetNames != null && AssetNames.Length > 0 )
            {
                targetAsset = bunlde.LoadAsset( AssetNames[ 0 ] , typeof( TextAsset ) ) as TextAsset;
            }
        }

        if ( targetAsset != null )
        {
            // The bytes are read before Unload(true), because unloading with true also destroys
            // the loaded TextAsset.
            fileData = targetAsset.bytes;
            bunlde.Unload( true );
            return true;
        }

        // A non-null bundle is unloaded even when no text asset was found.
        bunlde.Unload( true );
        return false;
    }

    /// <summary>
    /// Works like LoadBinText but returns the asset's decoded text. The bundle is unloaded on both
    /// outcomes once it is non-null.
    /// </summary>
    public static bool LoadText( ref string fileText , AssetBundle bunlde )
    {
        if ( bunlde == null )
        {
            return false;
        }

        TextAsset targetAsset = bunlde.mainAsset as TextAsset;
        if ( targetAsset == null )
        {
            string[] AssetNames = bunlde.GetAllAssetNames();
            if ( AssetNames != null && AssetNames.Length > 0 )
            {
                targetAsset = bunlde.LoadAsset( AssetNames[ 0 ] , typeof( TextAsset ) ) as TextAsset;
            }
        }

        if ( targetAsset != null )
        {
            fileText = targetAsset.text;
            bunlde.Unload( true );
            return true;
        }

        bunlde.Unload( true );
        return false;
    }

    /// <summary>
    /// Returns null for a null bundle or when neither the main asset nor the first listed asset
    /// loads as a Texture.
    /// </summary>
    public static UnityEngine.Texture LoadTexture( UnityEngine.AssetBundle bunlde )
    {
        if ( bunlde == null )
        {
            return null;
        }

        UnityEngine.Texture targetAsset = bunlde.mainAsset as UnityEngine.Texture;
        if ( targetAsset == null )
        {
            string[] AssetNames = bunlde.GetAllAssetNames();
            if ( AssetNames != null && AssetNames.Length > 0 )
            {
                targetAsset = bunlde.LoadAsset( AssetNames[ 0 ] , typeof( UnityEngine.Texture ) ) as UnityEngine.Texture;
            }
        }

        // The bundle is left loaded here, because unloading with true would destroy the texture
        // being returned.
        return targetAsset;
    }
}
