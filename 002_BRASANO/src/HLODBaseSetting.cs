/*
 * Holds the list of HLOD control data entries as a ScriptableObject asset that can be created from
 * the editor asset menu.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName ="HLOD_Base_Setting",
    menuName ="BRASANO Asset/HLOD/Create Base Setting")]
public class HLODBaseSetting : ScriptableObject
{
    public const string PATH = "Assets/Res/Setting/HLOD/HLOD_Setting.asset";
    public List<HLODControlData> HLODBaseSettings = new List<HLODControlData>();
}
