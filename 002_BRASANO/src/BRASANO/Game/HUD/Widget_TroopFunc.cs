/*
 * Drives the troop action panel. It has groups for an own idle troop, an own moving troop, enemy
 * targets and guild lookup, and only one of them is visible at a time. Actions are wired per
 * button, and both the visible group and single buttons can be toggled. Each ChangeActive call
 * hides the scout button in battlefield scenes. GetButtonRectTransform maps relation, state and
 * function to a button's RectTransform.
 */
using BRASANO.Game.Map;
using UnityEngine;

namespace BRASANO.Game.HUD
{
	[System.Serializable]
	public class Widget_TroopFunc : HUDComponentBase
	{
		public UIViewCustom FuncAni;     // func渐入动画

		public GameObject BtnGroupSelfIdle;        // btn组-自己待机
		public UIButtonCustom BtnSelfIdle_Emoji;   // btn-表情
		public UIButtonCustom BtnSelfIdle_Return;  // btn-返回

		public GameObject BtnGroupSelfMove;        // btn组-自己移动
		public UIButtonCustom BtnSelfMove_Emoji;   // btn-表情
		public UIButtonCustom BtnSelfMove_Idle;    // btn-立即待命
		public UIButtonCustom BtnSelfMove_Return;  // btn-返回

		public GameObject BtnGroupEnemy;           // btn组-敌方
		public UIButtonCustom BtnEnemy_Scout;      // btn-侦查
		public UIButtonCustom BtnEnemy_Attack;     // btn-袭击

		public GameObject BtnGuild;                // btn- 联盟查询
		public UIButtonCustom BtnGuild_Info;       // btn- 联盟查询

		public void RegisterTroopFunc(System.Action troopReturn, System.Action troopIdle, System.Action troopAttack, System.Action troopScout)
		{
			// Null actions are skipped before wiring, so no listener is added for them; one return
			// action is wired to both the idle and the move return buttons.
			if (troopReturn != null)
            {
				BtnSelfIdle_Return.onClick.AddListener(troopReturn.Invoke);
				BtnSelfMove_Return.onClick.AddListener(troopReturn.Invoke);
			}

			if (troopIdle != null)
            {
				BtnSelfMove_Idle.onClick.AddListener(troopIdle.Invoke);
			}

			if (troopAttack != null)
            {
				BtnEnemy_Attack.onClick.AddListener(troopAttack.Invoke);
			}

			if (troopScout != null)
            {
				BtnEnemy_Scout.onClick.AddListener(troopScout.Invoke);
			}
		}
		public void RegisterCheckFunc(System.Action checkAct)
        {
			// Guild lookup is registered separately from RegisterTroopFunc, but RemoveTroopFunc
			// also clears it.
			BtnGuild_Info.onClick.AddListener(() => checkAct?.Invoke());
		}

		/// <summary>
		/// Emoji buttons are left alone because nothing in this class adds listeners to them;
		/// callers should call this before registering again, since AddListener appends.
		/// </summary>
		public void RemoveTroopFunc()
		{
			BtnSelfIdle_Return.onClick.RemoveAllListeners();
			BtnSelfMove_Idle.onClick.RemoveAllListeners();
			BtnSelfMove_Return.onClick.RemoveAllListeners();
			BtnEnemy_Attack.onClick.RemoveAllListeners();
			BtnGuild_Info.onClick.RemoveAllListeners();

			BtnEnemy_Scout.onClick.RemoveAllListeners();
		}

		public override void ChangeActive(bool isActive)
		{
			base.ChangeActive(isActive);

			// This runs after the base toggle on every call, hiding included: the scout button
			// shows only outside battlefield scenes.
			BtnEnemy_Scout.gameObject.SetActive(!UIFramework.UISystem.IsInBattlefieldScene);
		}

		public void ChangeAllGroupActiveFalse()
		{
			// Null matches no group, so all four groups are hidden.
			ChangeGroupActiveByObj(null, false);
		}

		public void ChangeGroupEnemyActive(bool isActive)
		{
			ChangeGroupActiveByObj(BtnGroupEnemy, isActive);
		}

		public void ChangeGroupSelfIdleActive(bool isActive)
            {
			ChangeGroupActiveByObj(BtnGroupSelfIdle, isActive);
		}

		public void ChangeGroupSelfMoveActive(bool isActive)
		{
			ChangeGroupActiveByObj(BtnGroupSelfMove, isActive);
		}

		public void ChangeGroupGuildActive(bool isActive)
		{
			ChangeGroupActiveByObj(BtnGuild, isActive);
		}

		/// <summary>
		/// A group is active only when it is obj and isActive is true. Passing null, or passing
		/// false, hides all four groups. For example, (BtnGuild, true) shows only the guild lookup.
		/// </summary>
		public void ChangeGroupActiveByObj(GameObject obj, bool isActive)
        {
			BtnGroupEnemy.SetActive(obj == BtnGroupEnemy && isActive);
			BtnGroupSelfIdle.SetActive(obj == BtnGroupSelfIdle && isActive);
			BtnGroupSelfMove.SetActive(obj == BtnGroupSelfMove && isActive);
			BtnGuild.SetActive(obj == BtnGuild && isActive);
		}

		public void ChangeSelfIdleEmojiActive(bool isActive)
        {
			BtnSelfIdle_Emoji.gameObject.SetActive(isActive);
		}

		public void ChangeSelfMoveEmojiActive(bool isActive)
		{
			BtnSelfMove_Emoji.gameObject.SetActive(isActive);
		}

		public void ChangeSelfMoveIdleActive(bool isActive)
		{
			BtnSelfMove_Idle.gameObject.SetActive(isActive);
		}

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
			// Own troops resolve by state and then by function. Enemy, allied and neutral units
			// share the scout and attack buttons regardless of state. Combinations with no match
			// fall through to null, for example Self, Idle and Idle.
			if (relation == UnitRelationType.Self)
			{
				if (state == UnitStateType.Idle)
				{
					if (troopFunc == TroopFuncType.Emoji)
					{
						return GetRectTransform(BtnSelfIdle_Emoji);
					}
					else if (troopFunc == TroopFuncType.Return)
					{
						return GetRectTransform(BtnSelfIdle_Return);
					}
				}
				else if (state == UnitStateType.Move)
				{
					if (troopFunc == TroopFuncType.Emoji)
					{
						return GetRectTransform(BtnSelfMove_Emoji);
					}
					else if (troopFunc == TroopFuncType.Idle)
					{
						return GetRectTransform(BtnSelfMove_Idle);
					}
					else if (troopFunc == TroopFuncType.Return)
					{
						return GetRectTransform(BtnSelfMove_Return);
					}
				}
			}
			else if (relation == UnitRelationType.Enemy || relation == UnitRelationType.Allies || relation == UnitRelationType.Neutral)
			{
				if (troopFunc == TroopFuncType.Scout)
				{
					return GetRectTransform(BtnEnemy_Scout);
				}
				else if (troopFunc == TroopFuncType.Attack)
				{
					return GetRectTransform(BtnEnemy_Attack);
				}
			}

			return null;
		}

		private RectTransform GetRectTransform(UIButtonCustom button)
        {
			if (button == null)
            {
				return null;
            }
			// Returns null when the button's transform is not a RectTransform.
			return button.transform as RectTransform;
		}
	}
}
