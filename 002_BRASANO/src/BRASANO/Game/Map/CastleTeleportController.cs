/*
 * Runs a map placement mode in which a preview of the player's castle, or of a guild building, is
 * positioned on the ground and checked for whether it may go there. Around each visible unit it
 * draws a circle sized from the settings table. Events start the mode (item use or guild building
 * choice) or cancel it. Starting first moves the camera, and only its completion callback builds
 * the preview, swaps in the per-mode circle delegates, sets IsActive and creates circles.
 * Unit-root visibility, attach and detach events reach the circles only through the onAddCircle
 * and onRemoveCircle delegates, which are null while no mode is active. Circles are pooled and
 * parked at a hide position instead of being destroyed, and every validation pushes colour,
 * position and the can-place flag to the info window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using IFix;
using DG.Tweening;
using GameEngine.Data.Client;

using UnityEngine;

namespace BRASANO.Game.Map
{
	/// <summary>
	/// InitByEntry must run before use; Update and FixedUpdate do nothing until a mode's camera
	/// callback sets IsActive.
	/// </summary>
	public class CastleTeleportController : MonoBehaviour, IGameEntryComponent
	{
		/// <summary>
		/// Set in InitByEntry; supplies the unit root, the camera controller, and the climate,
		/// realm and empire-area lookups.
		/// </summary>
		private MapEntry world;

		public Transform previewCastle;
		public Transform circleTemplate;

		public Transform circleRoot;
		public GameObject disableArea;

		/// <summary>
		/// A unit is added to this list together with its circle entry in _unitIdToCircleDict, and
		/// both are removed together, so the two stay in step.
		/// </summary>
		private List<IUnit> _visibleUnits = new List<IUnit>();
		private Dictionary<UInt64, Transform> _unitIdToCircleDict = new Dictionary<UInt64, Transform>();
		/// <summary>
		/// Circles that are not in use sit here at the hide position and are reused by GetCircle
		/// before any new one is instantiated.
		/// </summary>
		private Queue<Transform> _circlePool = new Queue<Transform>();

		/// <summary>
		/// Created lazily once and reused across activations; its IsOverlapping flag is the
		/// collision test in both validations.
		/// </summary>
		private CastleTeleportCircle _previewCastleCircle;

		private BuildingDisplayElement _previewCastleDisplayElement;

		private uint _climateType;

		/// <summary>
		/// Camera ground centre at the last check; Update reacts only when the centre has drifted
		/// more than 0.3 units from it.
		/// </summary>
		private Vector3 _cameraCenterPositionCache = Vector3.zero;

		/// <summary>
		/// Time budget and resume point that let RefreshCirclePosition spread a long unit list over
		/// several frames.
		/// </summary>
		private Stopwatch _updateTimer = new Stopwatch();
		private int _resumeIndex;

		/// <summary>
		/// Holds either a UITeleportData or a UIGuildBuildingCreateData, and VerifyPosition picks
		/// its check by that runtime type.
		/// </summary>
		private UIFramework.IUICastleTelportData _uiTeleportData;

		private const int CAMERA_HEIGHT = 155;
		/// <summary>
		/// Distance moved per nudge, not per second: KeepPreviewCastleInsideScreen moves the
		/// preview by this much in each call that finds it at the screen edge.
		/// </summary>
		private const float PREVIEW_CASTLE_MOVE_SPEED = 5f;
		/// <summary>
		/// Looked up again on every access; it is null when world is null.
		/// </summary>
		private BRASANO.Framework.Camera.CameraControllerBase cameraController { get { return this.world?.GetEntryComponent<Framework.Camera.CameraControllerBase>(); } }

		public bool IsActive { get; private set; }

		/// <summary>
		/// Set when a click ray hits the self-castle circle, and cleared when a click misses it or
		/// the mode is cancelled.
		/// </summary>
		public bool IsPreviewCastleFollowingMouse { get; private set; }

		/// <summary>
		/// Set by MovePreviewCastleTo and cleared by ShowFinishCastleTeleportUI, so Update keeps
		/// the window anchored while the preview moves.
		/// </summary>
		public bool IsPreviewCastleMoved { get; private set; }

		/// <summary>
		/// Bound to the teleport or guild-building handlers when a mode starts; null otherwise, so
		/// unit events outside a mode are ignored.
		/// </summary>
		private Action<IUnit> onAddCircle;
		private Action<IUnit> onRemoveCircle;
		private Action onClose;

		public void InitByEntry(GameBaseEntry entry)
		{
			this.world = entry as MapEntry;

			this.RegisterEventNote();
			this.AddUnitRootCallBack();
		}

		private void RegisterEventNote()
		{
			// Both overloads share one handler name; the item-only event falls back to the
			// camera's ground centre as the start point.
			EventNote.Add<int>((int)ClientEvents.ActiveCastleTeleport, ActiveCastleTeleport);
			EventNote.Add<int, Vector3>((int)ClientEvents.TeleportWithQuickUse, ActiveCastleTeleport); 
			EventNote.Add<int>((int)ClientEvents.ActiveGuildBuilding, ActiveGuildBuilding);
			EventNote.Add((int)ClientEvents.CancelCastleTeleport, CancelCastleTeleport);
		}

		private void AddUnitRootCallBack()
		{
#region 显示/隐藏, 删除/添加
			// Visibility changes reuse the same add and remove paths as attach and detach.
			this.world.UnitRoot.OnUnitVisibleChange+= AddOrRemoveCircle;
			this.world.UnitRoot.OnUnitAttach += AddCircle;
			this.world.UnitRoot.OnUnitDetach += this.RemoveCircle;
#endregion
		}

		/// <summary>
		/// Undoes exactly the subscriptions made in RegisterEventNote and AddUnitRootCallBack, then
		/// drops the mode delegates before calling back.
		/// </summary>
		public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
		{
			EventNote.Remove<int>((int)ClientEvents.ActiveCastleTeleport, this.ActiveCastleTeleport);
			EventNote.Remove<int, Vector3>((int)ClientEvents.TeleportWithQuickUse, ActiveCastleTeleport);
			EventNote.Remove<int>((int)ClientEvents.ActiveGuildBuilding, ActiveGuildBuilding);
			EventNote.Remove((int)ClientEvents.CancelCastleTeleport, this.CancelCastleTeleport);

			this.world.UnitRoot.OnUnitVisibleChange -= AddOrRemoveCircle;
			this.world.UnitRoot.OnUnitAttach -= AddCircle;
			this.world.UnitRoot.OnUnitDetach -= this.RemoveCircle;

			onAddCircle = null;
			onRemoveCircle = null;
			onClose = null;

			if (callback != null)
				callback(this);
		}

		/// <summary>
		/// A unit that turns visible gets a circle, and one that turns hidden gives its circle
		/// back.
		/// </summary>
		private void AddOrRemoveCircle (IUnit unit) {
			if (unit.IsVisible) {
				AddCircle (unit);
			} else {
				RemoveCircle (unit);
			}
		}

		private void AddCircle (IUnit unit) {
			onAddCircle?.Invoke (unit);
		}

		private void RemoveCircle(IUnit unit)
		{
			onRemoveCircle?.Invoke (unit);
		}

		/// <summary>
		/// Skips the player's own castle, since the preview stands in for it. The duplicate guard
		/// keeps Dictionary.Add from throwing on a repeated id.
		/// </summary>
		private void TeleportAddCircle(IUnit unit)
		{
			if (!this.IsActive || unit.Id == this.world.UnitRoot.PlayerCastleId)
				return;

			if (this._visibleUnits.Contains(unit) || this._unitIdToCircleDict.ContainsKey(unit.Id))
				return;

			var uicircle = GetCircle (unit);

			this._visibleUnits.Add(unit);
			this._unitIdToCircleDict.Add(unit.Id, uicircle);
		}

		/// <summary>
		/// A pooled circle keeps its old position, scale and colour, so all three are reset here.
		/// For example, a unit radius of 3 gives localScale (3, 3, 3).
		/// </summary>
		private Transform GetCircle (IUnit unit) {
			Transform circle;
			if (this._circlePool.Count > 0)
			{
				// 使用对象池里的
				circle = this._circlePool.Dequeue();
			}
			else
			{
				// 创建新的
				circle = PerformanceSystem.InstantiateObj<Transform>(this.circleTemplate, this.circleRoot);
			}
			circle.position = unit.Transform.position;
			circle.localScale = Vector3.one * GetCircleRadius (unit);
			circle.gameObject.GetComponent<CastleTeleportCircle>().ResetColor();
			return circle;
		}

		/// <summary>
		/// The unit must be in both the list and the dictionary; its circle is parked at the hide
		/// position and queued for reuse rather than destroyed.
		/// </summary>
		private void TeleportRemoveCircle(IUnit unit)
		{
			if (!this.IsActive || unit.Id == this.world.UnitRoot.PlayerCastleId)
				return;

			if (!this._visibleUnits.Contains(unit) || !this._unitIdToCircleDict.ContainsKey(unit.Id))
				return;

			var circle = this._unitIdToCircleDict[unit.Id];
			circle.position = RenderSystem.HLODELEMENT_HIDE_POS;
			this._circlePool.Enqueue(circle);
			this._visibleUnits.Remove(unit);
			this._unitIdToCircleDict.Remove(unit.Id);
		}

		/// <summary>
		/// Hooked to the preview circles' overlap events. It is skipped while dragging, so messages
		/// and recolouring wait until the preview is dropped.
		/// </summary>
		private void RefreshTeleportUI()
		{
			if (this.IsActive && !this.IsPreviewCastleFollowingMouse)
			{
				this.ShowFinishCastleTeleportUI();
			}
		}

		#region 主城传送
		[IFix.Core.IDTag(1)]
		private void ActiveCastleTeleport(int itemId)
		{
			// Uses the point where the camera's forward ray meets y = 0 as the start position.
			ActiveCastleTeleport (itemId, cameraController.GetCameraForwardAtY (0f));
		}

		[IFix.Core.IDTag(0)]
		private void ActiveCastleTeleport(int itemId, Vector3 pos)
		{
			// A repeat request while a mode is running is ignored.
			if (this.IsActive)
				return;

			var itemData = FormSystem.Table.ItemTable.GetData(itemId);
			if (itemData == null)
				return;

			// Only castle-teleport items of the targeted or territorial kind start the mode; any
			// other item returns without effect.
			if (itemData.ItemType != (int)Main_TableDefine.ItemType.Castle_Teleport)
				return;

			var teleportType = (Main_TableDefine.TeleportType)(ushort)itemData.ItemDynamic1;
			if (teleportType != Main_TableDefine.TeleportType.Targeted && teleportType != Main_TableDefine.TeleportType.Territorial)
				return;

			pos = GetPosByType (teleportType, pos);

			// Everything below runs only after the camera move completes, so IsActive becomes true
			// at that point and not earlier.
			SetupCamera (pos, () => {
				//selfcastle
				this._previewCastleDisplayElement = RenderSystem.GetDisplayElement(
					FormSystem.GetCastleSkinPrefab(ModuleQueryAdapter.GetCastleLookSkinId(), (int)ModuleQueryAdapter.GetMainHallLv()),
					MapObjectAssetType.PlayerCity);
				// Parented under previewCastle and reset, so the model follows every later
				// MovePreviewCastleTo.
				this._previewCastleDisplayElement.transform.SetParent(this.previewCastle);
				this._previewCastleDisplayElement.transform.Reset();

				// Caching the centre now keeps Update from treating the finished camera move as a
				// drift.
				this._cameraCenterPositionCache = cameraController.GetCameraForwardAtY(0f);
				this.MovePreviewCastleTo(pos);

				this._uiTeleportData = new UIFramework.UITeleportData(itemId, teleportType);

				this.IsActive = true;

				// The delegates are bound before circles are created, so units that appear from
				// here on are handled by the teleport rules.
				onAddCircle = TeleportAddCircle;
				onRemoveCircle = TeleportRemoveCircle;

				this.IsPreviewCastleFollowingMouse = false;
				if (this._previewCastleCircle == null)
				{
					this.CreatePreviewCastleCircle();
				}
				this._previewCastleCircle.transform.localScale = Vector3.one * FormSystem.Table.CommonSettingsTable.GetValue((int)CommonSettingsTable.Id.castleTeleportCenterRadius);
				this._previewCastleCircle.SetSelfCastle();
				this._previewCastleCircle.ResetColor();
				this.previewCastle.gameObject.SetActive(true);

				//黑幕
				this.disableArea.SetActive(true);

				// 传送圈
				// 创建（关注的领地）
				this.CreateCircleForVisibleUnits();

				this.ShowFinishCastleTeleportUI();
			});
		}

		private void SetupCamera(Vector3 pos, Action callback) {
			cameraController.MoveTargetPositionToScreenCenterSmoothlyAndScaleToYByTime (pos, CAMERA_HEIGHT, callback);
		}

		/// <summary>
		/// Replaces the position with the guild leader's castle only for territorial teleports,
		/// when the settings flag equals 1 and that position is available; otherwise the given
		/// position is kept.
		/// </summary>
		private Vector3 GetPosByType(Main_TableDefine.TeleportType teleportType, Vector3 pos) {
			Vector3 castlePosition;
			if (teleportType == Main_TableDefine.TeleportType.Territorial && 
				FormSystem.Table.CommonSettingsTable.GetValue((int)CommonSettingsTable.Id.ProxmityCityFirstFlag) == 1f &&
				ModuleQueryAdapter.TryGetGuildLeaderCastlePosition(out castlePosition)) {
				pos = castlePosition;
			}
			return pos;
		}

		/// <summary>
		/// Ends either mode. onClose is set only by the guild-building mode, so effect-circle
		/// cleanup happens just there. _visibleUnits is not emptied here; the next activation
		/// clears it.
		/// </summary>
		public void CancelCastleTeleport()
		{
			if (!this.IsActive)
				return;

			onAddCircle = null;
			onRemoveCircle = null;
			this.IsActive = false;
			this.IsPreviewCastleFollowingMouse = false;
			RenderSystem.RecycleBuildingDisplayElement(this._previewCastleDisplayElement);
			this._previewCastleDisplayElement = null;
			this.previewCastle.gameObject.SetActive(false);
			this.disableArea.SetActive(false);

			ReleaseCircleForVisibleUnits();

			this.onClose?.Invoke();
			this.onClose = null;

			// 关闭ui
			UIFramework.UISystem.CloseUI(WndNames.WndForm_MapObjectInfo);
		}

		public void CheckPreviewCastleIsClicked(Ray ray)
		{
			// Only the first 128 hits of the ray are examined.
			var hits = new RaycastHit[128];
			int hitCount = Physics.RaycastNonAlloc(ray, hits);
			if (hitCount > 0)
			{
				for (int i = 0; i < hitCount; i++)
				{
					var castleTeleportCircle = hits[i].collider.GetComponent<CastleTeleportCircle>();
					if (castleTeleportCircle != null && castleTeleportCircle.IsSelfCastle)
					{
						// While dragging, camera input is blocked so the mouse moves the preview
						// instead of the view.
						cameraController.ignoreUseInput = true;
						this.IsPreviewCastleFollowingMouse = true;
						UIFramework.UISystem.CloseUI(WndNames.WndForm_MapObjectInfo);
						return;
					}
				}
			}
			// On a miss, input is handed back to the camera from the next frame on.
			cameraController.SetIgnoreUserInputDelay(false, Time.frameCount + 1);
			this.IsPreviewCastleFollowingMouse = false;
		}

		/// <summary>
		/// Also re-skins the preview for the climate at the new spot and flags it as moved so
		/// Update repositions the window.
		/// </summary>
		public void MovePreviewCastleTo(Vector3 position)
		{
			this.previewCastle.position = position;
			this._climateType = this.world.GetClimateByPos(position);
			this._previewCastleDisplayElement?.SetDisplayByClimate(this._climateType);
			this.IsPreviewCastleMoved = true;
		}
		#endregion

		/// <summary>
		/// Each call can post a notification message through VerifyPosition. The window is loaded
		/// only when it is not already visible; otherwise it is updated through the shared data
		/// object.
		/// </summary>
		public void ShowFinishCastleTeleportUI()
		{
			//圈
			bool isCraete = VerifyPosition();
			_previewCastleCircle.SetCircleColor(isCraete);

			var screenPos = UIUtility.WorldToUIScreenPosition(cameraController.mainCamera, UIFramework.UISystem.GetRootRectTransform(),
					this.previewCastle.position);
			if(this._uiTeleportData != null)
			{
				this._uiTeleportData.UpdatePos(this.previewCastle.position, screenPos);
				this._uiTeleportData.UpdateCanTeleport(isCraete);
				
				if (!UIFramework.UISystem.IsWndVisible(WndNames.WndForm_MapObjectInfo))
				{
					UIFramework.UISystem.LoadWnd(WndNames.WndForm_MapObjectInfo, true, this._uiTeleportData);
				}
			}

			this.IsPreviewCastleMoved = false;
		}

		/// <summary>
		/// If the data object is neither type, or is null, placement is refused.
		/// </summary>
		private bool VerifyPosition(){
			UIFramework.UITeleportData teleportData = this._uiTeleportData as UIFramework.UITeleportData;
			if (teleportData != null) {
				return VerifyPositionCanTeleport (teleportData);
			}
			UIFramework.UIGuildBuildingCreateData createData = this._uiTeleportData as UIFramework.UIGuildBuildingCreateData;
			if (createData != null) {
				return VerifyPositionCanBuild (createData);
			}
			return false;
		}

		/// <summary>
		/// The checks run in order (empire area, then territorial reach, then overlap), and the
		/// first failure posts its message and returns false.
		/// </summary>
		private bool VerifyPositionCanTeleport(UIFramework.UITeleportData teleportData){
#region 中立区建造公民帝都判断
			var guildID = ModuleQueryAdapter.GuildId();
			// 中立区不能建造
			var isOnEmpireArea = this.world.IsPositionOnEmpireArea(this.previewCastle.position) && !ModuleQueryAdapter.HasOccupyCityType(guildID, Main.Game.Common.CommonDefine.EntityDef.CityType.ImperialCity);
			if (isOnEmpireArea)
			{
				//帝国区域内要是没有公民帝都
				UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T188_CantTeleportImperialWithoutOccupied), true);
				return false;
			}
#endregion

#region 行动范围
			// 检测是否在自己的领地范围内
			if (teleportData.TeleportType == Main_TableDefine.TeleportType.Territorial)
			{
				// A guild id of 0 fails the territorial check right away with the no-guild
				// message.
				if (guildID == 0) {
					UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T186_CantUseTerritorialWithoutGuild), true);
					return false;
				}
				var realmId = this.world.GetRealmIdByPosition(this.previewCastle.position);
				// The target realm must be held by the guild or be the realm where the guild
				// leader is located; either one is enough.
				if (!ModuleQueryAdapter.HasOccupyCity(guildID, realmId) && realmId != ModuleQueryAdapter.GetGuildLeaderLocationRealm()){
					UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T185_CantTeleportNotOwnRealm), true);
					return false;
				}
			}
#endregion

#region 碰撞
			if (_previewCastleCircle.IsOverlapping)
			{
				UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T141_CannotTeleportWhenNoPlace), true);
				return false;
			}
#endregion
			return true;
		}


		#region 联盟建筑
		/// <summary>
		/// Guild-building effect circles: a removed circle waits in _delayEffectPool until a
		/// FixedUpdate during an active mode moves it into _effectPool for reuse.
		/// </summary>
		private Dictionary<UInt64, Transform> _effectCircleDict = new Dictionary<UInt64, Transform>();
		private Queue<Transform> _effectPool = new Queue<Transform>();
		private Queue<Transform> _delayEffectPool = new Queue<Transform>();
		/// <summary>
		/// Conflict group of the building being placed. 0 disables effect circles for other
		/// buildings.
		/// </summary>
		private Int32 _nowAreaConfilct = 0;
		public Transform EffectCircleTemplate;
		private GuildBuildEffectCircle _previewEffectCircle;
		#endregion

		/// <summary>
		/// Clears both collections without pooling their circles, so it relies on
		/// ReleaseCircleForVisibleUnits having emptied the dictionary at the last cancel.
		/// </summary>
		private void CreateCircleForVisibleUnits()
		{
			this._visibleUnits.Clear();
			this._unitIdToCircleDict.Clear();
			// Fills the list passed by reference with the unit root's currently visible units.
			this.world.UnitRoot.GetVisibleUnits(ref this._visibleUnits);
			this._visibleUnits.Remove(this.world.UnitRoot.PlayerCastle); // 排除城堡自身

			for (int i = 0, max = this._visibleUnits.Count; i < max; i++)
			{
				var unit = this._visibleUnits[i];
				var circle = GetCircle(unit);
				// Dictionary.Add throws if two visible units share an id.
				this._unitIdToCircleDict.Add(unit.Id, circle);
			}
		}

		/// <summary>
		/// Starts at 1 and overrides it from the settings table by unit type. Cities choose by city
		/// type, and Caves share the Resource radius. A Collect unit that is neither a resource nor
		/// a chest keeps 1, and unknown types use SpaceRadius when the unit's info provides it.
		/// </summary>
		private float GetCircleRadius(IUnit unit)
		{
			CommonSettingsTable commonTable = FormSystem.Table.CommonSettingsTable;
			float radius = 1;
			switch (unit.Type)
			{
				case UnitType.Troop:
				case UnitType.Rally:
				case UnitType.Npc:
					radius = commonTable.GetData((uint)CommonSettingsTable.Id.TroopTeleRadius).Value;
					break;
				case UnitType.Castle:
					radius = commonTable.GetData((uint)CommonSettingsTable.Id.castleTeleportCenterRadius).Value;
					break;
				case UnitType.City:
					CityUnit cu = unit as CityUnit;
					if (cu != null)
					{
						Main.Game.Common.CommonDefine.EntityDef.CityType cityType = (Main.Game.Common.CommonDefine.EntityDef.CityType)cu.Info.TableSetting.Type;
						if (cityType == Main.Game.Common.CommonDefine.EntityDef.CityType.ImperialCity)
						{ //帝国
							radius = commonTable.GetData((uint)CommonSettingsTable.Id.ImperialityTeleRadius).Value;
						}
						else if (cityType == Main.Game.Common.CommonDefine.EntityDef.CityType.Capital)
						{ //首都
							radius = commonTable.GetData((uint)CommonSettingsTable.Id.CityCapitalTeleRadius).Value;
						}
						else if (cityType == Main.Game.Common.CommonDefine.EntityDef.CityType.Pass)
						{ //关口
							radius = commonTable.GetData((uint)CommonSettingsTable.Id.CityPassTeleRadius).Value;
						}
						else
						{
							radius = commonTable.GetData((uint)CommonSettingsTable.Id.CityTairTeleRadius).Value;
						}
					}
					break;
				case UnitType.Resource:
					radius = commonTable.GetData((uint)CommonSettingsTable.Id.SingleResourceRadius).Value;
					break;
				case UnitType.Fortress:
					radius = commonTable.GetData((uint)CommonSettingsTable.Id.FortressTeleRadius).Value;
					break;
				case UnitType.Collect:
					CollectUnit cu2 = unit as CollectUnit;
					if (cu2 != null) {
						if (cu2.Info.CollectType == Main.Game.Common.CommonDefine.CollectType.Resource) {
							radius = commonTable.GetData((uint)CommonSettingsTable.Id.CollectResTeleRadius).Value;
						} else if (cu2.Info.CollectType == Main.Game.Common.CommonDefine.CollectType.Chest) {
							radius = commonTable.GetData((uint)CommonSettingsTable.Id.CollectTreasureTeleRadius).Value;
						}
					}
					break;
				case UnitType.Cave:
					radius = commonTable.GetData((uint)CommonSettingsTable.Id.SingleResourceRadius).Value;
					break;
				case UnitType.Bunker:
					radius = commonTable.GetData((uint)CommonSettingsTable.Id.BunkerTeleRadius).Value;
					break;
				default:
					// 如果找不到此单位的配置，则默认适用怪物
					var monsterUnit = unit.IInfo as ISpaceRadiusUnit;
					if (monsterUnit != null)
					{
						radius = monsterUnit.SpaceRadius;
					}
					break;
			}
			return radius;
		}

		/// <summary>
		/// 领地释放所有传送圈
		/// </summary>
		private void ReleaseCircleForVisibleUnits()
		{
			// Every circle is parked and queued for reuse; the dictionary is cleared after the
			// loop, because it cannot be changed while it is being enumerated.
			var enumerator = this._unitIdToCircleDict.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var circle = enumerator.Current.Value;
				circle.position = RenderSystem.HLODELEMENT_HIDE_POS;
				this._circlePool.Enqueue(circle);
			}
			this._unitIdToCircleDict.Clear();
		}

		private void Update()
		{
			if (this.IsActive)
			{
				RefreshCirclePosition();
				// 检测预览城堡是否可移动
				var currentCameraCenterPosition = cameraController.GetCameraForwardAtY(0f);
				// The drift threshold is 0.3 world units between the cached and current ground
				// centres.
				if ((this._cameraCenterPositionCache - currentCameraCenterPosition).magnitude > 0.3)
				{
					this._cameraCenterPositionCache = currentCameraCenterPosition;
					var screenPos = UIUtility.WorldToUIScreenPosition(cameraController.mainCamera, UIFramework.UISystem.GetRootRectTransform(),
						this.previewCastle.position);
					// _uiTeleportData is always assigned before IsActive is set, so it is non-null
					// here.
					this._uiTeleportData.UpdatePos(this.previewCastle.position, screenPos);
					this.KeepPreviewCastleInsideScreen();
				}

				// Dragging or a nudge moves the preview, so the window's screen anchor follows it.
				if (this.IsPreviewCastleMoved)
				{
					var screenPos = UIUtility.WorldToUIScreenPosition(cameraController.mainCamera, UIFramework.UISystem.GetRootRectTransform(),
						this.previewCastle.position);
					this._uiTeleportData.UpdatePos(this.previewCastle.position, screenPos);
				}
			}
		}

		private void FixedUpdate()
		{
			if (this.IsActive == false)
			{
				return;
			}
			// Moves every delayed effect circle into the usable pool in one go.
			while (this._delayEffectPool.Count > 0)
			{
				this._effectPool.Enqueue(this._delayEffectPool.Dequeue());
			}
		}

		/// <summary>
		/// Stops after 100 ms and resumes the next frame at the index where it stopped. For
		/// example, with 5000 units and the budget running out at i = 3000, the next call starts at
		/// 3000 and that unit is updated again.
		/// </summary>
		private void RefreshCirclePosition()
		{
			int index;
			if (_resumeIndex != 0)
			{
				index = _resumeIndex;
				_resumeIndex = 0;
			}
			else
			{
				index = 0;
			}

			this._updateTimer.Restart();
			// If the list shrank since the last frame, a resume index past its end simply runs no
			// iterations.
			for (int i = index, max = this._visibleUnits.Count; i < max; i++)
			{
				var unit = this._visibleUnits[i];
				Transform circle;
				if (this._unitIdToCircleDict.TryGetValue(unit.Id, out circle))
				{
					circle.position = unit.Transform.position;
				}
				if (this._updateTimer.ElapsedMilliseconds > 100) // 100毫秒
				{
					_resumeIndex = i;
					return;
				}
			}
		}

		/// <summary>
		/// 防止预览城堡移出视野
		/// </summary>
		private void KeepPreviewCastleInsideScreen()
		{
			var camera = cameraController.mainCamera;
			var recOri = camera.ViewportPointToRay(new Vector3(0, 0));
			var recOri1 = camera.ViewportPointToRay(new Vector3(1, 0));
			var recOri2 = camera.ViewportPointToRay(new Vector3(0, 1));
			var recOri3 = camera.ViewportPointToRay(new Vector3(1, 1));
			var ori = cameraController.GetPositionAtY(recOri.direction, 0);
			var ori1 = cameraController.GetPositionAtY(recOri1.direction, 0);
			var ori2 = cameraController.GetPositionAtY(recOri2.direction, 0);
			var ori3 = cameraController.GetPositionAtY(recOri3.direction, 0);
			if (this.IsPreviewCastleHitByRay(ori, ori1) || this.IsPreviewCastleHitByRay(ori1, ori3) || this.IsPreviewCastleHitByRay(ori3, ori2) || this.IsPreviewCastleHitByRay(ori2, ori))
			{
				Vector3 normal = (this._cameraCenterPositionCache - this.previewCastle.position).normalized * PREVIEW_CASTLE_MOVE_SPEED;
				Vector3 target = this.previewCastle.position + normal;
				this.MovePreviewCastleTo(target);
			}
		}

		/// <summary>
		/// The ray is cut to the segment's length, so only colliders between the two corners count.
		/// </summary>
		private bool IsPreviewCastleHitByRay(Vector3 origin, Vector3 destination)
		{
			var ray = new Ray(origin, (destination - origin).normalized);
			RaycastHit[] hits = new RaycastHit[128];
			int hitCount = Physics.RaycastNonAlloc(ray, hits, (destination - origin).magnitude);
			if (hitCount > 0)
			{
				for (int i = 0; i < hitCount; i++)
				{
					var castleTeleportCircle = hits[i].collider.GetComponent<CastleTeleportCircle>();
					if (castleTeleportCircle != null && castleTeleportCircle.IsSelfCastle)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Follows the teleport flow but starts at the camera centre, shows the building's model
		/// and binds guild-building handlers, including onClose.
		/// </summary>
		private void ActiveGuildBuilding(int buildingId)
		{
			if (this.IsActive)
				return;

			GameEngine.Data.Client.GuildBuildingRow buildingData;
			if (!FormSystem.Table.GuildBuildingTable.TryGetData(buildingId, out buildingData))
			{
				return;
			}
			var pos = cameraController.GetCameraForwardAtY(0f);

			SetupCamera (pos, () => {
				//selfcastle
				this._previewCastleDisplayElement = RenderSystem.GetDisplayElement(buildingData.Model, MapObjectAssetType.Castle);
				this._previewCastleDisplayElement.transform.SetParent(this.previewCastle);
				this._previewCastleDisplayElement.transform.Reset();

				this._cameraCenterPositionCache = cameraController.GetCameraForwardAtY(0f);
				this.MovePreviewCastleTo(pos);

				this._uiTeleportData = new UIFramework.UIGuildBuildingCreateData(buildingId);

				this.IsActive = true;
				this.IsPreviewCastleFollowingMouse = false;

				onAddCircle = GuildbuildingAddCircle;
				onRemoveCircle = GuildBuildingRemoveCircle;
				onClose = GuildBuildingClose;

				// SetSelfCastle is called only on first creation here, while the teleport mode
				// calls it on every activation.
				if (this._previewCastleCircle == null)
				{
					this.CreatePreviewCastleCircle();
					this._previewCastleCircle.SetSelfCastle();
				}
				this._previewCastleCircle.transform.localScale = Vector3.one * buildingData.ModelSize;
				_nowAreaConfilct = buildingData.AreaConflict;
				// Created once under previewCastle. Unity reports trigger and collision contacts
				// only when one of the colliders has a Rigidbody, which is why one is added, with
				// gravity off.
				if (this._previewEffectCircle == null)
				{
					var newEffect = PerformanceSystem.InstantiateObj<Transform>(EffectCircleTemplate, previewCastle);
					newEffect.localPosition = Vector3.zero;
					newEffect.localScale = Vector3.one;
					var rg = newEffect.gameObject.AddComponent<Rigidbody>();
					rg.useGravity = false;
					this._previewEffectCircle = newEffect.gameObject.GetComponent<GuildBuildEffectCircle>();
					// An overlap change on the effect area re-runs validation and updates the UI.
					this._previewEffectCircle.OnOverlappingChanged += this.RefreshTeleportUI;
					this._previewEffectCircle.SetSelf();
				}
				else
				{
					this._previewEffectCircle.gameObject.SetActive(true);
				}
				// The effect circle is scaled to the building's area range, while the preview
				// circle above uses its model size.
				this._previewEffectCircle.transform.localScale = Vector3.one * buildingData.AreaRange;

				this.previewCastle.gameObject.SetActive(true);
				this._previewEffectCircle.ResetColor();
				this._previewCastleCircle.ResetColor();
				//黑幕
				this.disableArea.SetActive(true);

				// 传送圈
				// 创建（关注的领地）
				this.CreateGuildCircleForVisibleUnits();

				this.ShowFinishCastleTeleportUI();
			});
		}

		/// <summary>
		/// Unlike the teleport version, it keeps the player's castle in the list, and guild
		/// buildings also get an effect circle.
		/// </summary>
		private void CreateGuildCircleForVisibleUnits()
		{
			this._visibleUnits.Clear();
			this._unitIdToCircleDict.Clear();
			this.world.UnitRoot.GetVisibleUnits(ref this._visibleUnits);

			for (int i = 0, max = this._visibleUnits.Count; i < max; i++)
			{
				var unit = this._visibleUnits[i];
				var build = unit as GuildBuildingUnit;
				if (build != null)
				{
					GuildBuildingAddEffectCircle(build);
				}
				var circle = GetCircle(unit);
				this._unitIdToCircleDict.Add(unit.Id, circle);
			}
		}

		/// <summary>
		/// The guard checks only the list, so a unit whose id is already in the dictionary makes
		/// Add throw.
		/// </summary>
		private void GuildbuildingAddCircle(IUnit unit)
		{
			if (!this.IsActive)
				return;

			if (this._visibleUnits.Contains(unit))
				return;

			var build = unit as GuildBuildingUnit;
			if(build != null)
			{
				GuildBuildingAddEffectCircle(build);
			}

			var circle = GetCircle(unit);
			this._unitIdToCircleDict.Add(unit.Id, circle);
			this._visibleUnits.Add(unit);
		}

		private void GuildBuildingRemoveCircle(IUnit unit)
		{
			if (!this.IsActive)
				return;

			if (!this._visibleUnits.Contains(unit) )
				return;

			// Removing a unit's effect circle is a no-op when it never had one.
			GuildBuildingRemoveEffectCircle(unit.Id);
			Transform circle;
			if (this._unitIdToCircleDict.TryGetValue(unit.Id, out circle))
			{
				circle.position = RenderSystem.HLODELEMENT_HIDE_POS;
				this._circlePool.Enqueue(circle);
				this._unitIdToCircleDict.Remove(unit.Id);
			}
			this._visibleUnits.Remove(unit);
		}

		/// <summary>
		/// Adds an effect circle only when placement has a non-zero conflict group, the unit has
		/// none yet, and its table entry is in the same group.
		/// </summary>
		private void GuildBuildingAddEffectCircle(GuildBuildingUnit unit)
		{
			if (this._nowAreaConfilct == 0 || this._effectCircleDict.ContainsKey(unit.Id))
			{
				return;
			}
			var tableInfo = unit.Info.TableSetting;
			if (tableInfo == null)
			{
				return;
			}
			if (tableInfo.AreaConflict != this._nowAreaConfilct)
			{
				return;
			}
			Transform circle;
			if (this._effectPool.Count > 0)
			{
				// 使用对象池里的
				circle = this._effectPool.Dequeue();
			}
			else
			{
				// 创建新的
				circle = PerformanceSystem.InstantiateObj<Transform>(this.EffectCircleTemplate, this.circleRoot);
			}
			circle.localScale = Vector3.one * tableInfo.AreaRange;
			circle.gameObject.GetComponent<GuildBuildEffectCircle>().ResetColor();
			circle.position = unit.Transform.position;
			// The indexer is used so that setting a repeated id overwrites instead of throwing,
			// although the guard above already returns for known ids.
			this._effectCircleDict[unit.Id] = circle;
		}

		private void GuildBuildingRemoveEffectCircle(UInt64 unitId)
		{
			Transform circle;
			if (!this._effectCircleDict.TryGetValue(unitId, out circle))
			{
				return;
			}
			circle.position = RenderSystem.HLODELEMENT_HIDE_POS;
			this._delayEffectPool.Enqueue(circle);
			this._effectCircleDict.Remove(unitId);
		}

		/// <summary>
		/// Runs through onClose on cancel; the circles go to the delayed pool and the preview's
		/// effect circle is hidden.
		/// </summary>
		private void GuildBuildingClose()
		{
			var enumerator = this._effectCircleDict.GetEnumerator();
			while (enumerator.MoveNext())
			{
				var circle = enumerator.Current.Value;
				circle.position = RenderSystem.HLODELEMENT_HIDE_POS;
				this._delayEffectPool.Enqueue(circle);
			}
			this._effectCircleDict.Clear();
			this._previewEffectCircle.gameObject.SetActive(false);
		}

		/// <summary>
		/// Unlike the teleport check, it evaluates both the castle spot and the effect area, so up
		/// to two messages can appear. It colours the effect circle itself, while the caller
		/// colours the castle circle.
		/// </summary>
		private bool VerifyPositionCanBuild(UIFramework.UIGuildBuildingCreateData buildCreateData){
			var guildID = ModuleQueryAdapter.GuildId();
			// 中立区不能建造
			bool isOnEmpireArea = this.world.IsPositionOnEmpireArea(this.previewCastle.position) &&
				!ModuleQueryAdapter.HasOccupyCityType(guildID, Main.Game.Common.CommonDefine.EntityDef.CityType.ImperialCity);

			bool castleSpotOk = true;
			bool effectAreaOk = true;
			if (isOnEmpireArea)
			{
				castleSpotOk = false;
				UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T188_CantTeleportImperialWithoutOccupied), true);
			}
			else if (_previewCastleCircle.IsOverlapping)
			{
				castleSpotOk = false;
				UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T141_CannotTeleportWhenNoPlace), true);
			}
			if (_previewEffectCircle.IsOverlapping)
			{
				effectAreaOk = false;
				UIFramework.UISystem.NotifyMsg(FormSystem.GetString(UIStringTable.T20105_GuildBuildingEffectConflict), true);
			}
			_previewEffectCircle.SetCircleColor(effectAreaOk);
			return castleSpotOk && effectAreaOk;
		}

		/// <summary>
		/// The guard makes this a one-time creation; the added Rigidbody lets the circle's overlap
		/// detection report contacts.
		/// </summary>
		private void CreatePreviewCastleCircle()
		{
			if (this._previewCastleCircle != null)
				return;
			var circle = PerformanceSystem.InstantiateObj<Transform>(this.circleTemplate, this.previewCastle);
			circle.localPosition = Vector3.zero;
			circle.localScale = Vector3.one;

			var rg = circle.gameObject.AddComponent<Rigidbody>();
			rg.useGravity = false;

			this._previewCastleCircle = circle.gameObject.GetComponent<CastleTeleportCircle>();
			this._previewCastleCircle.OnOverlappingChanged += this.RefreshTeleportUI;
		}
    }
}
