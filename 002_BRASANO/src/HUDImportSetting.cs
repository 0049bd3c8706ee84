/*
 * ScriptableObject asset, stored at PATH, holding the serialized tree of HUD nodes created for
 * troops.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "HUDImportSetting", menuName = "BRASANO Asset/HUD/Create HUD Import Setting")]
public class HUDImportSetting : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/HUD/HUDImportSetting.asset";

    [SerializeField]
    public DataStructures.NTree<HUDCreatedNode> TroopHUDCreateTree;
}
