/*
 * Client map unit for a resource node. Init makes sure a sphere collider exists. OnAttach places
 * the node, sizes the collider, reads the climate and links it to the troop named by
 * Info.CollectingTroopSerial. Visibility changes either fetch a display element and register a
 * HUD, or recycle both. Server updates go through OnResourceUpdate, which rewrites Info and then
 * relinks the troop. The single linked troop is kept in _helderTroop, and a stopwatch runs only
 * while such a link exists.
 */
using System.Diagnostics;
using Game.MapServer.Block;
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using GameEngine.Data.Client;
using BRASANO.Game.HUD;
using UnityEngine;
using CommonUtility;

namespace BRASANO.Game.Map
{
    public class ResourceNodeUnit : Unit<ResourceNodeUnitInfo>, IResInfoReceiver
    {
        /// <summary>
        /// Restarted by AttachToTroop and stopped whenever the link is cleared, so IsRunning in
        /// OnUpdateUnit means a troop currently holds this node.
        /// </summary>
        private readonly Stopwatch _hudRefreshTimer = new Stopwatch();

        /// <summary>
        /// Looked up again on every access; yields null when Root or Root.World is missing, which
        /// is why callers use ?.
        /// </summary>
        WorldDecorationController decorationController
        {
            get
            {
                if (Root != null && Root.World != null)
                {
                    return Root.World.GetEntryComponent<WorldDecorationController>();
                }
                return null;
            }
        }
        
        /// <summary>
        /// True only when some troop is collecting here (nonzero serial) and the node is neither
        /// the local player's nor their guild's, so Allies and Neutral nodes qualify; e.g. Relation
        /// Allies with serial 7 gives true.
        /// </summary>
        public override bool CanBeAttacked
        {
            get
            {
                if (Relation != UnitRelationType.Self
                    && Relation != UnitRelationType.Guild
                    && Info.CollectingTroopSerial != 0)
                {
                    return true;
                }

                return false;
            }
        }

        public override void Init(ResourceNodeUnitInfo info)
        {
            base.Init(info);
            // Reuses an existing collider or adds one, so later code that uses _collider can
            // assume it is set, provided Init ran first.
            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null)
            {
                _collider = gameObject.AddComponent<SphereCollider>();
            }
        }
        /// <summary>
        /// Checks run in the order self, guild, country and the first match wins, so an own node
        /// that also shares the guild is Self; with no Root everything is Neutral.
        /// </summary>
        public override UnitRelationType Relation
        {
            get
            {
                if (Root == null)
                {
                    return UnitRelationType.Neutral;
                }
                if (Root.UserInfo.IsSelf(Info.PlayerId))
                {
                    return UnitRelationType.Self;
                }
                if (Root.UserInfo.IsInSelfGuild(Info.GuildId))
                {
                    return UnitRelationType.Guild;
                }
                if (Root.UserInfo.IsInSelfCountry(Info.CountryId))
                {
                    return UnitRelationType.Allies;
                }
                return UnitRelationType.Neutral;
            }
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

                // The prefab name from the spawn table row decides which display element the
                // render system hands out.
                string spawnRes = Info.ResourceSetting.Prefab;
                BuildingDisplayElement = RenderSystem.GetDisplayElement(spawnRes, MapObjectAssetType.ResCollect);
				_renderedObject = BuildingDisplayElement.gameObject;
                _renderedObject.transform.SetParent(gameObject.transform);
                _renderedObject.transform.Reset();
                BuildingDisplayElement?.SetDisplayByClimate(climateType);
                // The fetched prefab is expected to carry an HLODElement, which then reports its
                // events back to this unit.
                HLODElement = _renderedObject.GetComponent<HLODElement>();
                HLODElement.SetHLODEventReceiver(this);
                // Registered with the node's HUD data; RecycleVisibleObj removes it again by
                // Info.Id.
                WorldHUDManager.RegisterMapHUD<ResourceHUD>(Info.GetHUDData(), Transform);
            }
            else
            {
                // Disabling the collider while hidden keeps the node from receiving collider hits
                // until it is shown again.
                _collider.enabled = false;
                RecycleVisibleObj();
            }
        }

        protected override void OnAttach()
        {
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0, 0, 0));
            _collider.radius = Info.Radius;
            decorationController?.UpdateDataByUnit(this);
            // Must follow the position update above, because the climate is looked up from
            // transform.position.
            climateType = Root.World.GetClimateByPos(transform.position);
            // A serial of 0 or an unknown unit both give null; only a nonzero serial with no
            // matching unit is worth a warning.
            TroopUnit troop = Root.GetUnit(Info.CollectingTroopSerial) as TroopUnit;
            if (Info.CollectingTroopSerial != 0 && troop == null)
            {
                CommonUtility.Debug.LogWarning($"CollectingTroop not found {Info.CollectingTroopSerial}");
            }
            if (troop != null)
            {
                AttachToTroop(troop);
            }
            else
            {
                DetachFromCurrentTroop();
            }
        }

        protected override void OnDetach()
        {
            DetachFromCurrentTroop();
            if (IsVisible)
            {
                RecycleVisibleObj();
            }
        }

        /// <summary>
        /// Shared by hiding and by detaching while visible: returns the display element, drops both
        /// references and unregisters the HUD.
        /// </summary>
        private void RecycleVisibleObj()
        {
            RenderSystem.RecycleBuildingDisplayElement(BuildingDisplayElement);
            BuildingDisplayElement = null;
            _renderedObject = null;
            WorldHUDManager.UnRegisterMapHUD(Info.Id);
        }
        
        protected override void OnUpdateUnit()
        {
            // Each time elapsed time passes the threshold, the threshold moves one interval past
            // now; e.g. 1250 ms elapsed against 0 sets it to 2250.
            if (_hudRefreshTimer.IsRunning && _hudRefreshTimer.ElapsedMilliseconds > _nextHudRefreshTime)
            {
                _nextHudRefreshTime = _hudRefreshTimer.ElapsedMilliseconds + _Hud_Refresh_Interval;
            }
        }

        public void OnResourceUpdate(ResourceUpdateData rssUpdateInfo)
        {
            // Info is rewritten first so the serial read next is the new collecting troop.
            Info.Update(rssUpdateInfo);
            TroopUnit troop = Root.GetUnit(Info.CollectingTroopSerial) as TroopUnit;
            if (troop != null)
            {
                AttachToTroop(troop);
            }
            else
            {
                DetachFromCurrentTroop();
            }
        }

        private SphereCollider _collider;
        private GameObject _renderedObject;
        private long _nextHudRefreshTime;
        private const long _Hud_Refresh_Interval = 1000;
        
        /// <summary>
        /// Troop that currently holds this node, kept in step with that troop's AttachResource and
        /// DetachResource calls.
        /// </summary>
        private TroopUnit _helderTroop;

        private void AttachToTroop(TroopUnit troop)
        {
            // Relinking the same troop changes nothing and leaves the timer running.
            if (_helderTroop == troop)
            {
                return;
            }
            // The old troop releases the node before the new one takes it, so the node is listed
            // under one troop at a time.
            if (_helderTroop != null)
            {
                _helderTroop.DetachResource(this);
            }
            troop.AttachResource(this);
            _helderTroop = troop;
            _hudRefreshTimer.Restart();
            // Zero makes the first OnUpdateUnit tick after attaching pass the threshold at once.
            _nextHudRefreshTime = 0;
        }

        /// <summary>
        /// Clears the link only when the given troop is the current holder. Unlike
        /// DetachFromCurrentTroop, it does not call DetachResource on that troop.
        /// </summary>
        public void ClearHelderTroop(TroopUnit troop)
        {
            if (_helderTroop == troop)
            {
                _helderTroop = null;
                _hudRefreshTimer.Stop();
            }
        }

        public void DetachFromCurrentTroop()
        {
            if (_helderTroop != null)
            {
                _helderTroop.DetachResource(this);
                _helderTroop = null;
            }
            // Stopped even when no troop was linked.
            _hudRefreshTimer.Stop();
        }

        public void OnNameChange(string name)
        {
        }

        public void OnGuildInfoChange(M2CEntityGuildConfig guildCofig)
        {
            Info.UpdateGuildInfo(guildCofig);
        }

        public void OnCountryChange(uint countryId)
        {
            Info.UpdateCountryInfo(countryId);
        }

        public void OnGuildFlagChange(M2CEntityGuildFlag guildFlag)
        {
            Info.UpdateGuildFlag(guildFlag);
        }

        /// <summary>
        /// Keeps the node for an area when it is Self, owned by the local player id, in the same
        /// nonzero guild, or within one area of areaId. The guild check skips guild 0, so two
        /// guildless parties do not match and fall through to the distance test.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null) { return false;}
            if (Relation == UnitRelationType.Self)
            {
                return true;
            }
            if (Info.PlayerId == Root.UserInfo.PlayerId)
            {
                return true;
            }
            if (Root.UserInfo.GuildId != 0)
            {
                if (Info.GuildId == Root.UserInfo.GuildId)
                {
                    return true;
                }
            }
            uint infoAreaId = BlockUtil.GetAreaId(Info.Position);
            if (BlockUtil.IsAreaNearBy(areaId, infoAreaId, 1))
            {
                return true;
            }
            return false;
        }
    }
}
