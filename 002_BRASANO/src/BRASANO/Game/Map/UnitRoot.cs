/*
 * Keeps the registry of units for one world: a linked list in attach order, with lookups by id and
 * by type, and a two-way map between unit ids and object ids in a camera-based visibility
 * controller. Detach requests are normally queued and carried out in the next Update, after that
 * frame's unit updates. Update spreads work over frames: every 100 ms it refreshes the visibility
 * controller; otherwise it feeds unit positions to the controller in time-capped slices;
 * otherwise, about once a second, it queues units not needed in the current area for detach.
 * ResetCameraData must run before Attach, Update or Clear, since they use the visibility
 * controller without a null check.
 */
using CommonUtility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using BRASANO.Game.Utility;

///场景内一个独立世界的所有渲染对象根的容器。
namespace BRASANO.Game.Map
{
    public class UnitRoot : MonoBehaviour, IGameEntryComponent
    {
        /// <summary>
        /// Units in attach order. Every walk over it saves Next before handling a node, so a node
        /// unlinked during that step does not end the walk.
        /// </summary>
        private LinkedList<IUnit> _units = new LinkedList<IUnit>();
        /// <summary>
        /// Maps a unit id to its list node, so Remove can unlink the unit without searching the
        /// list.
        /// </summary>
        private Dictionary<ulong, LinkedListNode<IUnit>> _idToUnitDic = new Dictionary<ulong, LinkedListNode<IUnit>>();
        /// <summary>
        /// Keyed by the int value of UnitType. A set is created the first time a type is attached,
        /// and Remove never deletes a set, even when it becomes empty.
        /// </summary>
        private Dictionary<int, HashSet<IUnit>> _typeToUnitsDic = new Dictionary<int, HashSet<IUnit>>();
        /// <summary>
        /// Pending detaches: id to (node, isDestroy). Only the first queued request for an id is
        /// kept, so a later queued call with a different isDestroy has no effect.
        /// </summary>
        private Dictionary<ulong, KeyValuePair<LinkedListNode<IUnit>, bool>> _idToDetachingUnitDic = new Dictionary<ulong, KeyValuePair<LinkedListNode<IUnit>, bool>>();
        private Stopwatch _visiblityUpdateTimer = Stopwatch.StartNew();
        /// <summary>
        /// Unit id to visibility object id, and the reverse map below. Attach fills both and Remove
        /// clears both.
        /// </summary>
        private Dictionary<ulong, int> _serialIdToVIdDic = new Dictionary<ulong, int>();
        private Dictionary<int, ulong> _vIdToSerialIdDic = new Dictionary<int, ulong>();
        /// <summary>
        /// Sets the 100 ms interval between position passes and also caps each pass at about 50 ms.
        /// </summary>
        private Stopwatch _positionUpdateTimer = Stopwatch.StartNew();

        private MapObjectVisibilityController _visiblityController;
        //resume node for gradually updating position, when not null, is the starting node for updating

        private LinkedListNode<IUnit> _positionUpdateResumeNode;

        //gradually auto reycle units that are far from the area we are in.
        private LinkedListNode<IUnit> _autoRecycleResumeNode;
        private Stopwatch _autoRecycleTimer = Stopwatch.StartNew();
        /// <summary>
        /// Turning this off stops only the area-based recycling branch of Update.
        /// </summary>
        public bool AutoRecycle { get; set; } = true;
        private WorldUnitSelectionController _worldUnitSelectionController;
        private TroopTrailLineController _troopTrailLineController;
        private IHUDOperationExtension _hudOperation;
        private WorldDecorationController _decorationController;

        public UserInfo UserInfo { get; private set; }
        public GameBaseEntry World { get; private set; }
        public ulong PlayerCastleId {get; set;}
        /// <summary>
        /// Null when PlayerCastleId is not registered or the unit registered under it is not a
        /// CastleUnit.
        /// </summary>
        public CastleUnit PlayerCastle => GetUnit(PlayerCastleId) as CastleUnit;
        public event Action<IUnit> OnUnitAttach;
        public event Action<IUnit> OnUnitDetach;
        public event Action<IUnit> OnUnitVisibleChange;
        public event Action<int, Vector2> OnAreaShow;
        public event Action<int, Vector2> OnAreaHide;
        /// <summary>
        /// Looked up from World on first use, so InitByEntry must have run. A null result is not
        /// cached, and the lookup is tried again on the next access.
        /// </summary>
        public WorldUnitSelectionController worldUnitSelectionController
        {
            get
            {
                if (_worldUnitSelectionController == null)
                {
                    _worldUnitSelectionController = World.GetEntryComponent<WorldUnitSelectionController>();
                }
                return _worldUnitSelectionController;
            }
        }

        public TroopTrailLineController troopTrailLineController
        {
            get
            {
                if (_troopTrailLineController == null)
                {
                    _troopTrailLineController = World.GetEntryComponent<TroopTrailLineController>();
                }
                return _troopTrailLineController;
            }
        }

        public IHUDOperationExtension hudOperation
        {
            get
            {
                if (_hudOperation == null)
                {
                    _hudOperation = World.GetEntryComponent<IHUDOperationExtension>();
                }
                return _hudOperation;
            }
        }

        public WorldDecorationController decorationController
        {
            get
            {
                if (_decorationController == null)
                {
                    _decorationController = World.GetEntryComponent<WorldDecorationController>();
                }
                return _decorationController;
            }
        }

        /// <summary>
        /// Each call builds a new visibility controller from the camera and the width, height, col
        /// and row values.
        /// </summary>
        public void ResetCameraData(UnityEngine.Camera cam, int width, int height, int col, int row)
        {
            InitVisiblityController(cam, width, height, col, row);
        }

        /// <summary>
        /// Each of the three setters walks all units and calls OnUserInfoChange. Subscribing
        /// RemoveSelectUnit means every unit that Remove drops is also taken out of the selection
        /// controller.
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            World = entry;
            SetPlayerInfo(ModuleQueryAdapter.CharacterID());
            SetGuildInfo(ModuleQueryAdapter.GuildId());
            SetCountryInfo(ModuleQueryAdapter.CountryId());
            OnUnitDetach += RemoveSelectUnit;
        }

        /// <summary>
        /// Detaches every unit first, then reports this component to the optional callback.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            Clear();
            if (callback != null)
                callback(this);
        }

        private void RemoveSelectUnit(IUnit unit)
        {
            worldUnitSelectionController.RemoveSelectedUnit(unit as Unit);
        }

        /// <summary>
        /// Subscribes the four handlers that Clear later unsubscribes.
        /// </summary>
        private void InitVisiblityController(UnityEngine.Camera cam, int width, int height, int col, int row)
        {
            _visiblityController = new MapObjectVisibilityController(cam, width, height, col, row);
            _visiblityController.enableDebug = true;
            _visiblityController.onObjectHide += OnUnitHide;
            _visiblityController.onObjectShow += OnUnitShow;
            _visiblityController.onAreaShow += OnVisiblityAreaShow;
            _visiblityController.onAreaHide += OnVisiblityAreaHide;
        }

        /// <summary>
        /// A unit queued for detach is still returned until Update or an immediate Detach acts on
        /// it.
        /// </summary>
        public IUnit GetUnit(ulong id)
        {
            if (_idToUnitDic.TryGetValue(id, out var unit))
            {
                return unit.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The output list is cleared even when no unit of the type exists. The order comes from a
        /// HashSet and is not defined.
        /// </summary>
        public void GetUnitsByType(UnitType type, List<IUnit> outputList)
        {
            outputList.Clear();
            if (_typeToUnitsDic.TryGetValue((int)type, out var units))
            {
                outputList.AddRange(units);
            }
        }

        /// <summary>
        /// Returns false, and changes nothing, if the id is already registered. A unit of the same
        /// id still queued for detach (the Create* handlers queue the old one) is detached first.
        /// </summary>
        public bool Attach(IUnit unit)
        {
            // If a unit with this id is queued for detach, the queued request runs now, with its
            // stored isDestroy flag, instead of at the next Update.
            if (_idToDetachingUnitDic.TryGetValue(unit.Id, out var detaching))
                Detach(unit.Id, detaching.Value, true);
            // If the id is still registered after that, nothing is added.
            if (_idToUnitDic.ContainsKey(unit.Id))
                return false;
            var lln = _units.AddLast(unit);
            _idToUnitDic.Add(unit.Id, lln);
            if (!_typeToUnitsDic.TryGetValue((int)unit.Type, out var unitsSet))
            {
                unitsSet = new HashSet<IUnit>();
                _typeToUnitsDic.Add((int)unit.Type, unitsSet);
            }
            unitsSet.Add(unit);

            // Catches a pending entry for an id that is no longer registered. Detach leaves such
            // an entry in place because it returns before reaching its Remove call.
            if (_idToDetachingUnitDic.ContainsKey(unit.Id))
            {
                _idToDetachingUnitDic.Remove(unit.Id);
                CommonUtility.Debug.Log($"Attach obj in Detaching!! id={unit.Id}", null);
            }
            unit.Attach(this);
            // Dictionary.Add throws if the unit id or the returned object id is already mapped.
            int vId = _visiblityController.AddObject(unit, unit.IInfo.Position);
            _serialIdToVIdDic.Add(unit.Id, vId);
            _vIdToSerialIdDic.Add(vId, unit.Id);
            // Sets the initial visibility before the events fire, so handlers see the unit's
            // current state.
            unit.OnVisibilityChange(_visiblityController.IsVisible(unit.IInfo.Position));

            OnUnitAttach?.Invoke(unit);
            OnUnitVisibleChange?.Invoke(unit);
            return true;
        }

        /// <summary>
        /// Returns false only for an unknown id. With immediately set, the unit is handed its
        /// Detach call now and any queued entry is dropped. Otherwise the request waits for the
        /// next Update.
        /// </summary>
        public bool Detach(ulong id, bool isDestroy = false, bool immediately = false)
        {
            if (_idToUnitDic.TryGetValue(id, out var unitNode))
            {
                if (immediately)
                {
                    DoDetachUnit(unitNode, isDestroy);
                    _idToDetachingUnitDic.Remove(id);
                }
                else
                {
                    if (!_idToDetachingUnitDic.ContainsKey(id))
                        _idToDetachingUnitDic[id] = new KeyValuePair<LinkedListNode<IUnit>, bool>(unitNode, isDestroy);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        public bool DetachUnit(IUnit entity, bool isDestroy = false, bool immediately = false)
        {
            return Detach(entity.Id, isDestroy, immediately);
        }

        /// <summary>
        /// Walks the list and detaches each unit immediately, without destroy, then unhooks the
        /// visibility controller.
        /// </summary>
        public void Clear()
        {
            var node = _units.First;
            while(node != null)
            {
                var nextNode = node.Next;
                DetachUnit(node.Value, false, true);
                node = nextNode;
            }
            _visiblityController.onObjectHide -= OnUnitHide;
            _visiblityController.onObjectShow -= OnUnitShow;
            _visiblityController.onAreaShow -= OnVisiblityAreaShow;
            _visiblityController.onAreaHide -= OnVisiblityAreaHide;
        }

        public void Update()
        {
            var node = _units.First;
            while (node != null)
            {
                var nextNode = node.Next;
                // Units already queued for detach are not updated in the frame they are detached.
                if (!_idToDetachingUnitDic.ContainsKey(node.Value.Id))
                {
                    node.Value.UpdateUnit();
                }
                node = nextNode;
            }

            // Queued detaches run only after the update walk, and the queue is emptied after the
            // loop.
            foreach (var pair in _idToDetachingUnitDic)
            {
                DoDetachUnit(pair.Value.Key, pair.Value.Value);
            }
            _idToDetachingUnitDic.Clear();

            // Only one of the three branches runs per frame, and the visibility refresh takes
            // priority.
            if (_visiblityUpdateTimer.ElapsedMilliseconds > 100)
            {
                _visiblityController.Update();
                _visiblityUpdateTimer.Restart();
            }
            else if (_positionUpdateTimer.ElapsedMilliseconds > 100 || _positionUpdateResumeNode != null)
            {
                // This branch runs every 100 ms, or on every frame while a resume node is pending.
                // For example, if the 50 ms cap is hit after unit 120 of 300, the next frame that
                // does not refresh visibility resumes at unit 121.
                _positionUpdateTimer.Restart();
                if(_positionUpdateResumeNode != null)
                {
                    node = _positionUpdateResumeNode;
                    _positionUpdateResumeNode = null;
                }
                else
                {
                    node = _units.First;
                }

                while (node != null)
                {
                    var unit = node.Value;
                    var nextNode = node.Next;
                    if (_serialIdToVIdDic.TryGetValue(unit.Id, out var vid))
                    {
                        var isVisible = unit.IsVisible;
                        // MoveObjectTo returns the new visibility. The unit and listeners are told
                        // only when it differs from the unit's cached IsVisible.
                        bool curVisible = _visiblityController.MoveObjectTo(vid, unit.IInfo.Position);
                        if (isVisible != curVisible)
                        {
                            unit.OnVisibilityChange(curVisible);
                            OnUnitVisibleChange?.Invoke(unit);
                        }
                    }
                    node = nextNode;

                    // The cap is checked after each unit. If the list ends exactly here, node is
                    // null, no resume is stored, and the next pass waits for the 100 ms timer.
                    if (_positionUpdateTimer.ElapsedMilliseconds > 50)
                    {
                        _positionUpdateResumeNode = node;
                        break;
                    }
                }
                _positionUpdateTimer.Restart();
            }
            else if ((AutoRecycle) && _autoRecycleTimer.ElapsedMilliseconds > 1000)
            {
                // Without a current area the timer is not restarted, so the check is repeated on
                // the next frame.
                var currentArea = ModuleQueryAdapter.GetCurrentAreaId();
                if (currentArea.HasValue)
                {
                    _autoRecycleTimer.Restart();
                    if (_autoRecycleResumeNode != null)
                    {
                        node = _autoRecycleResumeNode;
                        _autoRecycleResumeNode = null;
                    }
                    else
                    {
                        node = _units.First;
                    }
                    int detachCount = 0;
                    while (node != null)
                    {
                        var unit = node.Value;
                        var nextNode = node.Next;

                        // Units are only queued here, not detached immediately. The actual detach
                        // happens in the next Update.
                        if (!unit.NeedReserveInArea((uint)currentArea.Value))
                        {
                            Detach(unit.Id, false, false);
                            detachCount++;
                        }
                        node = nextNode;
                        // Stops after the 11th queued detach, or after 50 ms, and saves the next
                        // node to resume from.
                        if (detachCount > 10)
                        {
                            _autoRecycleResumeNode = node;
                            break;
                        }

                        if (_autoRecycleTimer.ElapsedMilliseconds > 50)
                        {
                            _autoRecycleResumeNode = node;
                            break;
                        }
                    }
                    // Unlike the position pass, a resumed recycle pass still waits at least 1000
                    // ms before it continues.
                    _autoRecycleTimer.Restart();
                }

            }
            _visiblityController.DrawDebug();
        }

        /// <summary>
        /// Copies UserInfo, changes one field, assigns it back, then notifies each unit.
        /// SetPlayerInfo and SetGuildInfo follow the same pattern.
        /// </summary>
        public void SetCountryInfo(uint countryId)
        {
            var userInfo = this.UserInfo;
            userInfo.CountyId = countryId;
            this.UserInfo = userInfo;
            var node = _units.First;
            while (node != null)
            {
                var nextNode = node.Next;
                node.Value.OnUserInfoChange();
                node = nextNode;
            }
        }

        public void SetPlayerInfo(ulong playerId)
        {
            var userInfo = this.UserInfo;
            userInfo.PlayerId = playerId;
            this.UserInfo = userInfo;
            var node = _units.First;
            while (node != null)
            {
                var nextNode = node.Next;
                node.Value.OnUserInfoChange();
                node = nextNode;
            }
        }

        public void SetGuildInfo(uint guildId)
        {
            var userInfo = this.UserInfo;
            userInfo.GuildId = guildId;
            this.UserInfo = userInfo;
            var node = _units.First;
            while (node != null)
            {
                var nextNode = node.Next;
                node.Value.OnUserInfoChange();
                node = nextNode;
            }
        }

        //never call this directly
        public void Remove(IUnit unit)
        {
            // Unknown ids are ignored, so a second Remove for the same unit does nothing.
            if (!_idToUnitDic.TryGetValue(unit.Id, out var lln))
            {
                return;
            }

            // Moves an interrupted position pass on to the next node, so it never resumes from a
            // node that has been unlinked.
            if(_positionUpdateResumeNode == lln)
            {
                _positionUpdateResumeNode = lln.Next;
            }

            // If no mapping exists, vid keeps its default value, and that value is used for the
            // reverse-map removal and RemoveObject.
            _serialIdToVIdDic.TryGetValue(unit.Id, out var vid);
            _serialIdToVIdDic.Remove(unit.Id);
            _vIdToSerialIdDic.Remove(vid);

            _visiblityController.RemoveObject(vid);
            _units.Remove(lln);
            _idToUnitDic.Remove(unit.Id);

            if(_typeToUnitsDic.TryGetValue((int)unit.Type, out var unitsSet))
            {
                unitsSet.Remove(unit);
            }

            // Fires only after all indexes are cleared, so handlers such as RemoveSelectUnit see
            // the unit as already gone.
            OnUnitDetach?.Invoke(unit);
        }

        /// <summary>
        /// Does nothing for a node whose value is null. Otherwise it passes the destroy flag on to
        /// the unit.
        /// </summary>
        private void DoDetachUnit(LinkedListNode<IUnit> node, bool isDestroy)
        {
            var unit = node.Value;
            if (unit == null)
            {
                return;
            }
            unit.Detach(isDestroy);
        }

        private void OnUnitShow(int vId)
        {
            // Object ids with no mapping are ignored. For a mapped id whose unit is no longer
            // registered, the event still fires, with null.
            if(_vIdToSerialIdDic.TryGetValue(vId, out var serialId))
            {
                var unit = GetUnit(serialId);
                if(unit != null)
                {
                    unit.OnVisibilityChange(true);
                }
                OnUnitVisibleChange?.Invoke(unit);
            }
        }

        private void OnUnitHide(int vId)
        {
            if (_vIdToSerialIdDic.TryGetValue(vId, out var serialId))
            {
                var unit = GetUnit(serialId);
                if (unit != null)
                {
                    unit.OnVisibilityChange(false);
                }
                OnUnitVisibleChange?.Invoke(unit);
            }
        }

        /// <summary>
        /// Forwards the controller's area events unchanged to OnAreaShow and OnAreaHide.
        /// </summary>
        private void OnVisiblityAreaShow(int areaId, Vector2 position)
        {
            OnAreaShow?.Invoke(areaId, position);
        }

        private void OnVisiblityAreaHide(int areaId, Vector2 position)
        {
            OnAreaHide?.Invoke(areaId, position);
        }

        /// <summary>
        /// Reads each unit's cached IsVisible in attach order rather than asking the visibility
        /// controller.
        /// </summary>
        public void GetVisibleUnits(ref List<IUnit> visibleUnits)
        {
            visibleUnits.Clear();

            var node = _units.First;
            while (node != null)
            {
                if (node.Value.IsVisible)
                {
                    visibleUnits.Add(node.Value);
                }
                node = node.Next;
            }
        }


    }
}
