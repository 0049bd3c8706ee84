/*
 * Runs a node that plays a set of timelines against shared playback data. The serialized
 * timelineComponents hold the authoring data. Start reads inputs from linked getter nodes and
 * delivered data, clones each enabled timeline into runtimeTimelines, and sorts the clones so that
 * a timeline named by another's earliest position key comes first. It then gives each clone the
 * shared TimelineRuntimeData and this node, and starts it. Update evaluates the clones each frame
 * until the longest duration has passed, and Ended or Reset winds them down; a timeline that
 * throws in SetAssoicatedData, Evaluate, Ended or Reset is logged and disabled while the others
 * keep running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaLix.Data;
using SoldaLix.Data.Keys;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.Data.Timelines;
using SoldaLix.DataComponent;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    /// <summary>
    ///     時間軸節點
    /// </summary>
    [Serializable]
    public sealed class NodeTimelines : Node, IPreloadable
    {
        public enum TimelineInterfaceType
        {
            AssetObject,
            DataComponent
        }

        public enum PreviousNodeInputType
        {
            Transform,
            Position
        }

        /// <summary>
        /// Getter links whose outputs become one reference agent per linked node in Start; every
        /// linked node is read, not only the first.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot otherTransformNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Getter link for a single fallback position; Start reads only its first linked node.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot anotherPositionNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Getter link for a single fallback rotation; Start reads only its first linked node, like
        /// the position link.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)] public NodeBlot anotherRotationNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Authoring timelines as serialized; GrapeTimelines hands out this same array, so sorting
        /// GrapeTimelines reorders this field in place.
        /// </summary>
        public TimelineComponent[] timelineComponents = new TimelineComponent[0];
        public int layer = -1;

        /// <summary>
        /// Per-run clones, one slot per authoring entry, built in Start. A slot stays null when its
        /// authoring entry is null or disabled, and the sort in Start moves those nulls to the
        /// front.
        /// </summary>
        [NonSerialized]
        public Timeline[] runtimeTimelines;
        /// <summary>
        /// Reused buffer returned by Timelines, so callers receive the same list instance each time
        /// and its contents are rebuilt on every get.
        /// </summary>
        [NonSerialized]
        private readonly List<Timeline> m_Timelines = new List<Timeline>();

        /// <summary>
        /// Fallback position from anotherPositionNode. It keeps its previous value (zero at first)
        /// when the linked output matches no handled type.
        /// </summary>
        [NonSerialized]
        private Vector3 associatedAnotherPosition = Vector3.zero;

        /// <summary>
        /// Fallback rotation from anotherRotationNode; it starts as identity and, like the
        /// position, keeps its last value when nothing usable is read.
        /// </summary>
        [NonSerialized]
        private Quaternion associatedAnotherRotation = Quaternion.Euler(0, 0, 0);

        /// <summary>
        /// Agents keyed by the id of the source node. They persist across runs, so a later Start
        /// updates an agent in place instead of adding a second one.
        /// </summary>
        [NonSerialized]
        private readonly Dictionary<int, ReferenceAgent> associatedOtherTransforms = new Dictionary<int, ReferenceAgent>();

        /// <summary>
        /// Runtime clones that implement IReferenceable, keyed by timeline id; the first clone with
        /// a given id wins.
        /// </summary>
        [NonSerialized]
        private readonly Dictionary<int, IReferenceable> referenceables = new Dictionary<int, IReferenceable>();
        /// <summary>
        /// Longest duration of the runtime clones, in the same unit as TimeLocal; zero or less
        /// makes Update finish at once.
        /// </summary>
        [NonSerialized]
        private float maxDuration;

        /// <summary>
        /// Forwards preloading to each timeline's data that is preloadable, skipping null entries.
        /// </summary>
        public void PreloadAsset()
        {
            foreach (IGrapeTimeline grapeTimeline in GrapeTimelines)
                if (grapeTimeline != null && grapeTimeline.Data is IPreloadable preloadable)
                    preloadable.PreloadAsset();
        }
        
        /// <summary>
        /// Evaluated every frame, since Update advances all timelines from the node's local time.
        /// </summary>
        public override eUpdateType UpdateType => eUpdateType.UpdateEveryFrames;

        /// <summary>
        ///     時間軸資料。
        /// </summary>
        public IGrapeTimeline[] GrapeTimelines
        {
            // Duplicates are only reported, with the player's asset as the log context; the array
            // is returned unchanged, duplicates included.
            get
            {
                HashSet<TimelineComponent> comps = new HashSet<TimelineComponent>();
                for (int i = 0; i < timelineComponents.Length; i++)
                {
                    if (!comps.Contains(timelineComponents[i]))
                        comps.Add(timelineComponents[i]);
                    else
                    {
                        if (Playback is SoldaLixPlayer fxgrp)
                            Debug.LogError(
                                "偵測到重複的 Timeline 佔用多個陣列欄位，請打開 SoldaLix Editor 重新儲存檔案。",
                                fxgrp.asset as UnityEngine.Object);
                        else if (Playback is NodeSubPlayer subPlayer) Debug.LogError(
                            "偵測到重複的 Timeline 佔用多個陣列欄位，請打開 SoldaLix Editor 重新儲存檔案。", subPlayer.asset);
                    }
                }

                // Returns the serialized array itself, not a copy, so changes to the returned
                // array change the node.
                var timelines = timelineComponents;
                return timelines;
            }
        }

        /// <summary>
        ///     取得時間軸組列表。
        /// </summary>
        public List<Timeline> Timelines
        {
            // Rebuilds the list from the authoring data on every access, sorts it by order, then
            // renumbers order as 0..n-1 so it has no gaps. For example, orders 3, 7, 9 become 0,
            // 1, 2. The authoring array is then re-sorted to match.
            get
            {
                if (!Application.isEditor)
                    UnityEngine.Debug.LogWarning(
                        $"{nameof(SoldaLix)}.{nameof(NodeData)}.{nameof(NodeTimelines)}.{nameof(Timelines)}這個成員（欄位、屬性、方法等）僅提供Editor使用！");
                // Skipping null entries here means null components never receive an order number.
                m_Timelines.Clear();
                foreach (IGrapeTimeline timeline in GrapeTimelines)
                    if (timeline != null)
                        m_Timelines.Add(timeline.Data);
                m_Timelines.Sort(new SortByOrderTimelineComaparer());
                for (int i = 0; i < m_Timelines.Count; i++) m_Timelines[i].order = i;
                // Sorts timelineComponents in place, because GrapeTimelines returns that array.
                Array.Sort(GrapeTimelines, new SortByOrderIGrapeTimelineComaparer());
                return m_Timelines;
            }
        }

        /// <summary>
        ///     依照時間軸的播放時間排序時間軸陣列
        /// </summary>
        public void SortTimelinesByTime()
        {
            // Sorts by play time, then re-sorts the authoring array to follow the order values the
            // time sort produced.
            if (!Application.isEditor)
                UnityEngine.Debug.LogWarning(
                    $"{nameof(SoldaLix)}.{nameof(NodeData)}.{nameof(NodeTimelines)}.{nameof(SortTimelinesByTime)}()這個成員（欄位、屬性、方法等）僅提供Editor使用！");
            // The Timelines getter renumbers order before the time sort runs, so the sort starts
            // from a gap-free numbering.
            Timeline.SortByTime(Timelines);
            Array.Sort(GrapeTimelines, new SortByOrderIGrapeTimelineComaparer());
        }

        /// <summary>
        /// Fraction of the longest timeline that has played. For example, a TimeLocal of 1.5
        /// against a maxDuration of 3 gives 0.5. A zero duration reports 1, meaning complete, and
        /// avoids dividing by zero.
        /// </summary>
        public override float Progress
        {
            get {
                if (maxDuration != 0)
                    return TimeLocal / maxDuration;
                return 1f;
            }
            // Progress is derived from time, so assignments are ignored.
            protected set { }
        }

        /// <summary>
        /// Adds the three getter links after the base blots, so the editor and graph see them as
        /// inputs of this node.
        /// </summary>
        public override List<NodeBlot> Blots
        {
            get
            {
                var blots = base.Blots;
                const string anotherTransformKey = nameof(otherTransformNode);
                const string anotherPositionlKey = nameof(anotherPositionNode);
                const string anotherRotationKey = nameof(anotherRotationNode);
                SetNodeBlotTypeAttribute(anotherTransformKey);
                SetNodeBlotTypeAttribute(anotherPositionlKey);
                SetNodeBlotTypeAttribute(anotherRotationKey);
                blots.Add(otherTransformNode);
                blots.Add(anotherPositionNode);
                blots.Add(anotherRotationNode);
                return blots;
            }
        }

        /// <summary>
        /// Goes through the Timelines getter, which also re-sorts and renumbers the authoring
        /// timelines before each one remaps the id.
        /// </summary>
        public override void NodeIdReconnector(int oldId, int newId)
        {
            base.NodeIdReconnector(oldId, newId);
            Timelines.ForEach(tl => tl.NodeIdReconnector(oldId, newId));
        }

        /// <summary>
        /// Gives the clone its own copies of the three links and a new components array. The array
        /// holds the same component references, so the timelines themselves are shared with the
        /// source node.
        /// </summary>
        protected override void
            DeepCloneReferenceTypeFields(object clonedObject)
        {
            var nodeTimelines = (NodeTimelines) clonedObject;
            nodeTimelines.otherTransformNode = new NodeBlot(otherTransformNode);
            nodeTimelines.anotherPositionNode = new NodeBlot(anotherPositionNode);
            nodeTimelines.anotherRotationNode = new NodeBlot(anotherRotationNode);
            nodeTimelines.timelineComponents = timelineComponents.ToList().ToArray();
        }

        /// <summary>
        /// Transforms taken from delivered data when that data is not positions; it is cleared
        /// whenever positions are delivered.
        /// </summary>
        [NonSerialized]
        private Transform[] associatedDeliverTransforms;
        /// <summary>
        /// Positions from delivered data, resized to match the count delivered on each run.
        /// </summary>
        [NonSerialized]
        private Vector3[] associatedDeliverPosition;
        /// <summary>
        /// Shared per-node data that every runtime clone reads; it is created once and reset at the
        /// end of each run.
        /// </summary>
        [NonSerialized]
        private TimelineRuntimeData runtimeData;

        internal TimelineRuntimeData RuntimeData => runtimeData;
        
        /// <summary>
        /// Order matters here: all associated inputs are gathered first, then clones are built and
        /// sorted, then data is handed over, and only then is each timeline started. Each
        /// timeline's SetAssoicatedData call therefore sees fully populated runtimeData.
        /// </summary>
        protected override void Start()
        {
            // Each linked node found contributes one agent. A Transform array uses only its first
            // element, while ValueHolder and Vector3 collections are averaged to one point.
            // Vector3[] is tested before IList<Vector3> because arrays also implement that
            // interface.
            if (otherTransformNode.Count > 0)
                for (int i = 0; i < otherTransformNode.Count; i++)
                    if (Playback.TryGetNode(this, otherTransformNode[i], out var node))
                    {
                        var obj = node.GetOutputData(this);
                        if (obj != null)
                        {
                            // Looked up once so that both the update path and the add path below
                            // share the result.
                            bool has = associatedOtherTransforms.TryGetValue(node.id, out var agent);
                            if (obj is Transform[] trs && trs.Length > 0)
                            {
                                if (has)
                                    agent.Set(trs[0]);
                                else
                                    associatedOtherTransforms.Add(node.id, new ReferenceAgent(trs[0]));
                            }      
                            else if (obj is Transform tr)
                            {
                                if (has)
                                    agent.Set(tr);
                                else
                                    associatedOtherTransforms.Add(node.id, new ReferenceAgent(tr));
                            }

                            else if (obj is ValueHolder[] vhs && vhs.Length > 0)
                            {
                                // Averaging turns several positions into one; for example, (0,0,0)
                                // and (2,0,0) give an agent at (1,0,0).
                                if (has)
                                    agent.Set(AverageUtil.Average(vhs));
                                else
                                    associatedOtherTransforms.Add(node.id, new ReferenceAgent(AverageUtil.Average(vhs)));
                            } 
                            else if (obj is Vector3[] vec3s && vec3s.Length > 0)
                            {
                                if (has)
                                    agent.Set(AverageUtil.Average(vec3s));
                                else
                                    associatedOtherTransforms.Add(node.id, new ReferenceAgent(AverageUtil.Average(vec3s)));
                            }
                            else if(obj is IList<Vector3> vec3List && vec3List.Count > 0)
                            {
                                if (has)
                                    agent.Set(AverageUtil.Average(vec3List));
                                else
                                    associatedOtherTransforms.Add(node.id, new ReferenceAgent(AverageUtil.Average(vec3List)));
                            }
                        }
                    }
            // Tests ValueHolder before the collections. A ValueHolder that does not hold a Vector3
            // logs an error and keeps the previous position.
            if (anotherPositionNode.Count > 0)
            {
                // Only the first linked node is read. A node that cannot be found is skipped.
                Playback.TryGetNode(this, anotherPositionNode.First(), out var node);
                var obj = node?.GetOutputData(this);
                if (obj != null)
                {
                    if (obj is ValueHolder valueHolder)
                    {
                        // The assignment below relies on ValueHolder converting implicitly to
                        // Vector3 once the type check has passed.
                        if (valueHolder.ValueType == typeof(Vector3))
                            associatedAnotherPosition = valueHolder;
                        else
                            Debug.LogError("輸入Another Position的節點所取得的綁定資料不是Vector3類型，無法取得位置資訊！",
                                Playback.CachedTransform.gameObject);
                    }
                    else if (obj is Vector3[] vec3s && vec3s.Length > 0)
                        associatedAnotherPosition = AverageUtil.Average(vec3s);
                    else if (obj is IList<Vector3> vec3List && vec3List.Count > 0)
                        associatedAnotherPosition = AverageUtil.Average(vec3List);
                    else if (obj is Transform[] trs && trs.Length > 0)
                        associatedAnotherPosition = AverageUtil.Average(trs);
                    else if (obj is Transform transform)
                        associatedAnotherPosition = transform.position;
                }
            }

            // Mirrors the position input, but with rotations. An array of Transforms is averaged
            // with AverageRotation, and a single Transform contributes its world rotation.
            if (anotherRotationNode.Count > 0)
            {
                Playback.TryGetNode(this, anotherRotationNode.First(), out var node);
                var obj = node?.GetOutputData(this);
                if (obj != null)
                {
                    if (obj is ValueHolder valueHolder)
                    {
                        if (valueHolder.ValueType == typeof(Quaternion))
                            associatedAnotherRotation = valueHolder;
                        else
                            Debug.LogError("輸入Another Rotation的節點所取得的綁定資料不是Quaternion類型，無法取得旋轉資訊！",
                                Playback.CachedTransform.gameObject);
                    }
                    else if (obj is Quaternion[] qts && qts.Length > 0)
                        associatedAnotherRotation = AverageUtil.Average(qts);
                    else if (obj is IList<Quaternion> qtList && qtList.Count > 0)
                        associatedAnotherRotation = AverageUtil.Average(qtList);
                    else if (obj is Transform[] trs && trs.Length > 0)
                        associatedAnotherRotation = AverageUtil.AverageRotation(trs);
                    else if (obj is Transform transform)
                        associatedAnotherRotation = transform.rotation;
                }
            }


            // Delivered data fills either the position array or the transform array. When
            // positions are delivered, the transform array from any earlier run is dropped, since
            // transforms take precedence over positions.
            if (DeliverData is ValueHolder valueHolder1)
            {
                // One ValueHolder is stored as a one-element position array.
                if (valueHolder1.ValueType == typeof(Vector3))
                {
                    ArrayUtil.CreateOrResize(ref associatedDeliverPosition, 1);
                    associatedDeliverPosition[0] = valueHolder1;
                    associatedDeliverTransforms = null;
                }      
                else                    
                    Debug.LogError("前一個外部資料節點輸入的綁定資料不是Vector3類型，無法取得位置資訊！",
                        Playback.CachedTransform.gameObject);
            } 
            else if (DeliverData is ValueHolder[] vhs)
            {
                // The position array is sized to the delivered count, so every slot is overwritten
                // and no stale entries remain.
                ArrayUtil.CreateOrResize(ref associatedDeliverPosition, vhs.Length);
                for (int i = 0; i < associatedDeliverPosition.Length; i++)
                    associatedDeliverPosition[i] = vhs[i];
                associatedDeliverTransforms = null;
            }
            else if (DeliverData is Vector3[] vec3s)
            {
                ArrayUtil.CreateOrResize(ref associatedDeliverPosition, vec3s.Length);
                for (int i = 0; i < associatedDeliverPosition.Length; i++)
                    associatedDeliverPosition[i] = vec3s[i];
                associatedDeliverTransforms = null;
            } 
            else if (DeliverData is IList<Vector3> vec3List)
            {
                ArrayUtil.CreateOrResize(ref associatedDeliverPosition, vec3List.Count);
                for (int i = 0; i < associatedDeliverPosition.Length; i++)
                    associatedDeliverPosition[i] = vec3List[i];
                associatedDeliverTransforms = null;
            }    
            else                
                GetObjectsOfTypeNonAlloc(ref associatedDeliverTransforms);

            // Clones are rebuilt only when CreateOrResize reports true; otherwise the clones from
            // an earlier run are reused as they are, and Reset has already returned them to their
            // start state.
            int timelinesCount = GrapeTimelines.Length;
            if (ArrayUtil.CreateOrResize(ref runtimeTimelines, timelinesCount))
            {
                // Cleared before rebuilding so that ids from discarded clones are not left in the
                // map.
                referenceables.Clear();
                for (int i = 0; i < timelinesCount; i++)
                    if (GrapeTimelines[i] != null && GrapeTimelines[i].Data.enabled)
                    {
                        runtimeTimelines[i] = GrapeTimelines[i].Data.Clone(false);
                        if (runtimeTimelines[i] is IReferenceable referencable &&
                            !referenceables.ContainsKey(runtimeTimelines[i].id))
                            referenceables.Add(runtimeTimelines[i].id, referencable);
                    }

                // Sorts nulls first and places a timeline after any timeline its earliest position
                // key references, so that Update evaluates the referenced timeline earlier in the
                // same frame.
                Array.Sort(runtimeTimelines, TimelineOrderComparer);
            }

            // Created once and then refilled on each run, so the same instance stays shared
            // between runs.
            if (runtimeData == null) runtimeData = new TimelineRuntimeData();
            runtimeData.SetAssoicatedData(Playback, referenceables, associatedDeliverTransforms,
                associatedDeliverPosition, associatedOtherTransforms, associatedAnotherPosition,
                associatedAnotherRotation);
            // A timeline that throws here is disabled, so it is not started, evaluated, ended or
            // reset in this run.
            for (int i = 0; i < timelinesCount; i++)
                if (runtimeTimelines[i] != null)
                    try
                    {
                        runtimeTimelines[i].SetAssoicatedData(Playback, this);
                    }
                    catch (Exception e)
                    {
                        var self = runtimeTimelines[i];
                        string parent = $"[{GetType().Name} ({id})]";
                        string child = $"[{self.GetType().Name} ({self.id})]";
                        string message =
                            $"SoldaLix 時間軸節點 {parent} 的 {child} 時間軸在 {nameof(self.SetAssoicatedData)} 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n" +
                            $"\n\n{GrapePlayback.GetDebugInformation(Playback)}\n\n" +
                            $"{e}";
                        UnityEngine.Debug.LogError(message);
                        self.enabled = false;
                    }

            // Computed after setup, so Progress and Update use the duration of the final set of
            // clones.
            maxDuration = Timeline.GetMaxDuration(runtimeTimelines);
            foreach (Timeline timeline in runtimeTimelines)
            {
                if (timeline == null || !timeline.enabled)
                    continue;
                try
                {
                    timeline.Start();
                }
                catch (Exception e)
                {
                    string parent = $"[{GetType().Name} ({id})]";
                    string child = $"[{timeline.GetType().Name} ({timeline.id})]";
                    string message =
                        $"SoldaLix 時間軸節點 {parent} 的 {child} 時間軸在 {nameof(Start)} 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n" +
                        $"\n\n{GrapePlayback.GetDebugInformation(Playback)}\n\n" +
                        $"{e}";
                    UnityEngine.Debug.LogError(message);
                }                    
            }
        }

        /// <summary>
        /// Comparison used by Array.Sort. Nulls come first. Then, if a's earliest position key
        /// holds a type 6 reference whose id is b's id, and b holds no such reference to a, a sorts
        /// after b. Any other case falls back to BeginTime. Example: a references b gives
        /// true.CompareTo(false) = 1, so b comes first.
        /// </summary>
        private static int TimelineOrderComparer(Timeline a, Timeline b)
        {
            if (a == null && b == null)
                return 0;
            if (a != null && b == null)
                return 1;
            if (a == null && b != null)
                return -1;

            // Only prefab, audio and transform timelines carry a PositionReference; other kinds
            // leave it null and take part only through BeginTime.
            ReferenceTimelineData positionReferenceA = null;
            ReferenceTimelineData positionReferenceB = null;

            if (a is SoldaLix.Data.Timelines.TimelinePrefab aPrefab)
            {
                positionReferenceA = aPrefab.PositionReference;
            }
            else if (a is SoldaLix.Data.Timelines.TimelineAudio aAudio)
            {
                positionReferenceA = aAudio.PositionReference;
            }
            else if (a is SoldaLix.Data.Timelines.TimelineTransform aTransform)
            {
                positionReferenceA = aTransform.PositionReference;
            }

            if (b is SoldaLix.Data.Timelines.TimelinePrefab bPrefab)
            {
                positionReferenceB = bPrefab.PositionReference;
            }
            else if (b is SoldaLix.Data.Timelines.TimelineAudio bAudio)
            {
                positionReferenceB = bAudio.PositionReference;
            }
            else if (b is SoldaLix.Data.Timelines.TimelineTransform bTransform)
            {
                positionReferenceB = bTransform.PositionReference;
            }

            bool aIsReferenceBeforeB = false;
            // The Length check guards Min, which throws on an empty sequence. First cannot miss,
            // because min was taken from the same keys.
            if (positionReferenceA != null && positionReferenceA.x.Length > 0)
            {
                // Only the key with the smallest time is inspected; references in later keys do
                // not affect the order.
                int min = positionReferenceA.x.Min(obj => obj.time);
                ReferenceKey referenceKey = positionReferenceA.x.First(obj => obj.time == min);
                foreach (Reference reference in referenceKey.value.References)
                {
                    if (reference.type == 6 && reference.id == b.id)
                    {
                        aIsReferenceBeforeB = true;
                        break;
                    }                    
                }
            }         

            bool bIsReferenceBeforeA = false;
            if (positionReferenceB != null && positionReferenceB.x.Length > 0)
            {
                int min = positionReferenceB.x.Min(obj => obj.time);
                ReferenceKey referenceKey = positionReferenceB.x.First(obj => obj.time == min);
                foreach (Reference reference in referenceKey.value.References)
                {
                    if (reference.type == 6 && reference.id == a.id)
                    {
                        bIsReferenceBeforeA = true;
                        break;
                    }                        
                }
            }

            // When both timelines reference each other, or neither does, the result is 0, and
            // BeginTime decides, with the earlier start coming first.
            int tmp = aIsReferenceBeforeB.CompareTo(bIsReferenceBeforeA);
            return tmp != 0 ? tmp : a.BeginTime.CompareTo(b.BeginTime);
        }        

        /// <summary>
        /// Evaluates every enabled clone in the sorted order at the same millisecond each frame,
        /// and marks the node done once local time reaches the longest duration.
        /// </summary>
        protected override void Update()
        {
            // Covers a node with no runtime clones or no positive duration; it completes on its
            // first update.
            if (maxDuration <= 0 || runtimeTimelines == null)
            {
                IsDone = true;
                return;
            }

            // Converted once, so every timeline in this frame is evaluated at the same integer
            // time.
            int localMillisecond = Timeline.ToMilliseconds(TimeLocal);
            foreach (Timeline timeline in runtimeTimelines)
            {
                // Checked before and after each Evaluate, because an evaluation can end the
                // current work; the remaining timelines are then skipped for this frame.
                if (!IsCurrentWorkAlive)
                    break;
                if (timeline != null && timeline.enabled)
                {
                    try
                    {
                        timeline.Evaluate(localMillisecond);
                        if (!IsCurrentWorkAlive)
                            break;
                    }
                    catch (Exception e)
                    {
                        var self = timeline;
                        string parent = $"[{GetType().Name} ({id})]";
                        string child = $"[{self.GetType().Name} ({self.id})]";
                        string message =
                            $"SoldaLix 時間軸節點 {parent} 的 {child} 時間軸在 {nameof(self.Evaluate)} 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n" +
                            $"\n\n{GrapePlayback.GetDebugInformation(Playback)}\n\n" +
                            $"{e}";
                        UnityEngine.Debug.LogError(message);
                        self.enabled = false;
                    }
                }                 
            }
            // The last frame is still evaluated before completion. For example, with maxDuration
            // 2, a TimeLocal of 2.0 evaluates and then sets IsDone.
            if (TimeLocal >= maxDuration)
                IsDone = true;
        }

        /// <summary>
        /// Runs in two passes so that every timeline has ended before any is reset. A timeline
        /// disabled by a failure in the first pass is skipped in the second.
        /// </summary>
        protected override void Ended()
        {
            foreach (Timeline timeline in runtimeTimelines)
            {
                if (timeline != null && timeline.enabled)
                {
                    try
                    {
                        timeline.Ended();
                    }
                    catch (Exception e)
                    {
                        var self = timeline;
                        string parent = $"[{GetType().Name} ({id})]";
                        string child = $"[{self.GetType().Name} ({self.id})]";
                        string message =
                            $"SoldaLix 時間軸節點 {parent} 的 {child} 時間軸在 {nameof(self.Ended)} 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n" +
                            $"\n\n{GrapePlayback.GetDebugInformation(Playback)}\n\n" +
                            $"{e}";
                        UnityEngine.Debug.LogError(message);
                        self.enabled = false;
                    }
                }
            }

            foreach (Timeline timeline in runtimeTimelines)
            {
                if (timeline!= null && timeline.enabled)
                {
                    try
                    {
                        timeline.Reset();
                    }
                    catch (Exception e)
                    {
                        var self = timeline;
                        string parent = $"[{GetType().Name} ({id})]";
                        string child = $"[{self.GetType().Name} ({self.id})]";
                        string message =
                            $"SoldaLix 時間軸節點 {parent} 的 {child} 時間軸在 {nameof(self.Ended)} {nameof(self.Reset)} 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n" +
                            $"\n\n{ GrapePlayback.GetDebugInformation(Playback)}\n\n" +
                            $"{e}";
                        UnityEngine.Debug.LogError(message);
                        self.enabled = false;
                    }
                }
            }

            // The shared data is reset after the timelines, since their Ended and Reset may still
            // read it.
            runtimeData?.Reset();
        }

        /// <summary>
        /// A reset for a clone drops the runtime clones and gives the copy its own runtime data, so
        /// it shares neither with the source node. Any other reset returns each enabled clone and
        /// the shared data to their start state but keeps the clones for reuse by the next Start.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            if (resetForClone)
            {
                runtimeTimelines = null;
                runtimeData = new TimelineRuntimeData();
            }
            else
            {
                if (runtimeTimelines != null)
                {
                    foreach (Timeline timeline in runtimeTimelines)
                    {
                        if (timeline != null && timeline.enabled)
                        {
                            try
                            {
                                timeline.Reset();
                            }
                            catch (Exception e)
                            {
                                var self = timeline;
                                string parent = $"[{GetType().Name} ({id})]";
                                string child = $"[{self.GetType().Name} ({self.id})]";
                                string message =
                                    $"SoldaLix 時間軸節點 {parent} 的 {child} 時間軸在 {nameof(self.Reset)} 時遇到錯誤，執行階段將關閉該時間軸，詳細錯誤資訊如下：\n" +
                                    $"{e}";
                                UnityEngine.Debug.LogError(message);
                                self.enabled = false;
                            }
                        }
                    }
                }
                    
                runtimeData?.Reset();
            }

            base.Reset(resetForClone);
        }

        /// <summary>
        /// Applies to the authoring data, not to the runtime clones, and skips null entries.
        /// </summary>
        public override void ReconnectPrefabInfo(Func<PrefabInfo, PrefabInfo> onReconnecting)
        {
            foreach (IGrapeTimeline grapeTimeline in GrapeTimelines)
                grapeTimeline?.Data.ReconnectPrefabInfo(onReconnecting);
        }

        /// <summary>
        /// Same pass-through over the authoring data as for prefabs, here for audio clip info.
        /// </summary>
        public override void ReconnectAudioClipInfo(Func<AudioClipInfo, AudioClipInfo> onReconnecting)
        {
            foreach (IGrapeTimeline grapeTimeline in GrapeTimelines)
                grapeTimeline?.Data.ReconnectAudioClipInfo(onReconnecting);
        }

        /// <summary>
        /// Same pass-through over the authoring data, here for animation clip info.
        /// </summary>
        public override void ReconnectAnimationClipInfo(Func<AnimationClipInfo, AnimationClipInfo> onReconnecting)
        {
            foreach (IGrapeTimeline grapeTimeline in GrapeTimelines)
                grapeTimeline?.Data.ReconnectAnimationClipInfo(onReconnecting);
        }
    }
}
