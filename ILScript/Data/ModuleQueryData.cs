using Game.Protobuf.Types;
using UnityEngine;

namespace ILScript.Data
{
    /// <summary>
    /// The world map's data as ILModuleQuery hands it to its observers (MapCityRealmController
    /// redraws the realm colours on each notice).
    /// </summary>
    public class UIWorldMapData : IUIData
    {
    }

    /// <summary>The realm map window's data: where the map camera looked when it was opened.</summary>
    public class UIRealmMapData : IUIData
    {
        public Vector3 LookAtPos;
    }

    /// <summary>The player profile window's data: the character whose profile is asked for.</summary>
    public class UIRequestCharacterSimpleData : IUIData
    {
        public uint CharacterId;
    }

    /// <summary>The player's character as the login reply gave it, for the windows that show it.</summary>
    public class UICharacterData : IUIData
    {
        public LoginCharacterData Character;
    }
}
