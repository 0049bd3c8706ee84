/*
 * Lets callers drive the troop action panel without touching the widget directly. Each method
 * wraps the matching Widget_TroopFunc call in a lambda and hands it to CallInstanceFunc to run
 * against _instance. The lambdas capture the argument values passed in at the time of the call.
 */
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
	public class Widget_TroopFuncTemplate : HUDComponentTemplate<Widget_TroopFunc>
	{
		public void RegisterTroopFunc(System.Action troopReturn, System.Action troopIdle, System.Action troopAttack, System.Action troopScout)
		{
			// Listeners accumulate on each call, so pair repeated registration with
			// RemoveTroopFunc.
			CallInstanceFunc(() => _instance.RegisterTroopFunc(troopReturn, troopIdle, troopAttack, troopScout));
		}

		public void RegisterCheckFunc(System.Action checkAct)
		{
			CallInstanceFunc(() => _instance.RegisterCheckFunc(checkAct));
		}

		public void RemoveTroopFunc()
		{
			CallInstanceFunc(() => _instance.RemoveTroopFunc());
		}

		public void ChangeAllGroupActiveFalse()
		{
			CallInstanceFunc(() => _instance.ChangeAllGroupActiveFalse());
		}

		public void ChangeGroupEnemyActive(bool isActive)
        {
			CallInstanceFunc(() => _instance.ChangeGroupEnemyActive(isActive));
		}

		public void ChangeGroupSelfIdleActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeGroupSelfIdleActive(isActive));
		}

		public void ChangeGroupSelfMoveActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeGroupSelfMoveActive(isActive));
		}

		public void ChangeGroupGuildActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeGroupGuildActive(isActive));
		}

		public void ChangeSelfIdleEmojiActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeSelfIdleEmojiActive(isActive));
		}

		public void ChangeSelfMoveEmojiActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeSelfMoveEmojiActive(isActive));
		}

		public void ChangeSelfMoveIdleActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeSelfMoveIdleActive(isActive));
		}

		public void ChangeSelfMoveReturnActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeSelfMoveReturnActive(isActive));
		}

		public void InvokeFuncAni()
		{
			CallInstanceFunc(() => _instance.InvokeFuncAni());
		}

		public void GetButtonRectTransformByCallback(UnitRelationType relation, UnitStateType state, TroopFuncType troopFunc, System.Action<UnityEngine.RectTransform> callback)
		{
			// The RectTransform is delivered to callback rather than returned, because the lookup
			// runs inside CallInstanceFunc; a null callback discards the result.
			CallInstanceFunc(() => callback?.Invoke(_instance.GetButtonRectTransform(relation, state, troopFunc)));
		}
	}
}
