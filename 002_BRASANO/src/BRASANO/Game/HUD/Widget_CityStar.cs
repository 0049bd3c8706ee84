/*
 * Shows a star count as text; a count of zero hides the widget instead of showing "0", and any
 * other count shows it again.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.HUD
{
    public class Widget_CityStar : HUDComponentBase
    {
        [SerializeField]
        Text _loadStarNum;

        public void SetStar(uint starCount)
        {
            if (starCount == 0)
            {
                ChangeActive(false);
                return;
            }

            _loadStarNum.text = starCount.ToString();
            ChangeActive(true);
        }
    }
}
