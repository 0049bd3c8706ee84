/*
 * Plays a nested node graph from a SoldaLixDataComponent asset inside one node of an outer graph,
 * and serves as the IGrapePlayback for the cloned inner nodes. Start picks an unused coroutine
 * key, Initialize clones the asset's connected nodes into Nodes, and Run starts the NodeStart
 * clone on SoldaLixCoroutineManager under that key. Inner nodes then call RunNodes or
 * RunCloneNodes to schedule further shared nodes or per-run clones kept in InstancedNodes. Update
 * ends the node after maxDuration, or when PlayStatesCheck finds everything done or the key gone.
 * Stop and Reset remove the key, reset the inner nodes and recycle objects spawned through
 * SpawnObject. Time, audio, camera, binding and recycle calls pass through to the outer Playback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Data;
using SoldaLix.Data.Timelines;
using SoldaLix.Playback;
using SoldaLix.DataComponent;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeSubPlayer : Node, IGrapePlayback, IPreloadable
    {
        /// <summary>
        /// Runtime clone of each connected asset node, keyed by node id.
        /// </summary>
        public Dictionary<int, Node> Nodes { get; set; } = new Dictionary<int, Node>();
        /// <summary>
        /// Extra clones of non-singleton nodes, told apart by their RuntimeInstanceId.
        /// </summary>
        public List<Node> InstancedNodes { get; set; } = new List<Node>();
        /// <summary>
        /// Duration limit in timeline units, converted by Timeline.ToSeconds.
        /// </summary>
        public int maxDuration = 1000;
        public SoldaLixDataComponent asset;

        /// <summary>
        /// Seconds of local time between PlayStatesCheck calls.
        /// </summary>
        private readonly float updateFraquency = 0.25f;
        /// <summary>
        /// Local time after which the next check runs.
        /// </summary>
        private float updateFraquencyCounter;

        private float m_maxDuration;
        /// <summary>
        /// Id of the NodeStart clone where Run begins; when several exist, the last one seen wins.
        /// </summary>
        private int startNodeId;

        private int fps;

        /// <summary>
        /// Transforms spawned through SpawnObject, which RecycleSpawnedObjects returns to the outer
        /// playback.
        /// </summary>
        private FixedList<Transform> spawnedObjects = new FixedList<Transform>(512);
        /// <summary>
        /// Key under which every coroutine of this sub-graph is registered; zero means none has
        /// been chosen yet.
        /// </summary>
        private int instanceId;

        public IGrapePlayer Owner { get { return Playback.Owner; } }
        public int Id { get { return Playback.Id; } }

        /// <summary>
        /// Preloads each node in the asset whose Data is IPreloadable, so a nested sub player
        /// preloads its own asset in turn.
        /// </summary>
        public void PreloadAsset()
        {
            if (this.asset == null)
            {
                return;
            }

            foreach (var nodeComponent in this.asset.nodes)
            {
                if (nodeComponent.Data is IPreloadable)
                {
                    ((IPreloadable)nodeComponent.Data).PreloadAsset();
                }
            }
        }

        public override eUpdateType UpdateType
        {
            get { return eUpdateType.UpdateEveryFrames; }
        }


        /// <summary>
        /// Returns 0 when not playing and 1 when the duration is not positive; otherwise TimeLocal
        /// over the duration in seconds, so 1 s of a 4 s duration gives 0.25.
        /// </summary>
        public override float Progress
        {
            get
            {
                if (!Playback.IsPlaying)
                {
                    return 0f;
                }
                float totalDuration = Timeline.ToSeconds(maxDuration);

                //  Handle user input error.
                if (totalDuration <= 0f)
                {
                    return 1f;
                }
                return this.TimeLocal / totalDuration;
            }
            protected set
            {
                base.Progress = value;
            }

        }

        protected override void Start()
        {
            // Draws random keys until one is not already registered; a key kept from an earlier
            // run is reused.
            if (instanceId == 0)
            {
                do
                {
                    instanceId = UnityEngine.Random.Range(int.MinValue, int.MaxValue);
                }
                while (SoldaLixCoroutineManager.HasKeyExist(instanceId));
            }
            // The forced reload re-clones the asset's nodes on every start.
            Play(true);
            m_maxDuration = Timeline.ToSeconds(maxDuration);
        }

        /// <summary>
        /// Checks the duration limit before anything else.
        /// </summary>
        protected override void Update()
        {
            if (TimeLocal > m_maxDuration)
            {
                IsDone = true;
                return;
            }

            // Throttles the check. For example, with the counter at 0 and TimeLocal 0.1 it checks
            // and moves the counter to 0.35, so the next check waits until TimeLocal exceeds 0.35.
            if (TimeLocal > updateFraquencyCounter)
            {
                updateFraquencyCounter = TimeLocal + updateFraquency;
                PlayStatesCheck();
                // Once no coroutine is left under the key, the sub-graph has nothing running, so
                // the node finishes.
                if (!SoldaLixCoroutineManager.HasKeyExist(instanceId))
                {
                    IsDone = true;
                }
            }
        }

        /// <summary>
        /// Stops the sub-graph when the node ends.
        /// </summary>
        protected override void Ended()
        {
            Stop(StopBehavior);
        }

        internal override void Reset(bool resetForClone)
        {
            // A clone gets new collections and a zero key, so it shares no state with its source
            // and picks its own key on Start.
            if (resetForClone)
            {
                Nodes = new Dictionary<int, Node>();
                InstancedNodes = new List<Node>();
                instanceId = 0;
                spawnedObjects = new FixedList<Transform>(512);
            }
            else
            {
                // Stops playback and unregisters the key before clearing, so the next Play
                // reinitializes from the asset.
                Stop(StopBehavior);
                SoldaLixCoroutineManager.Remove(instanceId);
                Nodes.Clear();
                InstancedNodes.Clear();
            }

            base.Reset(resetForClone);
        }

        public SoldaLix.Playback.IAudioPlayer AudioPlayer
        {
            get
            {
                return Playback.AudioPlayer;
            }
        }

        public SoldaLix.Playback.ICameraPlayer CameraPlayer
        {
            get
            {
                return Playback.CameraPlayer;
            }
        }

        public SoldaLix.Playback.IAnimationPlayer AnimationPlayer
        {
            get
            {
                return Playback.AnimationPlayer;
            }
        }

        public bool RendererEnabled
        {
            get
            {
                return Playback.RendererEnabled;
            }
        }

        public SoldaLix.Playback.CachedParticleSystems.ParticleCountQuality ParticleCountQuality
        {
            get
            {
                return Playback.ParticleCountQuality;
            }
        }

        public float Speed
        {
            get
            {
                return Playback.Speed;
            }
        }

        public bool ControlAnimatorSpeed
        {
            get
            {
                return Playback.ControlAnimatorSpeed;
            }
        }

        /// <summary>
        /// Returns this node's own playing state, not the outer Playback's.
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                return base.IsPlaying;
            }
        }

        public Transform CachedTransform
        {
            get
            {
                return Playback.CachedTransform;
            }
        }


        /// <summary>
        /// Initializes when forced or when no nodes exist, resets state, then registers the start
        /// node's enumerator under instanceId.
        /// </summary>
        private void Play(bool forceReload = false)
        {
            if (forceReload || Nodes.Count == 0)
            {
                Initialize();
            }

            ResetState();

            IEnumerator<float> rundown = Run();
            SoldaLixCoroutineManager.Add(instanceId, rundown, false);
        }

        /// <summary>
        /// Resets every shared and instanced node without the clone flag, then recycles the spawned
        /// objects.
        /// </summary>
        private void ResetState()
        {
            // Reset state
            foreach (Node node in Nodes.Values)
            {
                node.Reset(false);
            }

            foreach (Node node in InstancedNodes)
            {
                node.Reset(false);
            }

            RecycleSpawnedObjects();
        }

        /// <summary>
        /// Unregisters the coroutines, resets state and marks this node done.
        /// </summary>
        private void Stop(eGrapeStopBehavior stopBehavior)
        {
            SoldaLixCoroutineManager.Remove(instanceId);

            ResetState();

            IsDone = true;
        }

        /// <summary>
        /// A null asset leaves Nodes as it was. Only nodes flagged connectedOrIgnoreConnectState
        /// are cloned, and a duplicate id makes Dictionary.Add throw.
        /// </summary>
        private void Initialize()
        {
            if (asset == null)
            {
                return;
            }

            fps = asset.framePerSecond;

            Nodes.Clear();

            foreach (NodeComponent node in asset.nodes)
            {
                if (node.connectedOrIgnoreConnectState)
                {
                    Node runtimeNode = node.Data.Clone() as Node;
                    // Binds the clone to this sub player, so its playback calls come here.
                    runtimeNode.SetPlayer(this);

                    if (runtimeNode is NodeStart)
                    {
                        startNodeId = runtimeNode.id;
                    }

                    Nodes.Add(runtimeNode.id, runtimeNode);
                }	//	if connected
            }	//	loop for each node
        }

        public int GetFPS()
        {
            return fps;
        }

        public float GetTime()
        {
            return Playback.GetTime();
        }

        public float GetDeltaTime()
        {
            return Playback.GetDeltaTime();
        }

        /// <summary>
        /// A runtime-instance demander first looks for a clone with the same id and the same
        /// RuntimeInstanceId, so clones from one run find each other; otherwise the shared node is
        /// returned.
        /// </summary>
        public bool TryGetNode(Node demanderNode, int nodeId, out Node resultNode)
        {
            if (demanderNode.RuntimeInstance)
            {
                for (int i = 0; i < InstancedNodes.Count; i++)
                {
                    if (InstancedNodes[i].id == nodeId && InstancedNodes[i].RuntimeInstanceId == demanderNode.RuntimeInstanceId)
                    {
                        resultNode = InstancedNodes[i];
                        return true;
                    }
                }
            }

            return Nodes.TryGetValue(nodeId, out resultNode);
        }

        /// <summary>
        /// Returns null when no start node was found.
        /// </summary>
        private IEnumerator<float> Run()
        {
            Node startNode;
            if (Nodes.TryGetValue(startNodeId, out startNode) == true)
            {
                return startNode.Run(this, CachedTransform);
            }
            return null;
        }

        // Supply this API to check whether the program has complete all the threads on given moment
        public void PlayStatesCheck()
        {
            // Shared nodes count as ended when done, or when they are non-singleton with RunCount
            // above 1, since their work then runs in clones. When Nodes and InstancedNodes are
            // both empty, the counts match at zero and Stop runs at once.
            int endedNodesCount = 0;

            foreach (KeyValuePair<int, Node> p in Nodes)
            {
                if (p.Value.IsDone || (!p.Value.Singleton && p.Value.RunCount > 1))
                {
                    endedNodesCount++;
                }
            }

            int endedInstanceNodesCount = 0;
            foreach (Node node in InstancedNodes)
            {
                if (node.IsDone)
                {
                    endedInstanceNodesCount++;
                }
            }

            if (endedNodesCount == Nodes.Count && endedInstanceNodesCount == InstancedNodes.Count)
            {
                Stop(StopBehavior);
            }
        }

        public void RunNodes(Node previousNode, NodeBlot nodeBlot, object deliverData)
        {
            RunNodes(previousNode, nodeBlot.connectedNodes, deliverData);
        }

        private void RunNodes(Node previousNode, List<int> nodeIds, object deliverData)
        {
            for (int i = 0; i < nodeIds.Count; i++)
            {
                RunNode(previousNode, nodeIds[i], deliverData);
            }
        }

        /// <summary>
        /// Ids missing from Nodes are skipped; the target records the previous node's type and id
        /// before its coroutine is added.
        /// </summary>
        private void RunNode(Node previousNode, int nodeId, object deliverData)
        {
            Node node;
            if (Nodes.TryGetValue(nodeId, out node))
            {
                node.PreviousNodeType = previousNode.GetType();
                node.PreviousNodeId = previousNode.id;
                SoldaLixCoroutineManager.Add(instanceId, node.Run(this, deliverData), true);
            }
        }

        public void RunCloneNodes(Node previousNode, NodeBlot nodeBlot, object deliverData, bool markAsDone)
        {
            for (int i = 0; i < nodeBlot.Count; i++)
            {
                RunCloneNode(previousNode, nodeBlot[i], deliverData, markAsDone);
            }
        }

        /// <summary>
        /// Optionally marks the shared node done first. Singletons run the shared node itself.
        /// Otherwise RunCount is raised and the instance stored for that count is reused, or a new
        /// clone is reset, tagged with the count and registered. Previous-node info is set only on
        /// new clones.
        /// </summary>
        private void RunCloneNode(Node previousNode, int nodeId, object deliverData, bool markAsDone)
        {
            Node referenceNode;
            if (Nodes.TryGetValue(nodeId, out referenceNode))
            {
                if (markAsDone)
                {
                    referenceNode.DoneByOthers(false);
                }

                if (referenceNode.Singleton)
                {
                    RunNode(previousNode, nodeId, deliverData);
                    return;
                }

                referenceNode.IncreaseRunCount();
                Node runtimeNode = referenceNode.GetInstance(referenceNode.RunCount);
                if (runtimeNode == null)
                {
                    runtimeNode = referenceNode.Clone() as Node;
                    runtimeNode.Reset(true);
                    runtimeNode.RuntimeInstance = true;
                    runtimeNode.RuntimeInstanceId = referenceNode.RunCount;
                    runtimeNode.PreviousNodeType = previousNode.GetType();
                    runtimeNode.PreviousNodeId = previousNode.id;
                    InstancedNodes.Add(runtimeNode);
                    referenceNode.AddInstance(runtimeNode);
                }
                SoldaLixCoroutineManager.Add(instanceId, runtimeNode.Run(this, deliverData), true);
            }
        }

        /// <summary>
        /// Marks the shared node with each id done and, if asked, every clone with that id as well.
        /// </summary>
        public void MarkNodeAsDone(NodeBlot nodeBlot, bool markInstancedNodes, bool includeFlowControlNodes)
        {
            for (int i = 0; i < nodeBlot.Count; i++)
            {
                MarkNodeAsDone(nodeBlot[i], markInstancedNodes, includeFlowControlNodes);
            }
        }

        private void MarkNodeAsDone(int nodeId, bool markInstancedNodes, bool includeFlowControlNodes)
        {
            Node node;
            if (Nodes.TryGetValue(nodeId, out node))
            {
                node.DoneByOthers(includeFlowControlNodes);
            }

            if (markInstancedNodes)
            {
                foreach (Node p in InstancedNodes)
                {
                    if (p.id == nodeId)
                    {
                        p.DoneByOthers(includeFlowControlNodes);
                    }
                }
            }
        }

        /// <summary>
        /// Records each spawn so ResetState can recycle it.
        /// </summary>
        public Transform SpawnObject(PrefabInfo prefabInfo, Vector3 pos, Quaternion rot, Transform parent = null)
        {
            Transform spawnedTransform = Playback.SpawnObject(prefabInfo, pos, rot, parent);
            spawnedObjects.Add(spawnedTransform);
            return spawnedTransform;
        }

        public void RecycleObjects(Transform[] transforms, eGrapeStopBehavior stopBehavior)
        {
            Playback.RecycleObjects(transforms, stopBehavior);
        }

        public void RecycleObject(Transform transform, eGrapeStopBehavior stopBehavior)
        {
            Playback.RecycleObject(transform, stopBehavior);
        }

        /// <summary>
        /// Recycles with this node's StopBehavior, then empties the list.
        /// </summary>
        public void RecycleSpawnedObjects()
        {
            for (int i = 0; i < spawnedObjects.Count; i++)
            {
                Playback.RecycleObject(spawnedObjects[i], this.StopBehavior);
            }

            spawnedObjects.Clear();
        }

        /// <summary>
        /// The binding queries go straight to the outer Playback.
        /// </summary>
        public ValueHolder GetBindingValue(long id)
        {
            return Playback.GetBindingValue(id);
        }

        public List<TransformHolderBase> GetBindingTransforms(long id)
        {
            return Playback.GetBindingTransforms(id);
        }

        public void InvokeBindingEvents(long id, GrapeEventArgs eventArgs)
        {
            Playback.InvokeBindingEvents(id, eventArgs);
        }

        public bool HasTransformsBinded(long id)
        {
            return Playback.HasTransformsBinded(id);
        }


        public bool HasEventBinded(long id)
        {
            return Playback.HasEventBinded(id);
        }

        public bool HasValueBinded(long id)
        {
            return Playback.HasValueBinded(id);
        }
    }
}
