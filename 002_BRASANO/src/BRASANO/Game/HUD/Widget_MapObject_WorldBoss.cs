/*
 * Toggles a world-boss image on a map object; the template forwards the toggle to its widget
 * instance through CallInstanceFunc.
 */
using UnityEngine;
using Game.Protobuf.Entity;

namespace BRASANO.Game.HUD
{
    [System.Serializable]
    public class Widget_MapObject_WorldBoss : HUDComponentBase
    {
        [SerializeField]
        private GameObject _bossImg;
        
        public void SetBossActive(bool active)
        {
            _bossImg.SetActive(active);
        }
    }

    public class Widget_MapObject_WorldBossTemplate : HUDComponentTemplate<Widget_MapObject_WorldBoss>
    {
        public void SetBossActive(bool active)
        {
            CallInstanceFunc(() => _instance.SetBossActive(active));
        }
    }
}
