/*
 * Holds a private list of HUDBase elements and has no other members.
 */
using BRASANO.Game.HUD;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapHUDPool : MonoBehaviour
    {
        private List<HUDBase> _mapHUDList=new List<HUDBase>();
    }
}
