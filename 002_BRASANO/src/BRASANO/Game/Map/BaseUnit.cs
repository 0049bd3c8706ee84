/*
 * Base for map units that carry a typed info object: it makes sure each unit has a sphere collider
 * and an HLOD element, places the unit from its info when attached, decides whether the unit must
 * stay reserved for a given area, and hands it back to the world's unit pool on detach.
 */
using Game;
using Game.MapServer.Block;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public abstract class BaseUnit<T> : Unit<T> where T: class, IUnitInfo
    {
        protected SphereCollider _collider;
        protected HLODElement _hlodElement;
        
        /// <summary>
        /// Runs the base Init first so Info is set, then reuses components already on the object
        /// and adds them only when missing, so repeated Init calls on a pooled object don't stack
        /// duplicate components.
        /// </summary>
        public override void Init(T info)
        {
            base.Init(info);
            _collider = gameObject.GetComponent<SphereCollider>();
            if (_collider == null) _collider = gameObject.AddComponent<SphereCollider>();
            _hlodElement = gameObject.GetComponent<HLODElement>();
            if (_hlodElement == null) _hlodElement = gameObject.AddComponent<HLODElement>();
        }

        /// <summary>
        /// A unit stays reserved when it belongs to the local player, or when its area, derived
        /// from Info.Position, lies within one area of areaId; a unit with no root is never
        /// reserved.
        /// </summary>
        public override bool NeedReserveInArea(uint areaId)
        {
            if (Root == null)
            {
                return false;
            }

            if (Relation == UnitRelationType.Self)
            {
                return true;
            }

            var npcAreaId = BlockUtil.GetAreaId(Info.Position);
            if (BlockUtil.IsAreaNearBy(areaId, npcAreaId, extend:1))
            {
                return true;
            }

            return false;
        }

        protected override void OnAttach()
        {
            // Rotation is always reset to identity whatever the object's previous rotation was,
            // and the collider takes its radius from the info.
            Transform.SetPositionAndRotation(Info.Position, Quaternion.Euler(0f, 0f, 0f));
            _collider.radius = Info.Radius;
        }

        protected override void OnDetach()
        {
            // The HLOD element is switched off only while the unit is visible; Root is still set
            // here because Unit.Detached clears it only after OnDetach returns.
            if (IsVisible)
            {
                RecycleVisibleObj();
            }

            Root.World.UnitPool.RecycleUnit(this);
        }

        protected void RecycleVisibleObj()
        {
            if (_hlodElement != null)
            {
                _hlodElement.enabled = false;
            }
        }
    }
}
