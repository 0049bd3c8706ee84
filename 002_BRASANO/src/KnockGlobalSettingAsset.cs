/*
 * Editor-creatable asset wrapping one KnockGlobalSettingData; building it from existing data
 * stores a copy, so later edits to the source do not reach it.
 */
using UnityEngine;
using BRASANO.Game.Avatar;

[CreateAssetMenu(fileName = "New Knock Global Setting", menuName = "Knock Global Setting")]
public class KnockGlobalSettingAsset : ScriptableObject
{
    public KnockGlobalSettingData KnockGlobalSettingData;

    public KnockGlobalSettingAsset()
    {
        KnockGlobalSettingData = new KnockGlobalSettingData();
    }

    public KnockGlobalSettingAsset(KnockGlobalSettingData data)
    {
        KnockGlobalSettingData = new KnockGlobalSettingData(data);
    }
}
