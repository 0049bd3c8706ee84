/*
 * Counts the other teleport circles, and the objects named DisableArea, that currently overlap
 * this circle's trigger, and shows the result in the sprite color. Trigger enter and exit change
 * the count, then RefreshColor paints a circle not marked by SetSelfCastle red while anything
 * overlaps and white when clear. A circle marked by SetSelfCastle keeps its color and instead
 * raises OnOverlappingChanged, so listeners can read IsOverlapping. SetCircleColor sets the color
 * straight from a teleport verdict.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{ 
	public class CastleTeleportCircle : MonoBehaviour
	{
		public delegate void OverlappingChanged();

		public Color WhiteColor;
		public Color GreenColor;
		public Color RedColor;

		private const string DISABLE_AREA_NAME = "DisableArea";

		private SpriteRenderer _circle;
		private int _overlappingCount;

		public event OverlappingChanged OnOverlappingChanged;
		
		public bool IsSelfCastle { get; private set; }

		public bool IsOverlapping {
			get {
				if (IFix.WrappersManagerImpl.IsPatched(20233)) {
					return IFix.WrappersManagerImpl.GetPatch(20233).__Gen_Wrap_12(this);
				}
				return _overlappingCount > 0;
			}
		}

		private void OnEnable() {
			if (IFix.WrappersManagerImpl.IsPatched(20234)) {
				IFix.WrappersManagerImpl.GetPatch(20234).__Gen_Wrap_1(this);
				return;
			}
			// The SpriteRenderer is cached on the first enable, and each enable restarts the
			// overlap count at 0.
			if (_circle == null)
			{
				_circle = GetComponent<SpriteRenderer>();
			}

			_overlappingCount = 0;
		}

		private void OnTriggerEnter(Collider other)
		{
			if (IFix.WrappersManagerImpl.IsPatched(20235)) {
				IFix.WrappersManagerImpl.GetPatch(20235).__Gen_Wrap_2(this, other);
				return;
			}
			// Unity's implicit bool on the component is true only when the collider carries a
			// CastleTeleportCircle; entering two circles gives a count of 2 (red), leaving one
			// keeps 1 (red), and leaving both returns 0 (white).
			if (other.GetComponent<CastleTeleportCircle>() || other.name.Equals(DISABLE_AREA_NAME))
			{
				++_overlappingCount;
				RefreshColor();
			}
		}

		private void OnTriggerExit(Collider other)
		{
			if (IFix.WrappersManagerImpl.IsPatched(20238)) {
				IFix.WrappersManagerImpl.GetPatch(20238).__Gen_Wrap_2(this, other);
				return;
			}
			if (other.GetComponent<CastleTeleportCircle>() || other.name.Equals(DISABLE_AREA_NAME))
			{
				--_overlappingCount;
				RefreshColor();
			}
		}

		private void RefreshColor() {
			if (IFix.WrappersManagerImpl.IsPatched(20236)) {
				IFix.WrappersManagerImpl.GetPatch(20236).__Gen_Wrap_1(this);
				return;
			}
			if (!IsSelfCastle)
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

			if (IsSelfCastle)
			{
				if (OnOverlappingChanged != null)
				{
					OnOverlappingChanged();
				}
			}
		}

		public void SetSelfCastle()
		{
			if (IFix.WrappersManagerImpl.IsPatched(20239)) {
				IFix.WrappersManagerImpl.GetPatch(20239).__Gen_Wrap_1(this);
				return;
			}
			IsSelfCastle = true;
		}
		
		public void ResetColor()
		{
			if (IFix.WrappersManagerImpl.IsPatched(20241)) {
				IFix.WrappersManagerImpl.GetPatch(20241).__Gen_Wrap_1(this);
				return;
			}
			_overlappingCount = 0;
			RefreshColor();
		}

		public void SetCircleColor(bool canTeleport)
		{
			if (IFix.WrappersManagerImpl.IsPatched(20242)) {
				IFix.WrappersManagerImpl.GetPatch(20242).__Gen_Wrap_32(this, canTeleport);
				return;
			}
			// Does nothing until OnEnable has cached the renderer.
			if (_circle == null)
			{
				return;
			}

			// A failed teleport check takes precedence and shows red, even on the self castle;
			// otherwise the self castle is green and any other circle white.
			if (!canTeleport)
			{
				_circle.color = RedColor;
				return;
			}
			
			if (IsSelfCastle)
			{
				_circle.color = GreenColor;
				return;
			}
			
			_circle.color = WhiteColor;
		}
	}
}
