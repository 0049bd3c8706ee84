/*
 * Drives the rally action panel, which has three button groups: one for a rally member, one for a
 * rally leader and one for a neutral target. Callers register their actions, make one group
 * visible and play the entry animation. The template mirrors each method and forwards it to the
 * widget instance. AddListener appends, so calling RegisterRallyFunc again without RemoveRallyFunc
 * makes each button fire its action more than once.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
	[System.Serializable]
	public class Widget_RallyFunc : HUDComponentBase
	{
		public UIViewCustom FuncAni;     // func渐入动画

		public GameObject BtnRallyMember;            // btn组-自己集结队员
		public UIButtonCustom BtnRallyMember_Add;    // btn-加入
		public GameObject BtnRallyLeader;            // btn组-自己集结队长
		public UIButtonCustom BtnRallyLeader_Cancel; // btn-取消
		public GameObject BtnRallyNeutral;         // btn组-自己中立集结
		public UIButtonCustom BtnRallyNeutral_Scout; // btn-侦查
		public UIButtonCustom BtnRallyNeutral_Attack;// btn-袭击
		public UIButtonCustom BtnRallyNeutral_Rally; // btn-集结

		/// <summary>
		/// Each lambda checks its action for null at click time, so any argument may be null;
		/// attackRally goes to the attack button and scoutRally to the scout button, which differs
		/// from the order of the buttons.
		/// </summary>
		public void RegisterRallyFunc(System.Action addRally, System.Action cancelRally, System.Action attackRally, System.Action scoutRally, System.Action rally)
		{
			BtnRallyMember_Add.onClick.AddListener(() => addRally?.Invoke());

			BtnRallyLeader_Cancel.onClick.AddListener(() => cancelRally?.Invoke());

			BtnRallyNeutral_Scout.onClick.AddListener(() => scoutRally?.Invoke());
			BtnRallyNeutral_Attack.onClick.AddListener(() => attackRally?.Invoke());
			BtnRallyNeutral_Rally.onClick.AddListener(() => rally?.Invoke());
		}

		/// <summary>
		/// Clears every listener on all five buttons, including any added outside
		/// RegisterRallyFunc.
		/// </summary>
		public void RemoveRallyFunc()
		{
			BtnRallyMember_Add.onClick.RemoveAllListeners();
			BtnRallyLeader_Cancel.onClick.RemoveAllListeners();
			BtnRallyNeutral_Scout.onClick.RemoveAllListeners();
			BtnRallyNeutral_Attack.onClick.RemoveAllListeners();
			BtnRallyNeutral_Rally.onClick.RemoveAllListeners();
		}

		public void ChangeGroupRallyMemberActive(bool isActive)
        {
			ChangeGroupActiveByObj(BtnRallyMember, isActive);
		}

		public void ChangeGroupRallyLeaderActive(bool isActive)
        {
			ChangeGroupActiveByObj(BtnRallyLeader, isActive);
		}

		public void ChangeGroupBtnRallyNeutralActive(bool isActive)
		{
			ChangeGroupActiveByObj(BtnRallyNeutral, isActive);
		}

		/// <summary>
		/// At most one group is shown, because a group is active only when it is obj and isActive
		/// is true; passing false hides all three groups, not just obj. For example,
		/// (BtnRallyLeader, true) shows the leader group and hides the member and neutral groups.
		/// </summary>
		public void ChangeGroupActiveByObj(GameObject obj, bool isActive)
        {
			BtnRallyMember.SetActive(obj == BtnRallyMember && isActive);
			BtnRallyLeader.SetActive(obj == BtnRallyLeader && isActive);
			BtnRallyNeutral.SetActive(obj == BtnRallyNeutral && isActive);
		}

		public void InvokeFuncAni()
        {
			FuncAni.In();
        }
	}

	public class Widget_RallyFuncTemplate : HUDComponentTemplate<Widget_RallyFunc>
	{
		public void RegisterRallyFunc(System.Action addRally, System.Action cancelRally, System.Action attackRally, System.Action scoutRally, System.Action rally)
		{
			CallInstanceFunc(() => _instance.RegisterRallyFunc(addRally, cancelRally , attackRally, scoutRally, rally));
		}

		public void RemoveRallyFunc()
		{
			CallInstanceFunc(() => _instance.RemoveRallyFunc());
		}

		public void ChangeGroupRallyMemberActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeGroupRallyMemberActive(isActive));
		}

		public void ChangeGroupRallyLeaderActive(bool isActive)
		{
			CallInstanceFunc(() => _instance.ChangeGroupRallyLeaderActive(isActive));
		}

		public void ChangeGroupBtnRallyNeutralActive(bool isActive)
        {
			CallInstanceFunc(() => _instance.ChangeGroupBtnRallyNeutralActive(isActive));
		}

		public void InvokeFuncAni()
		{
			CallInstanceFunc(() => _instance.InvokeFuncAni());
		}
	}
}
