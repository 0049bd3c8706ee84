/*
 * Drives the map object for a collectable resource point from its CollectUnitInfo. It loads the
 * model, collider and HUD while visible and recycles them when hidden or detached. The unit links
 * to the troop named by Info.CollectingTroopSerial, both on attach and on every collect update.
 * While a troop is linked, a stopwatch paces OnUpdateUnit to send that troop the remaining collect
 * time about once per second. Detaching resets the troop's time to 0. OnCollected adds per-type
 * feedback for wine and chest collection.
 */
using Game.Protobuf.Entity;
using Main.Game.Common;
using System.Diagnostics;
using UnityEngine;
using BRASANO.Game.HUD;
using CollectType = Main.Game.Common.CommonDefine.CollectType;

namespace BRASANO.Game.Map
{
    public class CollectUnit : Unit<CollectUnitInfo>, ICollectInfoReceiver
    {
        /// <summary>
        /// Runs only while a troop is linked; AttachToTroop restarts it and DetachFromTroop stops
        /// it.
        /// </summary>
        private Stopwatch _hudRefreshTimer = new Stopwatch();

        private SphereCollider _collider;
        private GameObject _renderedObject;
        private TroopUnit _helderTroop;
        /// <summary>
        /// Elapsed-millisecond threshold for the next push of remaining time. Resetting it to 0 on
        /// attach makes the first update push immediately.
        /// </summary>
        private long _nextHudRefreshTime = 0;
        private const long _Hud_Refresh_Interval = 1000;

        private WorldDecorationController decorationController
        {
            get
            {
                // Returns null when the unit has no Root or World, so callers use ?. on it.
                if (Root!=null&&Root.World!=null)
                {
                    return Root.World.GetEntryComponent<WorldDecorationController>();
                }
                return null;
            }
            
        }

        public override UnitRelationType Relation => UnitRelationType.Neutral;

        public override bool CanBeAttacked => false;

        /// <summary>
        /// Tapping is allowed only while no troop is collecting; 0 means none.
        /// </summary>
        public override bool Tapable => Info.CollectingTroopSerial == 0;

        public override void Init(CollectUnitInfo info)
        {
            base.Init(info);
            _collider = base.gameObject.GetComponent<SphereCollider>();
            // Reuses a collider already on the object and adds one only when none is present.
            if (_collider == null) _collider = base.gameObject.AddComponent<SphereCollider>();
        }

        public override void OnUserInfoChange()
        {
        }

        public override void OnVisibilityChange(bool visible)
        {
            base.OnVisibilityChange(visible);
            if (visible)
            {
                _collider.enabled = true;
                string modelResourcePath = Info.Prefab;
                BuildingDisplayElement = RenderSystem.GetDisplayElement(modelResourcePath, MapObjectAssetType.ResCollect);
                _renderedObject = BuildingDisplayElement.gameObject;
                // The pooled model is parented under this unit and its local transform is reset,
                // so it sits at the unit's position.
                _renderedObject.transform.SetParent(base.transform);
                _renderedObject.transform.Reset();
                HLODElement = _renderedObject.GetComponent<HLODElement>();
                HLODElement.SetHLODEventReceiver(this);
                WorldHUDManager.RegisterMapHUD<CollectHUD>(Info.GetHUDData(), this.Transform, (wineHUD) =>
                {
                    wineHUD.InitExtension();
                });
            }
            else
            {
                // Hiding disables tapping via the collider and returns the model and HUD to their
                // pools.
                _collider.enabled = false;
                RecycleVisibleObj();
            }
        }

        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            decorationController?.UpdateDataByUnit(this);
            climateType = Root.World.GetClimateByPos(this.transform.position);
            // A serial of 0 or an unknown serial yields null. Only the unknown case is worth a
            // warning, because 0 simply means no collecting troop.
            var troop = Root.GetUnit(Info.CollectingTroopSerial) as TroopUnit;
            if (Info.CollectingTroopSerial != 0 && troop == null)
            {
                CommonUtility.Debug.LogWarning($"CollectingTroop not found {Info.CollectingTroopSerial}");
            }
            if (troop != null)
                AttachToTroop(troop);
            else
                DetachFromTroop();
        }

        protected override void OnDetach()
        {
            // Clears the linked troop's remaining time before the pooled visuals are released.
            DetachFromTroop();

            if (IsVisible)
                RecycleVisibleObj();
        }

        protected override void OnUpdateUnit()
        {
                // Example: at 1200 ms elapsed against a threshold of 1000, the remaining time is
                // pushed and the next threshold becomes 2200.
                if (_hudRefreshTimer.IsRunning && _hudRefreshTimer.ElapsedMilliseconds > _nextHudRefreshTime)
                {
                        if (_helderTroop != null)
                        {
                            _helderTroop.OnUpdateCollectRemainTime(Info.RemainingTime);
                        }
                    _nextHudRefreshTime = _hudRefreshTimer.ElapsedMilliseconds + _Hud_Refresh_Interval;
                }
        }

        public override bool NeedReserveInArea(uint areaId)
        {
            // The unit stays reserved in any area as long as it is attached to a Root.
            return this.Root != null;
        }
        

        #region ICollectInfoReceiver
        public void OnCollectUpdate(CollectUpdateData updateInfo)
        {
            Info.Update(updateInfo);

            // Re-links after every update, because the collecting troop may have started, changed
            // or finished.
            var troop = Root.GetUnit(Info.CollectingTroopSerial) as TroopUnit;
            if (troop != null)
                AttachToTroop(troop);
            else
                DetachFromTroop();
        }
        #endregion

        private void AttachToTroop(TroopUnit troop)
        {
            // A repeat call for the same troop returns early, so its timer is not restarted.
            if (_helderTroop == troop)
                return;

            _helderTroop = troop;
            if (_helderTroop != null)
            {
                _helderTroop.OnUpdateCollectRemainTime(Info.RemainingTime);
            }
            _hudRefreshTimer.Restart();
            _nextHudRefreshTime = 0;
        }

        public void DetachFromTroop()
        {
            if (_helderTroop != null)
            {
                // Sends 0 so the departing troop stops showing a remaining collect time.
                _helderTroop.OnUpdateCollectRemainTime(0);
                _helderTroop = null;
            }
            _hudRefreshTimer.Stop();
        }

        private void RecycleVisibleObj()
        {
            RenderSystem.RecycleBuildingDisplayElement(BuildingDisplayElement);
            BuildingDisplayElement = null;
            _renderedObject = null;
            // Unregisters by Info.Id, the same info whose HUD data was registered in
            // OnVisibilityChange.
            WorldHUDManager.UnRegisterMapHUD(Info.Id);
        }
        //新加一个采集完成后的表现效果接口，采集完成后播放
        public void OnCollected()
        {
            // Does nothing unless a troop is linked.
            if(_helderTroop == null)
            {
                return;
            }
            if(Info.CollectType == CollectType.Wine)
            {
                // The wine effect event fires only for the local player's troop, but
                // OnWineCollected runs for any linked troop.
                if(_helderTroop.Info.PlayerId == ModuleQueryAdapter.CharacterID())
                {
                    EventNote.Invoke(EventNoteDefine.EVENT_UI_LOBBY_EMIT_WINE_EFFECT, Info.Position, Info.DataId);
                }
                _helderTroop.OnWineCollected();
            }else if(Info.CollectType == CollectType.Chest)
            {
                // The chest message is shown only when the local player's troop collected the
                // chest.
                if (_helderTroop.Info.PlayerId == ModuleQueryAdapter.CharacterID())
                {
                    UIFramework.UISystem.NotifyUiStringMsg(UIStringTable.T10302_ChestCollectMsg, true);
                }
            }
        }
    }
}
