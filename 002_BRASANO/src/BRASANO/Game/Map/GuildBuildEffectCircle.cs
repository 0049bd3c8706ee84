/*
 * Counts how many other circles of this kind currently overlap this one, using the collider's
 * trigger enter and exit events. A circle marked with SetSelf does not recolor itself when that
 * count changes; instead it raises OnOverlappingChanged so a listener can react, for example by
 * calling SetCircleColor. Any other circle turns red while overlapped and white otherwise.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class GuildBuildEffectCircle : MonoBehaviour
    {

        public delegate void OverlappingChanged();
        public event OverlappingChanged OnOverlappingChanged;

        public bool Self { get; private set; }
        public bool IsOverlapping { get { return _overlappingCount > 0; } }
        private SimpleShape _circle;
        private int _overlappingCount;
        public Color WhiteColor;
        public Color GreenColor;
        public Color RedColor;

        private void OnEnable()
        {
            if (_circle == null)
            {
                _circle = GetComponentInChildren<SimpleShape>();
            }
            // Each enable starts with no overlaps counted.
            _overlappingCount = 0;

        }
        private void OnTriggerEnter(Collider other)
        {
            GuildBuildEffectCircle otherCircle = other.GetComponent<GuildBuildEffectCircle>();
            // Colliders without this component are ignored, so only circle-to-circle overlaps
            // change the count.
            if (otherCircle)
            {
                _overlappingCount++;
                RefreshColor();
            }
        }
        private void OnTriggerExit(Collider other)
        {
            GuildBuildEffectCircle otherCircle = other.GetComponent<GuildBuildEffectCircle>();
            if (otherCircle)
            {
                _overlappingCount--;
                RefreshColor();
            }
        }

        private void RefreshColor()
        {
            // Only non-self circles are recolored here; the self circle's color is left to
            // SetCircleColor.
            if (!Self)
            {
                if (_overlappingCount > 0)
                {
                    _circle.color = RedColor;
                }
                else
                {
                    _circle.color = WhiteColor;
                }
            }
            if (Self && OnOverlappingChanged != null)
            {
                OnOverlappingChanged();
            }
        }

        public void SetSelf()
        {
            Self = true;
        }

        public void ResetColor()
        {
            _overlappingCount = 0;
            RefreshColor();
        }

        public void SetCircleColor(bool canBuild)
        {
            // A false canBuild takes priority over Self: the circle turns red whether or not it is
            // the self circle.
            if (!canBuild)
            {
                _circle.color = RedColor;
                return;
            }
            if (Self)
            {
                _circle.color = GreenColor;
            }
            else
            {
                _circle.color = WhiteColor;
            }
        }
    }
}
