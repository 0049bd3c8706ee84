/// <summary>
/// Asset path of an avatar's AvatarUnitData for a quality. The code names no folder for it; the
/// data sits beside the avatar template (Assets/Res/Avatar/CommRes), one folder a quality.
/// </summary>
public static class AvatarPathExtension
{
    public static string GetAvatarDataPath(this string avatarName, AvatarQualityType quality)
    {
        return "Assets/Res/Avatar/" + quality + "/" + avatarName + ".asset";
    }
}
