/*
 * ScriptableObject type creatable from the editor's Create menu, with PATH giving its project
 * asset path.
 */
using Game.Protobuf.Entity;
using UnityEngine;

[CreateAssetMenu(fileName = "UnitInfoSettingData", menuName = "BRASANO Asset/Map/Create UnitInfo Setting Data")]
public class UnitInfoSettingData : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/UnitInfoSettingData.asset";

}
