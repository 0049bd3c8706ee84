/*
 * Drives the scout action panel, which has one self-move group with a return button. Callers
 * register the return action, toggle the group or the return button, and play the entry animation.
 * They can also look up the return button's RectTransform. The template forwards each call to its
 * instance and delivers the lookup result through a callback.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
	[System.Serializable]
	public class Widget_ScoutFunc : HUDComponentBase
	{
		public UIViewCustom FuncAni;     // func渐入动画

		public GameObject BtnGroupSelfMove;        // btn组-自己移动
		public UIButtonCustom BtnSelfMove_Return;  // btn-返回

		public void RegisterScoutFunc(System.Action scoutReturn)
		{
			BtnSelfMove_Return.onClick.AddListener(() => scoutReturn?.Invoke());
		}

		public void RemoveScoutFunc()
		{
			BtnSelfMove_Return.onClick.RemoveAllListeners();
		}

		public void ChangeAllGroupActiveFalse()
		{
			// Null matches no group, so the self-move group is hidden.
			ChangeGroupActiveByObj(null, false);
		}

		public void ChangeGroupActiveByObj(GameObject obj, bool isActive)
		{
			// The group is active only when obj is this group and isActive is true.
			BtnGroupSelfMove.SetActive(obj == BtnGroupSelfMove && isActive);
		}

		public void ChangeGroupSelfMoveActive(bool isActive)
		{
			ChangeGroupActiveByObj(BtnGroupSelfMove, isActive);
		}

		/// <summary>
		/// Toggles only the return button and leaves the group's own active state as it is.
		/// </summary>
		public void ChangeSelfMoveReturnActive(bool isActive)
		{
			BtnSelfMove_Return.gameObject.SetActive(isActive);
		}

		public void InvokeFuncAni()
		{
			FuncAni.In();
		}

		public RectTransform GetButtonRectTransform(UnitRelationType relation, UnitStateType state, TroopFuncType troopFunc)
		{
			// Only the combination of self, move and return maps to a button; every other
			// combination returns null.
			if (relation == UnitRelationType.Self && state == UnitStateType.Move && troopFunc == TroopFuncType.Return)
			{
				return GetRectTransform(BtnSelfMove_Return);
			}

			return null;
		}

		private RectTransform GetRectTransform(UIButtonCustom button)
        {
			if (button == null)
			{
				return null;
			}
			// The as cast yields null when the transform is not a RectTransform.
			return button.transform as RectTransform;
		}
	}

	public class Widget_ScoutFuncTemplate : HUDComponentTemplate<Widget_ScoutFunc>
	{
		public void RegisterScoutFunc(System.Action scoutReturn)
		{
			CallInstanceFunc(() => _instance.RegisterScoutFunc(scoutReturn));
		}

		public void RemoveScoutFunc()
		{
			CallInstanceFunc(() => _instance.RemoveScoutFunc());
		}

		public void ChangeAllGroupActiveFalse()
		{
			CallInstanceFunc(() => _instance.ChangeAllGroupActiveFalse());
		}

		public void ChangeGroupSelfMoveActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeGroupSelfMoveActive(isActive));
		}

		public void ChangeSelfMoveReturnActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeSelfMoveReturnActive(isActive));
		}

		public void InvokeFuncAni()
		{
			CallInstanceFunc(() => _instance.InvokeFuncAni());
		}

		public void GetButtonRectTransformByCallback(UnitRelationType relation, UnitStateType state, TroopFuncType troopFunc, System.Action<RectTransform> callback)
        {
			// The lookup result is passed to callback instead of being returned, and a null
			// callback discards it.
			CallInstanceFunc(() => callback?.Invoke(_instance.GetButtonRectTransform(relation, state, troopFunc)));
		}
	}
}
