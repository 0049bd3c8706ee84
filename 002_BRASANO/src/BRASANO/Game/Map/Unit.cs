/*
 * Holds the core state of a map unit: the root it is attached to, a cached transform, visibility,
 * and a list of keyed actions retried on every update. A unit is initialised with its info,
 * attached to a UnitRoot, updated through UpdateUnit, and detached either at once or after the
 * delay from GetDelayDetachTime. Detaching runs the subclass hook, removes the unit from its root
 * and recycles it through the world pool before clearing Root. Unit<T> adds a strongly typed Info
 * next to the untyped IInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CommonUtility;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public abstract class Unit : MonoBehaviour, IUnit, IHLODEventExtensionReceiver
    {
        /// <summary>
        /// Ordered list of keyed retry functions; the dictionary indexes the list nodes by key, so
        /// lookup and removal by key skip a scan and each key appears at most once.
        /// </summary>
        private LinkedList<KeyValuePair<string, TryFunc>> _tryFunctions = new LinkedList<KeyValuePair<string, TryFunc>>();

        private Dictionary<string, LinkedListNode<KeyValuePair<string, TryFunc>>> _keyToTryFuncDic =
            new Dictionary<string, LinkedListNode<KeyValuePair<string, TryFunc>>>();
        
        public abstract UnitRelationType Relation { get; }


        public ulong Id => IInfo.Id;
        public UnitType Type => IInfo.Type;

        public UnitRoot Root { get; private set; }
        public bool IsAttachedToRoot { get; private set; }
        
        public IUnitInfo IInfo { get; private set; }
        protected delegate bool TryFunc();

        public HLODElement HLODElement { get; set; }

        public BuildingDisplayElement BuildingDisplayElement { get; set; }

        public IUnit Target { get; set; }

        protected UnitRelationType _cacheRelation { get; set; }

        public uint climateType {  get; set; }

        private Transform _transformCache = null;

        public Transform Transform
        {
            get
            {
                // The this != null check uses Unity's overloaded equality, so once the object is
                // destroyed the getter returns the cached value, or null, instead of touching
                // transform.
                if (_transformCache == null && this != null)
                {
                    _transformCache = transform;
                }

                return _transformCache;
            }
        }

        public bool IsVisible { get; private set; }

        public bool Enable => IsVisible;

        /// <summary>
        /// Units of the local player or of the guild cannot be attacked; every other relation can,
        /// unless a subclass overrides this.
        /// </summary>
        public virtual bool CanBeAttacked => Relation != UnitRelationType.Self && Relation != UnitRelationType.Guild;

        public virtual bool Tapable => true;

        protected void Init(IUnitInfo info)
        {
            IInfo = info;
        }

        public void Attach(UnitRoot root)
        {
            Root = root;
            IsAttachedToRoot = true;
            OnAttach();
        }

        private Coroutine _detachCoroutine;

        /// <summary>
        /// A pending delayed detach is cancelled first, so repeated calls restart the wait instead
        /// of detaching twice. Example: a 2-second delayed detach followed by a call whose delay is
        /// 0 stops the coroutine and detaches at once.
        /// </summary>
        public void Detach(bool isDestroy)
        {
            if (_detachCoroutine != null)
            {
                StopCoroutine(_detachCoroutine);
                _detachCoroutine = null;
            }
            
            var waitTime = GetDelayDetachTime(isDestroy);
            if (waitTime > 0)
            {
                _detachCoroutine = StartCoroutine(_Detach(waitTime));
            }
            else
            {
                Detached();
            }
        }

        IEnumerator _Detach(float waitTime)
        {
            yield return new WaitForSeconds(waitTime);
            Detached();
        }

        private void Detached()
        {
            // OnDetach runs while Root is still set, because subclasses reach the world through
            // it; Root is cleared only after the unit has left the root and been recycled.
            OnDetach();
            Root.Remove(this);
            Root.World.UnitPool?.RecycleUnit(this);
            Root = null;
            IsAttachedToRoot = false;
        }

        /// <summary>
        /// Invokes each retry function in list order and drops those that return true, then calls
        /// OnUpdateUnit. Example: with three entries where only the second returns true, the first
        /// and third are tried again on the next update.
        /// </summary>
        public void UpdateUnit()
        {
            var it = _tryFunctions.First;
            while (it != null)
            {
                var tryFunc = it.Value.Value;
                var done = tryFunc.Invoke();
                // Next is read after the call but before any removal, so removing the current node
                // does not break the walk.
                var next = it.Next;
                if (done)
                {
                    try
                    {
                        _tryFunctions.Remove(it);
                        _keyToTryFuncDic.Remove(it.Value.Key);
                    }
                    catch (Exception error)
                    {
                        CommonUtility.Debug.LogError("Remove Unit Error:" + error);
                    }
                }

                it = next;
            }
            OnUpdateUnit();
        }

        /// <summary>
        /// Looks for the transform in order: this unit, then its Target, then the attached root.
        /// Root must be set whenever the first two checks do not match.
        /// </summary>
        public bool TryGetUnitTransform(ulong unitId, out Transform unitTransform)
        {
            if (unitId == Id)
            {
                unitTransform = Transform;
                return true;
            }

            if (Target != null && Target.Id == unitId)
            {
                unitTransform = Target.Transform;
                return true;
            }

            var unit = Root.GetUnit(unitId);

            if (unit != null)
            {
                unitTransform = unit.Transform;
                return true;
            }

            unitTransform = null;
            return false;
        }

        /// <summary>
        /// Returns false without replacing anything when the key is already queued, so the first
        /// function registered for a key stays until it completes or is removed.
        /// </summary>
        protected bool TryDoWhenUpdate(string key, TryFunc tryFunc)
        {
            if (_keyToTryFuncDic.ContainsKey(key))
            {
                return false;
            }

            var node = _tryFunctions.AddLast(new KeyValuePair<string, TryFunc>(key, tryFunc));
            _keyToTryFuncDic.Add(key, node);
            return true;
        }

        protected void RemoveTryDoFunc(string key)
        {
            if (_keyToTryFuncDic.TryGetValue(key, out var node))
            {
                // Removes the first node equal to the stored pair; since keys are unique in the
                // list, this is the node indexed by the key.
                _tryFunctions.Remove(node.Value);
                _keyToTryFuncDic.Remove(key);
            }
        }

        protected abstract void OnAttach();
        protected abstract void OnDetach();

        protected abstract void OnUpdateUnit();

        public abstract void OnUserInfoChange();

        protected virtual void OnUserInfoChanged()
        {
        }

        /// <summary>
        /// IsVisible is set only here, so an override that skips the base call leaves both
        /// IsVisible and Enable unchanged.
        /// </summary>
        public virtual void OnVisibilityChange(bool visible)
        {
            IsVisible = visible;
        }

        public virtual void OnHLODLevelChange(HLODGroupType group, HLODLevel level)
        {
        }

        public virtual void OnHLODScaleChange(float scaleFactor)
        {

        }

        public abstract bool NeedReserveInArea(uint areaId);

        /// <summary>
        /// A positive value makes Detach wait that many seconds in a coroutine; zero or less
        /// detaches immediately.
        /// </summary>
        protected virtual float GetDelayDetachTime(bool isDestroy)
        {
            return 0;
        }
    }

    public abstract class Unit<T> : Unit where T : class, IUnitInfo
    {
        public T Info { get; private set; }

        /// <summary>
        /// Stores the typed info, then the base stores the same object as IInfo, which backs Id and
        /// Type.
        /// </summary>
        public virtual void Init(T info)
        {
            Info = info;
            base.Init(info);
        }
    }
}
