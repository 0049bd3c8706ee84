/*
 * Cave marker that switches between an unscouted object and a set of scouted objects, plus a
 * slider for scout time.
 */
using System;
using DG.Tweening;
using UnityEngine.UI;


namespace BRASANO.Game.HUD
{
    [Serializable]
    public class Widget_MapObject_Cave : HUDComponentBase
    {
        public UnityEngine.GameObject NotScoutObject;

        public UnityEngine.GameObject[] ScoutObject;

        public Slider ScoutTime;

        /// <summary>
        /// The two states are exclusive: NotScoutObject is always set opposite to every entry in
        /// ScoutObject.
        /// </summary>
        public void SetIsScout(bool isScout)
        {
            NotScoutObject.SetActive(!isScout);
            for (int i = 0; i < ScoutObject.Length; i++)
            {
                ScoutObject[i].SetActive(isScout);
            }
        }

        public void SetScoutTImePercent(float percent)
        {
            ScoutTime.value = percent;
        }
    }
}
