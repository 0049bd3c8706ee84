/*
 * Maps a type name to a prefab path; e.g. Foo gives Assets/Res/MapObject/Widget/Foo.prefab, while
 * Widget_Head_Circle gets its fixed UI path.
 */
using BRASANO.Game.HUD;
using UnityEngine;

public class HUDComponentUtitliy
{
    private const string WidgetPrefixPath = "Assets/Res/MapObject/Widget/";
    private const string WidgetSuffixPath = ".prefab";

    public static string GetHUDComponentPath(string typeName)
    {
        if (typeName == nameof(Widget_Head_Circle))
        {
            return "Assets/Res/UI/Widget/Widget_Head_Circle.prefab";
        }

        return WidgetPrefixPath + typeName + WidgetSuffixPath;
    }
}
