/*
 * Keeps reusable map unit objects in one queue per unit type, so units leaving the map are parked
 * instead of destroyed. CreateUnit takes the oldest parked unit of the requested type. When that
 * type's queue is missing or empty, it instantiates a fresh unit from the matching template.
 * Either way it puts the unit under InstantiateUnitRoot and activates it. RecycleUnit parks a unit
 * far away under the pool's own transform and queues it at most once, tracked by its GameObject
 * instance ID. InitByEntry must run first because it sets both parent roots, and delayed recycling
 * checks a per-unit reuse counter so a unit handed out again meanwhile is not taken back.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using BRASANO.Framework.Sechduler;
namespace BRASANO.Game.Map
{
    public class UnitPool : MonoBehaviour, IGameEntryComponent
    {
        public MapEntry World;

        public Transform InstantiateUnitRoot;

        public TroopUnit troopTemplate;
        public RallyUnit rallyTemplate;
        public CastleUnit castleTemplate;
        public CityUnit cityTemplate;
        public ResourceNodeUnit resourceNodeTemplate;
        public NpcUnit npcTemplate;
        public FortressUnit fortressTemplate;
        public ScoutUnit scoutTemplate;
        public CollectUnit collectTemplate;
        public CaveUnit caveTemplate;
        public BunkerUnit bunkerTemplate;
        public BattlefieldCityUnit battlefieldCityTemplate;
        public BattlefieldHQUnit battlefieldHQTemplate;
        public GuildBuildingUnit guildBuildingUnitTemplate;
        Transform _unitPoolRoot;
        /// <summary>
        /// Queues are keyed by the integer value of UnitType, and a type's queue is only created on
        /// the first recycle of that type, so CreateUnit finds none before then.
        /// </summary>
        Dictionary<int, Queue<IUnit>> _typeToPoolDic = new Dictionary<int, Queue<IUnit>>();
        /// <summary>
        /// Holds the instance IDs of GameObjects currently sitting in a queue, so a unit recycled
        /// twice is not enqueued twice and handed to two callers.
        /// </summary>
        HashSet<int> _idInPool = new HashSet<int>();
        /// <summary>
        /// How many times each unit has been handed out again from a queue.
        /// </summary>
        Dictionary<IUnit, int> _reuseCount = new Dictionary<IUnit, int>();

        /// <summary>
        /// Recycled units are moved to this position instead of being deactivated.
        /// </summary>
        Vector3 inactivePos = new Vector3(9999, 9999, 9999);

        #region 生命周期
        /// <summary>
        /// Links the pool to its map entry and creates a root for live units when none was assigned
        /// in the scene. It also uses this component's own transform as the parent for parked units
        /// and switches template objects off.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            this.World = entry as MapEntry;
            if (InstantiateUnitRoot == null)
            {
                InstantiateUnitRoot = new GameObject("InstantiateUnitRoot").transform;
            }
            _unitPoolRoot = this.transform;
            // Clones copy the template's active state, but CreateUnit sets every handed-out unit
            // active regardless.
            troopTemplate.gameObject.SetActive(false);
            castleTemplate.gameObject.SetActive(false);
            cityTemplate.gameObject.SetActive(false);
            resourceNodeTemplate.gameObject.SetActive(false);
            rallyTemplate.gameObject.SetActive(false);
            npcTemplate.gameObject.SetActive(false);
            scoutTemplate.gameObject.SetActive(false);
            collectTemplate.gameObject.SetActive(false);
            guildBuildingUnitTemplate.gameObject.SetActive(false);
        }

        /// <summary>
        /// Destroying the root also destroys every live unit still parented under it, while parked
        /// units under the pool's transform are left alone; the optional callback then reports
        /// completion.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            Destroy(InstantiateUnitRoot.gameObject);

            if (callback != null)
                callback(this);
        }
        #endregion

        #region 创建和回收
        /// <summary>
        /// Returns a unit of the requested type, reusing a parked one when possible. A reused unit
        /// loses its in-pool ID so it can be recycled again later. Its reuse count goes up by one,
        /// which invalidates any delayed recycle scheduled before.
        /// </summary>
        public IUnit CreateUnit(UnitType type)
        {
            IUnit unit = null;
            if (_typeToPoolDic.TryGetValue((int)type, out Queue<IUnit> pool) && pool.Count > 0)
            {
                unit = pool.Dequeue();
                _idInPool.Remove(unit.Transform.gameObject.GetInstanceID());
                // A unit with no entry gets 0 here, so its first reuse records 1.
                _reuseCount.TryGetValue(unit, out int reuse);
                _reuseCount[unit] = reuse + 1;
            }
            if (unit == null)
            {
                unit = CreateNewUnit(type);
            }
            // Reparenting is needed because recycled units sit under _unitPoolRoot. Position is
            // not reset, so a reused unit is still at inactivePos until the caller places it.
            unit.Transform.SetParent(InstantiateUnitRoot);
            unit.Transform.gameObject.SetActive(true);
            return unit;
        }

        /// <summary>
        /// Picks the template-specific factory for the type; a type without a branch yields null.
        /// </summary>
        IUnit CreateNewUnit(UnitType type)
        {
            if (type == UnitType.Troop)
            {
                return CreateTroop();
            }
            else if (type == UnitType.Castle)
            {
                return CreateCastle();
            }
            else if (type == UnitType.City)
            {
                return CreateCity();
            }
            else if (type == UnitType.Resource)
            {
                return CreateResourceNode();
            }
            else if (type == UnitType.Rally)
            {
                return CreateRally();
            }
            else if (type == UnitType.Npc)
            {
                return CreateNpc();
            }
            else if (type == UnitType.Fortress)
            {
                return CreateFortress();
            }
            else if (type == UnitType.Scout)
            {
                return CreateScout();
            }
            else if (type == UnitType.Collect)
            {
                return CreateCollect();
            }
            else if (type == UnitType.Cave)
            {
                return CreateCave();
            }
            else if (type == UnitType.Bunker)
            {
                return CreateBunker();
            }
            else if (type == UnitType.BattlefieldCity)
            {
                return CreateBattlefieldCity();
            }
            else if (type == UnitType.BattlefieldHQ)
            {
                return CreateBattlefieldHQ();
            }
            else if (type == UnitType.GuildingBuilding)
            {
                return CreateGuildBuilding();
            }
            return null;
        }

        /// <summary>
        /// Each factory clones its template and parents the clone under InstantiateUnitRoot; the
        /// ones from Troop through Bunker clone through PerformanceSystem.InstantiateObj.
        /// </summary>
        TroopUnit CreateTroop()
        {
            TroopUnit unit = PerformanceSystem.InstantiateObj<TroopUnit>(troopTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        ScoutUnit CreateScout()
        {
            ScoutUnit unit = PerformanceSystem.InstantiateObj<ScoutUnit>(scoutTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        CastleUnit CreateCastle()
        {
            CastleUnit unit = PerformanceSystem.InstantiateObj<CastleUnit>(castleTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        CityUnit CreateCity()
        {
            CityUnit unit = PerformanceSystem.InstantiateObj<CityUnit>(cityTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        ResourceNodeUnit CreateResourceNode()
        {
            ResourceNodeUnit unit = PerformanceSystem.InstantiateObj<ResourceNodeUnit>(resourceNodeTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        RallyUnit CreateRally()
        {
            RallyUnit unit = PerformanceSystem.InstantiateObj<RallyUnit>(rallyTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        NpcUnit CreateNpc()
        {
            NpcUnit unit = PerformanceSystem.InstantiateObj<NpcUnit>(npcTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        FortressUnit CreateFortress()
        {
            FortressUnit unit = PerformanceSystem.InstantiateObj<FortressUnit>(fortressTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        CollectUnit CreateCollect()
        {
            CollectUnit unit = PerformanceSystem.InstantiateObj<CollectUnit>(collectTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        CaveUnit CreateCave()
        {
            CaveUnit unit = PerformanceSystem.InstantiateObj<CaveUnit>(caveTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        BunkerUnit CreateBunker()
        {
            BunkerUnit unit = PerformanceSystem.InstantiateObj<BunkerUnit>(bunkerTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        /// <summary>
        /// This factory and the two below call GameObject.Instantiate directly instead of
        /// PerformanceSystem.
        /// </summary>
        BattlefieldCityUnit CreateBattlefieldCity()
        {
            BattlefieldCityUnit unit = GameObject.Instantiate(battlefieldCityTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        BattlefieldHQUnit CreateBattlefieldHQ()
        {
            BattlefieldHQUnit unit = GameObject.Instantiate(battlefieldHQTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        GuildBuildingUnit CreateGuildBuilding()
        {
            GuildBuildingUnit unit = GameObject.Instantiate(guildBuildingUnitTemplate);
            unit.transform.SetParent(InstantiateUnitRoot);
            return unit;
        }

        /// <summary>
        /// Parks a unit in the queue for its own Type, ignoring null units and units whose
        /// Transform is gone.
        /// </summary>
        public void RecycleUnit(IUnit unit)
        {
            if (unit == null || unit.Transform == null)
                return;
            int id = unit.Transform.gameObject.GetInstanceID();
            // HashSet.Add returns false when the ID is already present, so recycling a parked unit
            // again does nothing instead of adding a second queue entry.
            if (_idInPool.Add(id))
            {
                if (!_typeToPoolDic.TryGetValue((int)unit.Type, out Queue<IUnit> pool))
                {
                    pool = new Queue<IUnit>();
                    _typeToPoolDic.Add((int)unit.Type, pool);
                }
                // The unit stays active; only its position and parent change.
                unit.Transform.position = inactivePos;
                unit.Transform.SetParent(_unitPoolRoot);
                pool.Enqueue(unit);
            }
        }

        /// <summary>
        /// 回收部队，会延迟执行
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="delayTime">延迟多少秒回收</param>
        public void RecycleUnitDelay(IUnit unit, float delayTime)
        {
            // The unit is passed with its reuse count, so a unit handed out again before the delay
            // ends is left with its new owner.
            int reuse = 0;
            // A null unit, or one never reused, keeps a count of 0; a null unit is still
            // scheduled, and DoRecycleDelay then does nothing.
            if (unit != null)
                _reuseCount.TryGetValue(unit, out reuse);
            ScheduleManager.Instance.Schedule(delayTime, DoRecycleDelay, this, new Tuple<IUnit, int>(unit, reuse));
        }

        /// <summary>
        /// Runs after the delay. For example, take a unit scheduled with reuse count 2. If it is
        /// recycled and handed out again before the delay ends, its count is 3 and it is left
        /// alone. If its count is still 2, RecycleUnit runs, and a unit already parked is skipped
        /// by the instance ID check.
        /// </summary>
        bool DoRecycleDelay(int key, float deltaTime, object obj)
        {
            // The payload arrives as object, and a failed cast gives null, so nothing happens.
            Tuple<IUnit, int> pending = obj as Tuple<IUnit, int>;
            if (pending != null && pending.Item1 != null)
            {
                _reuseCount.TryGetValue(pending.Item1, out int reuse);
                if (reuse == pending.Item2)
                    RecycleUnit(pending.Item1);
            }
            //不需要重复执行
            return false;
        }
        #endregion
        
    }

}
