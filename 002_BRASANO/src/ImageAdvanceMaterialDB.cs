/*
 * ScriptableObject asset that maps integer ids to default and gray material pairs; GetMat returns
 * the first matching entry's gray or default material, or null when no id matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class ImageAdvanceMaterialDB :ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/ImageAdvanceMaterialDB.asset";

    [SerializeField]
    private List<ImageMaterialsSwitch> _MatSwitchs;
    public List<ImageMaterialsSwitch> MatSwitchs => _MatSwitchs;

    public Material GetMat(int id, bool isGray)
    {
        var switchMat = _MatSwitchs.Find((m) => m.Id == id);
        if (switchMat == null)
            return null;

        if (isGray)
            return switchMat.GrayMat;

        return switchMat.DefaultMat;
    }
}
