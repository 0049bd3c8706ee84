/*
 * Drives one spawned prefab instance, or one instance per deliverer, from keyframed tracks during
 * playback. SetAssoicatedData recycles earlier instances, spawns new ones through Playback and
 * hides each root's first child; if that child has not appeared yet, a wait flag makes Evaluate
 * poll until it does, then configures it and its CachedParticleSystems. Evaluate takes the current
 * time in milliseconds, switches emission and activity per instance, then writes position,
 * rotation, scale and material property blocks. ReferenceAgent and GetChildAgent wrap the spawned
 * transforms for referencing, and Reset recycles the instances and clears every runtime cache and
 * wait flag.
 */
using SoldaLix.Data.Keys;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.NodeData;
using SoldaLix.Playback;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.Data.Timelines
{
    /// <summary>
    /// Prefab에 대한 Timeline. 
    /// </summary>
    [Serializable]
    public class TimelinePrefab : Timeline, IReferenceable, IPreloadable
    {
        /// <summary>
        /// Layer handed to the particle cache of the single spawned object when layerMode is not
        /// Node; in Node mode the owning node's layer is used instead.
        /// </summary>
        public int layer = -1;

        /// <summary>
        /// Each track below is stored as an array of zero or one element; an empty array means the
        /// track is absent, and the wrapper properties further down hide that encoding.
        /// </summary>
        [SerializeField]
        private BoolTimelineData[] emitParticle = new BoolTimelineData[0];
        [SerializeField]
        private ReferenceTimelineData[] positionReference = new ReferenceTimelineData[0];
        [SerializeField]
        private XYZTimelineData[] position = new XYZTimelineData[0];
        [SerializeField]
        private RotationReferenceTimelineData[] rotationReference = new RotationReferenceTimelineData[0];
        [SerializeField]
        private XYZTimelineData[] rotation = new XYZTimelineData[0];
        [SerializeField]
        private XYZTimelineData[] scale = new XYZTimelineData[0];


        /// <summary>
        /// Material tracks, unlike the others, may hold any number of entries; every entry is
        /// applied to every renderer of each spawned object.
        /// </summary>
        [SerializeField]
        public MaterialColorTimelineData[] materialColors = new MaterialColorTimelineData[0];

        public PrefabInfo prefabInfo;

        /// <summary>
        /// Name passed to SwitchToParticleProperty on the cached particle systems once a spawned
        /// object's child is set up.
        /// </summary>
        public string particleProperty;

        /// <summary>
        /// When true, each object spawned for a deliverer is parented to that deliverer's
        /// transform; the single spawn path always spawns without a parent.
        /// </summary>
        public bool parenting;

        /// <summary>
        /// Person forces the single-object path in SetAssoicatedData even when deliverers exist.
        /// </summary>
        public TriggerTarget triggerTarget;

        /// <summary>
        /// Delay in milliseconds added per deliverer index, so instance i is evaluated at the
        /// playback time minus this value times i.
        /// </summary>
        public int timeOffsetEachObject;

        public eLayerMode layerMode;

        /// <summary>
        /// Prefab 스폰 요청.
        /// </summary>
        [NonSerialized]
        private Transform[] spawnObjects;
        /// <summary>
        /// Parallel to spawnObjects: entry i belongs to the object spawned for deliverer i, and all
        /// four arrays are sized together in SetAssoicatedData.
        /// </summary>
        [NonSerialized]
        private CachedParticleSystems[] cachedParticleSystems;
        [NonSerialized]
        private bool[] activeStates;
        [NonSerialized]
        private TriState[] emitStates;

        /// <summary>
        /// Prefab이 하나만 스폰 요청됐을 때 사용.
        /// </summary>
        [NonSerialized]
        private Transform spawnObject;
        /// <summary>
        /// Counterparts of the arrays above for the single-object path.
        /// </summary>
        [NonSerialized]
        private CachedParticleSystems cachedParticleSystem;
        [NonSerialized]
        private bool activeState;
        [NonSerialized]
        private TriState emitState;




        /// <summary>
        /// 레퍼런싱을 위해서 Prefab 객체에 대한 Transform을 감싸고 있는 class
        /// </summary>
        [NonSerialized]
        private ReferenceAgent referenceAgent;

        /// <summary>
        /// Prefab의 자식 개체를 참조를 위한 정보를 담는 컨테이너
        /// </summary>
        private Dictionary<string, ReferenceAgent> childAgents;
        
        /// <summary>
        /// Reused buffer for collecting child transforms in GetChildAgent, so repeated lookups do
        /// not allocate a fresh list.
        /// </summary>
        private List<Transform> alloc_getChildList;

        /// <summary>
        /// Set when a spawned root has no child yet; Evaluate then polls each call until the child
        /// exists and its setup has run.
        /// </summary>
        [NonSerialized]
        private bool waitDeliverTransformsChildLoaded = false;
        [NonSerialized]
        private bool waitDeliverPositionChildLoaded = false;

        /// <summary>
        /// Renderers found under each spawned root, cached the first time material tracks are
        /// applied to it; Reset clears it.
        /// </summary>
        [NonSerialized]
        private readonly Dictionary<Transform, Renderer[]> rendererMap = new Dictionary<Transform, Renderer[]>();
        /// <summary>
        /// One property block per renderer, reused every evaluation instead of being allocated per
        /// frame.
        /// </summary>
        [NonSerialized]
        private readonly Dictionary<Renderer, MaterialPropertyBlock> matPropBlocks = new Dictionary<Renderer, MaterialPropertyBlock>();

        /// <summary>
        /// Extends the base set with the binderId of every reference in every key of the x channel
        /// of the position and rotation reference tracks.
        /// </summary>
        public override HashSet<long> RequiredBindingTransformIds
        {
            get
            {
                var retval = base.RequiredBindingTransformIds;
                foreach (var a in positionReference)
                    foreach (var k in a.x)
                        foreach (var r in k.value.References)
                            retval.Add(r.binderId);

                foreach (var a in rotationReference)
                    foreach (var k in a.x)
                        foreach (var r in k.value.References)
                            retval.Add(r.binderId);

                return retval;
            }
        }

        /// <summary>
        /// Spawns one instance through the object pool far from the scene origin and recycles it at
        /// once, so the pool already holds an instance before playback needs it.
        /// </summary>
        public void PreloadAsset()
        {
            var obj = SoldaLixObjectPool.Spawn(prefabInfo, 
            Vector3.one * -8192f, Quaternion.identity,
                null);
            SoldaLixObjectPool.Recycle(obj, false);
        }

        #region Getter Setter Wrapper

        /// <summary>
        /// Getter returns null when the track is absent. The setter creates a one-element array if
        /// needed and stores the value; assigning null replaces the array with an empty one, so
        /// Length 0 remains the only encoding of absent. The five properties below follow the same
        /// pattern.
        /// </summary>
        public BoolTimelineData EmitParticle
        {
            get
            {
                if (emitParticle.Length == 0)
                    return null;
                else
                    return emitParticle[0];
            }
            set
            {
                if (emitParticle.Length == 0)
                    emitParticle = new BoolTimelineData[1];

                emitParticle[0] = value;
                if (value == null)
                    emitParticle = new BoolTimelineData[0];
            }
        }

        public ReferenceTimelineData PositionReference
        {
            get
            {
                if (positionReference.Length == 0)
                    return null;
                else
                    return positionReference[0];
            }
            set
            {
                if (positionReference.Length == 0)
                    positionReference = new ReferenceTimelineData[1];

                positionReference[0] = value;
                if (value == null)
                    positionReference = new ReferenceTimelineData[0];
            }
        }

        public XYZTimelineData Position
        {
            get
            {
                if (position.Length == 0)
                    return null;
                else
                    return position[0];
            }
            set
            {
                if (position.Length == 0)
                    position = new XYZTimelineData[1];

                position[0] = value;
                if (value == null)
                    position = new XYZTimelineData[0];
            }
        }

        public RotationReferenceTimelineData RotationReference
        {
            get
            {
                if (rotationReference.Length == 0)
                    return null;
                else
                    return rotationReference[0];
            }
            set
            {
                if (rotationReference.Length == 0)
                    rotationReference = new RotationReferenceTimelineData[1];

                rotationReference[0] = value;
                if (value == null)
                    rotationReference = new RotationReferenceTimelineData[0];
            }
        }

        public XYZTimelineData Rotation
        {
            get
            {
                if (rotation.Length == 0)
                    return null;
                else
                    return rotation[0];
            }
            set
            {
                if (rotation.Length == 0)
                    rotation = new XYZTimelineData[1];

                rotation[0] = value;
                if (value == null)
                    rotation = new XYZTimelineData[0];
            }
        }

        public XYZTimelineData Scale
        {
            get
            {
                if (scale.Length == 0)
                    return null;
                else
                    return scale[0];
            }
            set
            {
                if (scale.Length == 0)
                    scale = new XYZTimelineData[1];

                scale[0] = value;
                if (value == null)
                    scale = new XYZTimelineData[0];
            }
        }

        #endregion

        /// <summary>
        /// Editor-only access: the getter returns a new list, so editing it changes nothing until
        /// the list is assigned back, and the setter copies the list into a fresh array.
        /// </summary>
        public List<MaterialColorTimelineData> MaterialColorsWrapper
        {
            get
            {
                DebugUtil.EditorCallOnlyTest();

                return new List<MaterialColorTimelineData>(materialColors);
            }
            set
            {
                DebugUtil.EditorCallOnlyTest();

                materialColors = value.ToArray();
            }
        }

        /// <summary>
        /// MemberwiseClone leaves both objects sharing every array and runtime reference, so the
        /// clone's agents and spawned objects are cleared to stop it driving the original's
        /// instances. Only a deep clone gets its own copies of the track arrays; a shallow clone
        /// still shares them.
        /// </summary>
        public override Timeline Clone(bool deepClone)
        {
            var tmp = (TimelinePrefab)MemberwiseClone();
            tmp.referenceAgent = null;
            // childAgents is still the original's dictionary after MemberwiseClone, so the clone
            // drops it and builds its own cache.
            tmp.childAgents = null;
            tmp.spawnObject = null;
            tmp.spawnObjects = null;

            if (deepClone)
            {
                tmp.emitParticle = BoolTimelineData.CloneArray(emitParticle, deepClone);

                // reference
                tmp.positionReference = ReferenceTimelineData.CloneArray(positionReference, deepClone);
                tmp.position = XYZTimelineData.CloneArray(position, deepClone);
                tmp.rotationReference = RotationReferenceTimelineData.CloneArray(rotationReference, deepClone);
                tmp.rotation = XYZTimelineData.CloneArray(rotation, deepClone);
                tmp.scale = XYZTimelineData.CloneArray(scale, deepClone);

                tmp.materialColors = MaterialColorTimelineData.CloneArray(materialColors, deepClone);
            }

            return tmp;
        }

        /// <summary>
        /// Besides the base data, only the single position and rotation reference tracks hold node
        /// ids, and each one present is remapped from oldId to newId.
        /// </summary>
        public override void NodeIdReconnector(int oldId, int newId)
        {
            base.NodeIdReconnector(oldId, newId);
            if (PositionReference != null)
            {
                PositionReference.NodeIdReconnector(oldId, newId);
            }

            if (RotationReference != null)
            {
                RotationReference.NodeIdReconnector(oldId, newId);
            }
        }

        /// <summary>
        /// Same forwarding as NodeIdReconnector, for timeline ids in the reference tracks.
        /// </summary>
        public override void TimelineIdReconnector(int oldId, int newId)
        {
            base.TimelineIdReconnector(oldId, newId);

            if (PositionReference != null)
            {
                PositionReference.TimelineIdReconnector(oldId, newId);
            }

            if (RotationReference != null)
            {
                RotationReference.TimelineIdReconnector(oldId, newId);
            }
        }

        /// <summary>
        /// The callback decides the replacement; its result is stored as is, null included.
        /// </summary>
        public override void ReconnectPrefabInfo(Func<PrefabInfo, PrefabInfo> onReconnecting)
        {
            prefabInfo = onReconnecting(prefabInfo);
        }

        /// <summary>
        /// Prefab에 대한 Reference객체를 제공해주는 Property.
        /// </summary>
        public ReferenceAgent ReferenceAgent
        {
            // Built lazily on first access and then cached until SetAssoicatedData or Reset clears
            // it. A single spawned object is preferred; otherwise one element of spawnObjects is
            // wrapped directly and several are averaged. When nothing has been spawned it returns
            // null and caches nothing, so a later call can still build it.
            get
            {
                if (referenceAgent == null)
                {
                    if (spawnObject != null)
                    {
                        referenceAgent = new ReferenceAgent();
                        referenceAgent.Set(spawnObject);
                    }
                    else if (spawnObjects != null && spawnObjects.Length > 0)
                    {
                        referenceAgent = new ReferenceAgent();
                        if (spawnObjects.Length == 1)
                            referenceAgent.Set(spawnObjects[0]);
                        else
                            referenceAgent.SetAverage(spawnObjects);
                    }
                }
                return referenceAgent;
            }
        }

        /// <summary>
        /// 사용자가 만든 Prefab의 자식을 참조하기 위해서 사용
        /// </summary>
        /// <param name="childName"></param>
        /// <returns></returns>
        public ReferenceAgent GetChildAgent(string childName)
        {
            if (childAgents == null)
                childAgents = new Dictionary<string, ReferenceAgent>();

            if (!childAgents.TryGetValue(childName, out ReferenceAgent referenceAgent))
            {
                referenceAgent = new ReferenceAgent();
                if (spawnObject != null && spawnObject.childCount > 0)
                {
                    var cachedPs = spawnObject.GetChild(0).GetComponent<CachedParticleSystems>();
                    if (cachedPs != null)
                    {
                        var child = cachedPs.GetChild(childName);
                        referenceAgent.Set(child);
                    }
                }
                else if (spawnObjects != null && spawnObjects.Length > 0)
                {
                    if (spawnObjects.Length == 1)
                    {
                        if (spawnObjects[0] != null)
                        {
                            if (spawnObjects[0].childCount > 0)
                            {
                                var cachedPs = spawnObjects[0].GetChild(0).GetComponent<CachedParticleSystems>();
                                if (cachedPs != null)
                                {
                                    var child = cachedPs.GetChild(childName);
                                    referenceAgent.Set(child);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With several spawned objects, nulls, roots without a child, and objects
                        // whose lookup finds nothing are skipped. The agent averages whatever was
                        // found, an empty array included when none match.
                        if (alloc_getChildList == null)
                            alloc_getChildList = new List<Transform>();

                        alloc_getChildList.Clear();
                        foreach (var one in spawnObjects)
                        {
                            if (one == null)
                                continue;
                            if (one.childCount == 0)
                                continue;
                            var cachedPs = one.GetChild(0).GetComponent<CachedParticleSystems>();
                            if (cachedPs != null)
                            {
                                var child = cachedPs.GetChild(childName);
                                if (child != null)
                                {
                                    alloc_getChildList.Add(child);
                                }
                            }
                        }
                        referenceAgent.SetAverage(alloc_getChildList.ToArray());
                    }
                }


                childAgents.Add(childName, referenceAgent);
            }

            return referenceAgent;
        }

        /// <summary>
        /// Chooses a mode: without deliverers, or when the trigger targets Person, one object is
        /// spawned; otherwise one object per deliverer. In both modes the previous instances are
        /// recycled with StopEmittingAndClear and the per-object states are reset before spawning,
        /// so Evaluate sees fresh activation and emission changes.
        /// </summary>
        public override void SetAssoicatedData(IGrapePlayback playback, NodeTimelines node)
        {
            base.SetAssoicatedData(playback, node);
            if (RefAgentDelivers == null || triggerTarget == TriggerTarget.Person)
            {
                Playback.RecycleObject(spawnObject, eGrapeStopBehavior.StopEmittingAndClear);
                activeState = false;
                emitState = default(TriState);

                spawnObject = CreateObjectWithDeliverPosition();   // null 테스트도 포함
            }
            else
            {
                // Arrays are sized to at least DeliverCount, and the previous contents are
                // recycled before every entry is cleared, so no slot points at an object now back
                // in the pool.
                ArrayUtil.CreateOrResizeIfLess(ref spawnObjects, DeliverCount);
                ArrayUtil.CreateOrResizeIfLess(ref cachedParticleSystems, DeliverCount);
                ArrayUtil.CreateOrResizeIfLess(ref activeStates, DeliverCount);
                ArrayUtil.CreateOrResizeIfLess(ref emitStates, DeliverCount);

                Playback.RecycleObjects(spawnObjects, eGrapeStopBehavior.StopEmittingAndClear);
                for (int i = 0; i < spawnObjects.Length; ++i)
                    spawnObjects[i] = null;
                for (int i = 0; i < cachedParticleSystems.Length; ++i)
                    cachedParticleSystems[i] = null;
                for (int i = 0; i < activeStates.Length; ++i)
                    activeStates[i] = false;
                for (int i = 0; i < emitStates.Length; ++i)
                    emitStates[i] = default(TriState);

                CreateObjectsWithDeliverTransforms();             // null 테스트도 포함
            }

            // Dropped so the next ReferenceAgent access rebuilds the agent around the newly
            // spawned objects.
            referenceAgent = null;
        }

        /// <summary>
        /// 현재 Time에 따라서 Prefab 인스턴스를 설정
        /// </summary>
        public override void Evaluate(int milliseconds)
        {
            // Late-loading children are checked first, so an object whose child appears this call
            // is set up before activity is evaluated.
            if (waitDeliverTransformsChildLoaded)
            {
                waitDeliverTransformsChildLoaded = !WaitDeliverTransformsChildLoaded();
            }
            if (waitDeliverPositionChildLoaded)
            {
                waitDeliverPositionChildLoaded = !WaitDeliverPositionChildLoaded();
            }

            // The multi-object path runs whenever the array exists; entries that are null, such as
            // deliverers without an agent, are skipped.
            if (spawnObjects != null)
            {
                for (int i = 0; i < DeliverCount; ++i)
                {
                    if (spawnObjects[i] == null)
                        continue;

                    var cachedPs = cachedParticleSystems[i];
                    var objAgent = RefAgentDelivers[i];

                    // Staggers the instances: with an offset of 100 and playback at 1000 ms,
                    // instance 2 is evaluated at 800 ms for emission, activity and transform
                    // alike.
                    int tmpTime = milliseconds - timeOffsetEachObject * i;
                    bool tmpEmit = GetValueOfTimelineData(BeginTime, EmitParticle, tmpTime, true);
                    // SetEmission is called only when the evaluated value differs from the stored
                    // state, so particle emission is not reset every frame.
                    if ((emitStates[i] != tmpEmit))
                    {
                        emitStates[i] = (TriState)tmpEmit;
                        if (cachedPs)
                            cachedPs.SetEmission(tmpEmit);
                    }

                    bool active = IsInActiveRange(tmpTime);
                    bool activeChanged = false;
                    // While fast-forwarding the branch runs on every call even without a change,
                    // reapplying the child's active state and setting the particle time to the
                    // time elapsed since BeginTime.
                    if ((activeStates[i] != active) || SoldaLixCoroutineManager.IsFastingForward)
                    {
                        activeStates[i] = active;
                        if (spawnObjects[i].childCount > 0)
                        {
                            spawnObjects[i].GetChild(0).gameObject.SetActive(active);
                            if (SoldaLixCoroutineManager.IsFastingForward)
                            {
                                // Example: BeginTime 500 and instance time 1500 give 1000 ms,
                                // passed through ToSeconds; at or before the begin time the
                                // particle time is left alone.
                                int relativeTime = tmpTime - BeginTime;
                                if (relativeTime > 0 && cachedPs)
                                    cachedPs.SetTime(ToSeconds(relativeTime));
                            }
                        }

                        // Only on becoming active are the reference tracks given CacheLocationInfo
                        // for this index, before the transform is evaluated below.
                        if (active)
                        {
                            activeChanged = true;
                            CacheLocationInfo(PositionReference, objAgent, i);
                            CacheLocationInfo(RotationReference, objAgent, i);
                        }
                    }

                    if (active)
                        Evaluate(objAgent, spawnObjects[i], tmpTime, i);

                    // Runs once for every instance that became active in this call, refreshing the
                    // shared agent that wraps all spawned objects.
                    if (activeChanged)
                        ReferenceAgent.ReloadReference();
                }
            }
            else
            {
                if (spawnObject)
                {
                    bool tmpEmit = GetValueOfTimelineData(BeginTime, EmitParticle, milliseconds, true);
                    if ((emitState != tmpEmit))
                    {
                        emitState = (TriState)tmpEmit;
                        if (cachedParticleSystem)
                            cachedParticleSystem.SetEmission(tmpEmit);
                    }

                    // The single path tests the inclusive range BeginTime to EndTime directly,
                    // whereas the multi path asks IsInActiveRange with the offset time.
                    bool active = milliseconds >= (BeginTime) && milliseconds <= EndTime;
                    bool activeChanged = false;

                    if ((activeState != active) || SoldaLixCoroutineManager.IsFastingForward)
                    {
                        activeState = active;
                        if (spawnObject.childCount > 0)
                        {
                            spawnObject.GetChild(0).gameObject.SetActive(active);
                            if (SoldaLixCoroutineManager.IsFastingForward)
                            {
                                int relativeTime = milliseconds - BeginTime;
                                if (relativeTime > 0 && cachedParticleSystem)
                                    cachedParticleSystem.SetTime(ToSeconds(relativeTime));
                            }
                        }

                        if (active)
                        {
                            activeChanged = true;
                            // The single object has no deliverer agent, so index 0 and a null
                            // agent are used, as in the Evaluate call below.
                            CacheLocationInfo(PositionReference, null, 0);
                            CacheLocationInfo(RotationReference, null, 0);
                        }
                    }

                    if (active)
                        Evaluate(null, spawnObject, milliseconds, 0);

                    if (activeChanged)
                        ReferenceAgent.ReloadReference();
                }
            }
        }

        /// <summary>
        /// Writes the evaluated transform and material values to one spawned root; id selects the
        /// per-instance animation through GetAnimateID.
        /// </summary>
        private void Evaluate(ReferenceAgent deliverTransformAgent, Transform spawnObj, int milliseconds, int id)
        {
            if (spawnObj == null)
                return;

            GetTRS(spawnObj, deliverTransformAgent, milliseconds, out Vector3 posVal, out Quaternion rotVal, out Vector3 scaleVal, GetAnimateID(id), true);

            // Position and rotation are set together only when both have a source and the rotation
            // is not identity; an identity rotation drops to the position-only branch, leaving the
            // current rotation untouched.
            if (((Position != null || PositionReference != null) && (Rotation != null || RotationReference != null))
                && rotVal != Quaternion.identity)
                spawnObj.SetPositionAndRotation(posVal, rotVal);
            else if (Position != null || PositionReference != null)
                spawnObj.position = posVal;
            else if (Rotation != null || RotationReference != null)
            {
                if (rotVal != Quaternion.identity)  // NaN !=NaN은 true이므로 Identity와 같은 결과
                    spawnObj.rotation = rotVal;
            }

            // Scale is written only when a scale track exists, so a prefab's own scale is kept
            // otherwise.
            if (Scale != null)
                spawnObj.localScale = scaleVal;

            // Renderers are gathered once per spawned root. GetPropertyBlock reads the block back
            // first so values set elsewhere survive, every material track then overwrites its
            // property, and SetPropertyBlock writes the block once per renderer.
            if (materialColors.Length > 0)
            {
                if (rendererMap.ContainsKey(spawnObj) == false)
                {
                    var rends = spawnObj.GetComponentsInChildren<Renderer>();
                    rendererMap.Add(spawnObj, rends);
                }

                var rendererList = rendererMap[spawnObj];

                foreach (var renderer in rendererList)
                {
                    if (matPropBlocks.ContainsKey(renderer) == false)
                    {
                        matPropBlocks.Add(renderer, new MaterialPropertyBlock());
                    }
                    var matPropBlock = matPropBlocks[renderer];
                    renderer.GetPropertyBlock(matPropBlock);

                    for (int i = 0; i < materialColors.Length; i++)
                    {
                        var materialColor = materialColors[i];
                        switch (materialColor.propertyType)
                        {
                            case MaterialColorTimelineData.PropertyType.Color:
                                {
                                    // Tracks are evaluated relative to BeginTime: playback at 1200
                                    // ms with BeginTime 200 samples the track at 1000 ms.
                                    var color = materialColor.EvaluateColor(milliseconds - BeginTime);
                                    matPropBlock.SetColor(materialColor.materialPropertyName, color);
                                }
                                break;
                            case MaterialColorTimelineData.PropertyType.Vector:
                                {
                                    // Vector properties are stored through SetVector, without
                                    // colour space conversion.
                                    var color = materialColor.Evaluate(milliseconds - BeginTime, 0);
                                    matPropBlock.SetVector(materialColor.materialPropertyName, color);
                                }
                                break;
                            case MaterialColorTimelineData.PropertyType.Float:
                                {
                                    // Floats use the same relative time as the colour and vector
                                    // cases.
                                    var value = materialColor.EvaluateFloat(milliseconds - BeginTime);
                                    matPropBlock.SetFloat(materialColor.materialPropertyName, value);
                                }
                                break;
                        }
                    }
                    renderer.SetPropertyBlock(matPropBlock);
                }
            }
        }

        /// <summary>
        /// Timeline의 Evaluate를 하기 전에 초기화해야 할 객체들을 처리한다
        /// </summary>
        public override void Reset()
        {
            // With the null-conditional call, Node.StopBehavior is read only when Playback exists.
            Playback?.RecycleObjects(spawnObjects, Node.StopBehavior);
            Playback?.RecycleObject(spawnObject, Node.StopBehavior);

            // Curve evaluation state is reset so the next playback starts the position, rotation
            // and scale curves from the beginning.
            Position?.ResetEvaluateCurve();
            Rotation?.ResetEvaluateCurve();
            Scale?.ResetEvaluateCurve();

            // Cached renderers and blocks belonged to the recycled objects and would otherwise
            // keep them referenced.
            rendererMap.Clear();
            matPropBlocks.Clear();

            // The arrays themselves are kept and only their entries cleared; SetAssoicatedData
            // resizes and reuses them.
            if (null != spawnObjects)
            {
                for (int i = 0; i < spawnObjects.Length; ++i)
                    spawnObjects[i] = null;
            }
            spawnObject = null;
            cachedParticleSystem = null;
            referenceAgent = null;
            childAgents?.Clear();
            // Clearing the wait flags stops Evaluate polling objects that were just recycled.
            waitDeliverTransformsChildLoaded = false;
            waitDeliverPositionChildLoaded = false;
            base.Reset();
        }

        #region Private Functions

        /// <summary>
        /// For each deliverer with an agent, TRS is evaluated at time 0 without caching location
        /// info and the prefab is spawned there. Deliverers without an agent keep a null slot that
        /// Evaluate skips.
        /// </summary>
        private void CreateObjectsWithDeliverTransforms()
        {
            for (int i = 0; i < DeliverCount; ++i)
            {
                if (RefAgentDelivers[i] == null)
                {
                    spawnObjects[i] = null;
                    continue;
                }

                // No transform is passed yet, so the deliverer position falls back to the
                // evaluated track position inside GetTRS.
                GetTRS(null, RefAgentDelivers[i], 0, out Vector3 posVal, out Quaternion rotVal, out Vector3 scaleVal, GetAnimateID(i), false);

                var tmpObj = Playback.SpawnObject(prefabInfo, posVal, rotVal, parenting ? DeliverTransforms[i] : null);
                if (tmpObj)
                {
                    // A root without a child is stored too; its child is set up once it loads.
                    spawnObjects[i] = tmpObj;
                    if (tmpObj.childCount > 0)
                    {
                        // The visible child starts hidden; SetupDeliverTransformsChild or Evaluate
                        // decides when it becomes active.
                        tmpObj.GetChild(0).gameObject.SetActive(false);
                    }

                    if (Scale != null)
                        spawnObjects[i].localScale = scaleVal;
                }
            }

            // If any spawned root still lacks its child, Evaluate keeps polling through
            // WaitDeliverTransformsChildLoaded.
            if (SetupDeliverTransformsChild() == false)
                waitDeliverTransformsChildLoaded = true;
        }
        /// <summary>
        /// Configures every child already present and returns true only when each non-null root has
        /// one. Example: three roots, two with a child, counts 3 against 2 and returns false, yet
        /// those two children are already set up.
        /// </summary>
        private bool SetupDeliverTransformsChild()
        {
            int childCountTruthCheck = 0;
            int childCount = 0;
            for (int i = 0; i < spawnObjects.Length; ++i)
            {
                var spawnObj = spawnObjects[i];
                if (!spawnObj)
                    continue;

                ++childCountTruthCheck;

                if (spawnObj.childCount > 0)
                {
                    ++childCount;
                    var child = spawnObj.GetChild(0);
                    // The child starts active when the track begins at time 0 or its range has
                    // already begun; otherwise Evaluate activates it when its range begins.
                    child.gameObject.SetActive(BeginTime == 0 || activeStates[i]);

                    cachedParticleSystems[i] = child.GetComponent<CachedParticleSystems>();
                    cachedParticleSystems[i]?.SwitchToParticleProperty(particleProperty);
                }
            }

            return childCountTruthCheck == childCount;
        }
        /// <summary>
        /// Returns false as soon as any live root still has no child; once all have one, setup runs
        /// again over every object and true tells Evaluate to stop polling.
        /// </summary>
        private bool WaitDeliverTransformsChildLoaded()
        {
            for (int i = 0; i < spawnObjects.Length; ++i)
            {
                var spawnObj = spawnObjects[i];
                if (!spawnObj)
                    continue;
                if (spawnObj.childCount == 0)
                {
                    return false;
                }
            }

            SetupDeliverTransformsChild();
            return true;
        }

        /// <summary>
        /// Single-object counterpart of SetupDeliverTransformsChild, which additionally sets the
        /// particle layer; it returns false when there is no object or it has no child yet.
        /// </summary>
        private bool SetupDeliverPositionChild()
        {
            if (spawnObject && spawnObject.childCount > 0)
            {
                var child = spawnObject.GetChild(0);
                child.gameObject.SetActive(BeginTime == 0 || activeState);

                cachedParticleSystem = child.GetComponent<CachedParticleSystems>();
                cachedParticleSystem?.SetLayer(layerMode == SoldaLix.Playback.eLayerMode.Node ? this.Node.layer : layer);
                cachedParticleSystem?.SwitchToParticleProperty(particleProperty);

                return true;
            }
            return false;
        }
        /// <summary>
        /// Also returns true when no object is held, so the wait flag is cleared instead of polling
        /// forever.
        /// </summary>
        private bool WaitDeliverPositionChildLoaded()
        {
            if (spawnObject && spawnObject.childCount == 0)
                return false;

            SetupDeliverPositionChild();
            return true;
        }

        /// <summary>
        /// Prefab을 스폰 요청한다. 만약 DeliverPosition이 null이라면 position값으로 객체를 생성하고 , DeliverPosition 존재하면, 그 객체의 위치정보를 조합해서 생성
        /// </summary>
        private Transform CreateObjectWithDeliverPosition()
        {
            // Evaluated at time 0 with no transform and no agent, so reference tracks are
            // interpolated around the plain track position.
            GetTRS(null, null, 0, out Vector3 posVal, out Quaternion rotVal, out Vector3 scaleVal, 0, false);

            var tmpObj = Playback.SpawnObject(prefabInfo, posVal, rotVal, null);
            if (tmpObj)
            {
                if (tmpObj.childCount > 0)
                {
                    tmpObj.GetChild(0).gameObject.SetActive(false);
                }

                if (Scale != null)
                    tmpObj.localScale = scaleVal;
            }

            // A false result sets the wait flag so Evaluate retries setup until the child exists.
            if (SetupDeliverPositionChild() == false)
                waitDeliverPositionChildLoaded = true;

            return tmpObj;
        }

        /// <summary>
        /// 현재 Time에 대한 TRS(Translation, Rotation, Scale)값을 반환 
        /// </summary>
        /// <param name="objTransform"></param>
        /// <param name="milliseconds"></param>
        /// <param name="pos"></param>
        /// <param name="rot"></param>
        /// <param name="scale"></param>
        private void GetTRS(Transform objTransform, ReferenceAgent deliverTransformAgent, int milliseconds,
            out Vector3 pos, out Quaternion rot, out Vector3 scale, int id, bool cacheLocation)
        {
            // Each track defaults when absent: position zero, rotation identity, scale one.
            // Position is resolved through its reference first, because the rotation reference is
            // interpolated using that resolved position.
            int tmpTime = time;
            ReferenceInfo posRefInfo = GetRefValueOfTimelineData(tmpTime, PositionReference, milliseconds);
            RotationReferenceInfo rotRefInfo = GetRefValueOfTimelineData(tmpTime, RotationReference, milliseconds);

            pos = Position == null ? Vector3.zero : GetValueOfTimelineData(tmpTime, Position, milliseconds, Vector3.zero, id);
            rot = Rotation == null ? Quaternion.Euler(0, 0, 0) : Quaternion.Euler(GetValueOfTimelineData(tmpTime, Rotation, milliseconds, Vector3.zero, id));
            scale = Scale == null ? Vector3.one : GetValueOfTimelineData(tmpTime, Scale, milliseconds, Vector3.one, id);

            //핵심 로직 구간 시작
            Vector3 delivererPos = objTransform == null ? pos : objTransform.position;
            Quaternion delivererRot = (objTransform == null) ? Quaternion.Euler(0, 0, 0) : objTransform.rotation;


            if (PositionReference != null)
            {
                pos = GetInterpolatedPositionByReferenceInfo(new SoldaLix.Playback.RelativeDirection(objTransform), delivererPos,
                   posRefInfo, pos, deliverTransformAgent, id, cacheLocation);
            }
            if (RotationReference != null)
            {
                rot = GetInterpolatedRotationByReferenceInfo(delivererRot, delivererPos,
                   pos, rotRefInfo, rot, deliverTransformAgent, id, cacheLocation);
            }
            //핵심 로직 구간 끝
        }
        #endregion
    }
}
