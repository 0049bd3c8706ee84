/*
 * Holds the common data of a map unit: identity, type, state, relation, position, radius and the
 * attached HUD data, with setters open only to subclasses. Attach refreshes state and relation
 * before calling the OnAttach hook. A change to the local player, country or guild re-runs
 * RefreshRelation. Position listeners are combined into one multicast delegate.
 */
using System;
using BRASANO.Game.HUD;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public abstract class UnitInfoBase : IUnitInfo
    {
        protected BRASANO.Game.HUD.MapHUDDataBase _hudData { get; set; }
        
        protected Action<Vector3> _onPositionChanged;

        public virtual ulong Id { get; protected set; }

        public virtual UnitType Type { get; protected set; }

        public virtual UnitStateType State { get; protected set; }

        public virtual UnitRelationType Relation { get; protected set; }

        public virtual Vector3 Position { get; protected set; }

        public virtual float Radius { get; protected set; }

        public virtual bool Knockable { get; protected set; }

        public BRASANO.Game.HUD.MapHUDDataBase GetHUDData()
        {
            return _hudData;
        }

        /// <summary>
        /// Adding the same handler twice registers it twice, and each removal takes off only one
        /// registration.
        /// </summary>
        public void RegisterPositionChangedEvent(Action<Vector3> onPositionChanged)
        {
            _onPositionChanged += onPositionChanged;
        }

        public void RemovePositionChangedEvent(Action<Vector3> onPositionChanged)
        {
            _onPositionChanged -= onPositionChanged;
        }

        public void Attach()
        {
            // Order is state, then relation, then the subclass hook, so OnAttach sees both values
            // refreshed.
            RefreshState();
            RefreshRelation();
            OnAttach();
        }

        protected virtual void OnAttach()
        {
        }

        public void Detach()
        {
        }

        protected virtual void RefreshState()
        {
        }

        /// <summary>
        /// By default every unit is neutral, and the value is copied to the HUD data only when HUD
        /// data exists; subclasses can override this to compute another relation.
        /// </summary>
        protected virtual void RefreshRelation()
        {
            Relation = UnitRelationType.Neutral;
            if (_hudData == null)
            {
                return;
            }
            _hudData.RelationType = Relation;
        }

        public virtual void OnSelfPlayerInfoChange()
        {
            RefreshRelation();
        }

        public virtual void OnSelfCountryInfoChange()
        {
            RefreshRelation();
        }

        public virtual void OnSelfGuildInfoChange()
        {
            RefreshRelation();
        }
    }
}
