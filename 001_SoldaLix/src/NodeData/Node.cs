/*
 * Defines the abstract base for graph nodes: their links to other nodes, their per-run state and
 * the coroutine that runs one node through its start, update and end stages. Links are NodeBlot
 * lists of node ids. The editor-side helpers stamp blot types from attributes and remap, prune or
 * reconnect those ids when nodes are copied or deleted. At play time a playback calls SetPlayer
 * and then drives the enumerator from Run. Run fires event nodes, calls the subclass hooks, waits
 * by time or frame, then asks the playback to run the next nodes. Per-run values live in a lazily
 * created NodeRuntimeData, which Reset and cloning swap or clear as one unit.
 */
using System.Reflection;
using SoldaLix.Data;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.NodeData
{
    [System.Serializable]
    public abstract class Node
    {
        /// <summary>
        /// Chooses how Run waits between Start and Ended. None goes straight on, DelayTime waits
        /// DelayTime seconds of playback time, and UpdateEveryFrames calls Update once per step
        /// until IsDone turns true.
        /// </summary>
        public enum eUpdateType
        {
            None,
            DelayTime,
            UpdateEveryFrames,
        }
        public abstract eUpdateType UpdateType { get; }

        public int id;

        #region Virtual Methods
        /// <summary>
        /// Subclass hooks. Run calls Start once, calls Update only for UpdateEveryFrames nodes, and
        /// calls Ended once after the wait. An exception thrown by any hook is caught and logged by
        /// Run.
        /// </summary>
        protected abstract void Start();
        protected abstract void Update();
        protected abstract void Ended();
        #endregion

        #region Validator
        /// <summary>
        /// Decides whether a node may be offered in the add-node menu for a link of the given blot
        /// type. FlowControl links accept any node, Getter and Event links accept none, and other
        /// types accept it only when no delivered data type is wanted. For example, an Event link
        /// gives false even when desiredDeliverDataType is null.
        /// </summary>
        public static bool AddNodeMenuValidator(System.Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if(otherNodeBlotType == eNodeBlotType.FlowControl)
            {
                return true;
            }
            else if(otherNodeBlotType == eNodeBlotType.Getter)
            {
                return false;
            }
            else if(otherNodeBlotType == eNodeBlotType.Event)
            {
                return false;
            }

            if(desiredDeliverDataType == null)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region NodeBlots
        /// <summary>
        /// The four link lists every node has. The attribute gives the blot type that
        /// SetNodeBlotTypeAttribute writes back into each list while editing.
        /// </summary>
        [NodeBlotType(eNodeBlotType.FlowControl)] public NodeBlot nextNodes = new NodeBlot(eNodeBlotType.FlowControl);
        [NodeBlotType(eNodeBlotType.Event)] public NodeBlot startEvents = new NodeBlot(eNodeBlotType.Event);
        [NodeBlotType(eNodeBlotType.Event)] public NodeBlot updateEvents = new NodeBlot(eNodeBlotType.Event);
        [NodeBlotType(eNodeBlotType.Event)] public NodeBlot endedEvents = new NodeBlot(eNodeBlotType.Event);
        /// <summary>
        /// Cached set reused by the getter below so that reading it does not allocate each time.
        /// </summary>
        [System.NonSerialized] private System.Collections.Generic.HashSet<long> m_RequiredBindingTransformIds;
        /// <summary>
        /// Each read returns the same cached set emptied first, so the base always yields an empty
        /// set. Overrides add ids to it, and a caller holding the set from an earlier read sees it
        /// wiped by the next read.
        /// </summary>
        public virtual System.Collections.Generic.HashSet<long> RequiredBindingTransformIds
        {
            get
            {
                if(m_RequiredBindingTransformIds == null)
                {
                    m_RequiredBindingTransformIds = new System.Collections.Generic.HashSet<long>();
                }
                m_RequiredBindingTransformIds.Clear();
                return m_RequiredBindingTransformIds;
            }
        }
        [System.NonSerialized] private System.Collections.Generic.HashSet<long> m_RequiredBindingValueIds;
        /// <summary>
        /// Same reuse-and-clear pattern as RequiredBindingTransformIds, for value bindings.
        /// </summary>
        public virtual System.Collections.Generic.HashSet<long> RequiredBindingValueIds
        {
            get
            {
                if(m_RequiredBindingValueIds == null)
                {
                    m_RequiredBindingValueIds = new System.Collections.Generic.HashSet<long>();
                }
                m_RequiredBindingValueIds.Clear();
                return m_RequiredBindingValueIds;
            }
        }
        [System.NonSerialized] private System.Collections.Generic.HashSet<long> m_RequiredBindingEventIds;
        /// <summary>
        /// Same reuse-and-clear pattern as RequiredBindingTransformIds, for event bindings.
        /// </summary>
        public virtual System.Collections.Generic.HashSet<long> RequiredBindingEventIds
        {
            get
            {
                if(m_RequiredBindingEventIds == null)
                {
                    m_RequiredBindingEventIds = new System.Collections.Generic.HashSet<long>();
                }
                m_RequiredBindingEventIds.Clear();
                return m_RequiredBindingEventIds;
            }
        }
        [System.NonSerialized] private System.Collections.Generic.List<NodeBlot> m_nodeBlots;
        /// <summary>
        /// Rebuilds the shared list on every read, always in the order nextNodes, startEvents,
        /// updateEvents, endedEvents. Outside play mode it first restamps each list's blot type
        /// from its attribute. Because the list instance is reused, a nested read of Blots inside a
        /// loop over Blots would clear the list being iterated.
        /// </summary>
        public virtual System.Collections.Generic.List<NodeBlot> Blots
        {
            get
            {
                if(m_nodeBlots == null)
                {
                    m_nodeBlots = new System.Collections.Generic.List<NodeBlot>();
                }
                m_nodeBlots.Clear();
                SetNodeBlotTypeAttribute("nextNodes");
                SetNodeBlotTypeAttribute("startEvents");
                SetNodeBlotTypeAttribute("updateEvents");
                SetNodeBlotTypeAttribute("endedEvents");
                m_nodeBlots.Add(this.nextNodes);
                m_nodeBlots.Add(this.startEvents);
                m_nodeBlots.Add(this.updateEvents);
                m_nodeBlots.Add(this.endedEvents);
                return m_nodeBlots;
            }
        }
        /// <summary>
        /// Copies the NodeBlotTypeAttribute value of a public field, looked up by name on the
        /// runtime type, into that NodeBlot or into every element of a NodeBlot array. It is
        /// skipped entirely in play mode. A name that matches no public field is logged as an
        /// error, and a field without the attribute is left alone.
        /// </summary>
        protected void SetNodeBlotTypeAttribute(string fieldName)
        {
            if(Application.isPlaying == true)
            {
                return;
            }
            var fieldInfo = this.GetType().GetField(fieldName);
            if(fieldInfo == null)
            {
                Debug.LogError($"Field Name {fieldName} Not Exist!");
                return;
            }
            var nodeBlotTypeAttr = System.Attribute.GetCustomAttribute(fieldInfo, typeof(NodeBlotTypeAttribute)) as NodeBlotTypeAttribute;
            if(nodeBlotTypeAttr == null)
            {
                return;
            }
            var field = fieldInfo.GetValue(this);
            if(field is NodeBlot nb)
            {
                nb.blotType = nodeBlotTypeAttr.nodeBlotType;
            }
            else if(field is NodeBlot[] nbArray)
            {
                foreach(var data in nbArray)
                {
                    data.blotType = nodeBlotTypeAttr.nodeBlotType;
                }
            }
        }
        /// <summary>
        /// True when any of this node's link lists contains the other id, whether flow or event.
        /// </summary>
        public bool ConnectStateValidator(int otherNodeId)
        {
            var isConnected = false;
            foreach(var nodeBlot in this.Blots)
            {
                if(nodeBlot.Contains(otherNodeId))
                {
                    isConnected = true;
                    break;
                }
            }
            return isConnected;
        }
        /// <summary>
        /// Unlike ConnectStateValidator, only the flow links in nextNodes count here.
        /// </summary>
        public virtual bool FlowControlValidator(int otherNodeId)
        {
            var isConnected = nextNodes.Contains(otherNodeId);
            return isConnected;
        }
        /// <summary>
        /// Drops every flow-control link whose target id is not a key of the map; a null map drops
        /// them all. For example, nextNodes [3, 7, 9] with map keys {7} leaves [7]. Entries are
        /// first overwritten with int.MinValue and then removed in one RemoveAll pass, which avoids
        /// shifting indexes while the loop walks them.
        /// </summary>
        public void ClearFlowControlNodeBlots(System.Collections.Generic.Dictionary<int, int> nodeIdReconnectMap)
        {
            foreach(var nodeBlot in this.Blots)
            {
                if(nodeBlot.blotType != eNodeBlotType.FlowControl)
                {
                    continue;
                }
                for(int i = 0; i < nodeBlot.Count; i++)
                {
                    if(nodeIdReconnectMap == null || nodeIdReconnectMap.ContainsKey(nodeBlot[i]) == false)
                    {
                        nodeBlot[i] = int.MinValue;
                    }
                }
                nodeBlot.connectedNodes.RemoveAll((id) => id == int.MinValue);
            }
        }
        /// <summary>
        /// Replaces every occurrence of oldId with newId in all link lists, keeping the order of
        /// entries.
        /// </summary>
        public virtual void NodeIdReconnector(int oldId, int newId)
        {
            foreach(var nodeBlot in this.Blots)
            {
                NodeIdReconnector(nodeBlot, oldId, newId);
            }
        }
        /// <summary>
        /// Keeps only links whose target id appears in existNodeIds. For example, [2, 5, 8] with
        /// existing {2, 8} becomes [2, 8].
        /// </summary>
        public void NodeIdRemover(System.Collections.Generic.List<int> existNodeIds)
        {
            foreach(var nodeBlot in this.Blots)
            {
                NodeIdRemover(nodeBlot, existNodeIds);
            }
        }
        protected void NodeIdRemover(NodeBlot nodeBlot, System.Collections.Generic.List<int> existNodeIds)
        {
            // Each entry is checked by a linear FindIndex, so the cost grows with links times
            // existing ids.
            nodeBlot.connectedNodes.RemoveAll((id) => existNodeIds.FindIndex((m) => m == id) == -1);
        }
        protected void NodeIdReconnector(NodeBlot nodeBlot, int oldId, int newId)
        {
            for(var i = 0; i < nodeBlot.Count; i++)
            {
                if(nodeBlot[i] == oldId)
                {
                    nodeBlot[i] = newId;
                }
            }
        }
        #endregion

        #region Stack Trace Helper
        /// <summary>
        /// Holds the stack trace captured by the last HandleLog call; it is shared by all nodes
        /// because it is static.
        /// </summary>
        static string lastStack = string.Empty;
        private static void HandleLog(string logString, string stackTrace, LogType type)
        {
            lastStack = stackTrace;
        }
        /// <summary>
        /// Subscribes HandleLog only around its own Debug.Log call, so lastStack receives that
        /// message's trace. It then strips the Debug.Log frame text from the trace before returning
        /// it.
        /// </summary>
        private static string GetStacktrace(string text)
        {
            Application.logMessageReceived += HandleLog;
            Debug.Log(text);
            Application.logMessageReceived -= HandleLog;
            return lastStack.Replace("UnityEngine.Debug:Log(Object)", "");
        }
        #endregion

        #region Virtual Properties
        /// <summary>
        /// Overridable switches read by Run. DontRunNextNodes stops the hand-off to nextNodes, and
        /// DelayStart adds one yield before the start events fire.
        /// </summary>
        public virtual bool DontRunNextNodes
        {
            get
            {
                return false;
            }
        }
        public virtual bool DelayStart
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Stays false here; the base class never reads it.
        /// </summary>
        public virtual bool Singleton
        {
            get 
            {
                return false;
            }
        }
        /// <summary>
        /// Seconds that Run waits after Start when UpdateType is DelayTime.
        /// </summary>
        public virtual float DelayTime
        {
            get
            {
                return 0.0f;
            }
        }
        #endregion

        #region Runtime Data
        /// <summary>
        /// Created on first access through RuntimeData. Every per-run property below reads and
        /// writes it, so Reset and cloning can clear or replace all of them at once.
        /// </summary>
        [System.NonSerialized] private NodeRuntimeData runtimeData = null;
        private NodeRuntimeData RuntimeData
        {
            get
            {
                if(runtimeData == null)
                {
                    runtimeData = new NodeRuntimeData();
                }
                return runtimeData;
            }
        }
        public eGrapeStopBehavior StopBehavior
        {
            get
            {
                return RuntimeData.StopBehavior;
            }
            set
            {
                RuntimeData.StopBehavior = value;
            }
        }
        public System.Type PreviousNodeType
        {
            get
            {
                return RuntimeData.PreviousNodeType;
            }
            set
            {
                RuntimeData.PreviousNodeType = value;
            }
        }
        public int PreviousNodeId
        {
            get
            {
                return RuntimeData.PreviousNodeId;
            }
            set
            {
                RuntimeData.PreviousNodeId = value;
            }
        }
        public object DeliverData
        {
            get
            {
                return RuntimeData.DeliverData;
            }
            protected set
            {
                RuntimeData.DeliverData = value;
            }
        }
        /// <summary>
        /// Number of items in DeliverData as set by Run: 0 for null, the length or count of an
        /// array, list or dictionary, and 1 for any other value. The helper methods loop up to this
        /// value, so DeliverData and Count must change together.
        /// </summary>
        public int Count
        {
            get
            {
                return RuntimeData.Count;
            }
            protected set
            {
                RuntimeData.Count = value;
            }
        }
        /// <summary>
        /// Kept on the node itself rather than in runtime data, so only a non-clone Reset sets it
        /// back to 0.
        /// </summary>
        [field: System.NonSerialized]
        public int RunCount
        {
            get;
            private set;
        }
        public virtual bool IsDone
        {
            get
            {
                return RuntimeData.IsDone;
            }
            protected set
            {
                RuntimeData.IsDone = value;
            }
        }
        /// <summary>
        /// Set only by DoneByOthers, marking a node that was finished by another node rather than
        /// by its own run.
        /// </summary>
        public bool IsDoneByOthers
        {
            get;
            private set;
        }
        public virtual float Progress
        {
            get
            {
                return RuntimeData.Progress;
            }
            protected set
            {
                RuntimeData.Progress = value;
            }
        }
        public float StartTime
        {
            get
            {
                return RuntimeData.StartTime;
            }
            private set
            {
                RuntimeData.StartTime = value;
            }
        }
        public bool IsStarted
        {
            get
            {
                return RuntimeData.IsStarted;
            }
            private set
            {
                RuntimeData.IsStarted = value;
            }
        }
        protected IGrapePlayback Playback
        {
            get
            {
                return RuntimeData.Playback;
            }
            set
            {
                RuntimeData.Playback = value;
            }
        }
        /// <summary>
        /// Read from the coroutine manager; Run skips Start and Ended once this turns false.
        /// </summary>
        protected bool IsCurrentWorkAlive
        {
            get
            {
                return SoldaLixCoroutineManager.IsCurrentWorkAlive;
            }
        }
        /// <summary>
        /// Guards against a node that has no playback set yet.
        /// </summary>
        protected bool IsPlaying
        {
            get
            {
                return this.Playback != null && this.Playback.IsPlaying;
            }
        }
        /// <summary>
        /// FPS, TimeLocal, FrameNode and DeltaTime are refreshed by UpdateIntenal before each
        /// Update call, so Update can read them.
        /// </summary>
        protected int FPS
        {
            get 
            {
                return RuntimeData.FPS;
            }
            set 
            {
                RuntimeData.FPS = value;
            }
        }
        protected float TimeLocal 
        {
            get 
            {
                return RuntimeData.TimeLocal;
            }
            set 
            {
                RuntimeData.TimeLocal = value;
            }
        }
        protected float FrameNode
        {
            get
            {
                return RuntimeData.FrameNode;
            }
            set
            {
                RuntimeData.FrameNode = value;
            }
        }
        protected float DeltaTime
        {
            get
            {
                return RuntimeData.DeltaTime;
            }
            set
            {
                RuntimeData.DeltaTime = value;
            }
        }
        /// <summary>
        /// Set by code outside this class; when true, Run hands nextNodes to RunCloneNodes instead
        /// of RunNodes.
        /// </summary>
        [field: System.NonSerialized]
        internal bool RuntimeInstance
        {
            get;
            set;
        }
        [field: System.NonSerialized]
        internal int RuntimeInstanceId
        {
            get;
            set;
        }
        #endregion

        #region Runtime Instance
        /// <summary>
        /// Registry of runtime instances of this node. The array may be longer than
        /// instanceNodeCount, and only the first instanceNodeCount slots are in use.
        /// </summary>
        private Node[] instanceNodes;
        private int instanceNodeCount = 0;
        /// <summary>
        /// Adds the node unless the same reference is already registered. It relies on
        /// ArrayUtil.CreateOrAppendIfLess to make room for the new count before writing to index
        /// count - 1.
        /// </summary>
        public void AddInstance(Node node)
        {
            for(int i = 0; i < instanceNodeCount; i++)
            {
                if(instanceNodes[i] == node)
                {
                    return;
                }
            }
            instanceNodeCount++;
            ArrayUtil.CreateOrAppendIfLess(ref instanceNodes, instanceNodeCount);
            instanceNodes[instanceNodeCount - 1] = node;
        }
        /// <summary>
        /// Nulls the used slots so the removed nodes are no longer referenced, but keeps the array
        /// for reuse.
        /// </summary>
        public void ClearInstances()
        {
            for(int i = 0; i < instanceNodeCount; i++)
            {
                instanceNodes[i] = null;
            }
            instanceNodeCount = 0;
        }
        /// <summary>
        /// Linear search by RuntimeInstanceId; the first match wins, and null is returned when none
        /// matches.
        /// </summary>
        public Node GetInstance(int runtimeInstanceId)
        {
            for(int i = 0; i < instanceNodeCount; i++)
            {
                if(instanceNodes[i] != null && instanceNodes[i].RuntimeInstanceId == runtimeInstanceId)
                {
                    return instanceNodes[i];
                }
            }
            return null;
        }
        #endregion
        
        #region Common Methods
        /// <summary>
        /// Encodes the id's four bytes from BitConverter as Base64. For example, 1 on a
        /// little-endian machine gives "AQAAAA==", and with withOriginID it gives "【AQAAAA==(1)】".
        /// </summary>
        public static string ToBase64String(int id, bool withOriginID = false)
        {
            var encodeId = System.Convert.ToBase64String(System.BitConverter.GetBytes(id));
            if(withOriginID)
            {
                return $"【{encodeId}({id})】";
            }
            else
            {
                return encodeId;
            }
        }
        /// <summary>
        /// Marks this node finished without running it: done, progress 1. When asked, it also
        /// pushes the same state down the flow links.
        /// </summary>
        internal virtual void DoneByOthers(bool includeFlowControlNodes)
        {
            this.IsDoneByOthers = true;
            this.IsDone = true;
            this.Progress = 1F;
            if(includeFlowControlNodes)
            {
                DoneByOthers(this.nextNodes);
            }
        }
        /// <summary>
        /// For flow-control blots only, it finishes each linked node that has not started yet and
        /// passes true, so the whole chain of unstarted nodes is finished. Ids missing from
        /// Playback.Nodes are skipped.
        /// </summary>
        protected void DoneByOthers(NodeBlot nb)
        {
            if(nb.blotType == eNodeBlotType.FlowControl)
            {
                for(var i = 0; i < nb.Count; i++)
                {
                    if(this.Playback.Nodes.TryGetValue(nb[i], out var node) == true)
                    {
                        //  處理 Nonstop goto 連線時，不會呼叫 Node.DoneByOthers()。故此時會阻擋後面的節點。
                        if(node is NodeTurn)
                        {
                            continue;
                        }
                        if(node.IsStarted == false)
                        {
                            node.DoneByOthers(true);
                        }
                    }
                }
            }

        }
        #endregion
        
        #region Playback API
        /// <summary>
        /// Must be called before Run, because Run dereferences Playback without a null check.
        /// </summary>
        internal void SetPlayer(IGrapePlayback playback)
        {
            this.Playback = playback;
        }
        internal void IncreaseRunCount()
        {
            RunCount++;
        }
        /// <summary>
        /// Coroutine for one run of the node. It sets the delivered data and Count, records start
        /// time and flags, and optionally yields once for DelayStart. It then fires the start
        /// events and Start, waits according to UpdateType, and calls Ended and the end events. It
        /// then launches the next nodes and yields once more before setting IsDone and asking the
        /// playback to check its play states. Each stage catches and logs its own exception, so a
        /// failing stage does not stop the later ones.
        /// </summary>
        internal System.Collections.Generic.IEnumerator<float> Run(IGrapePlayback playback, object inputDeliverData)
        {
            RunCount++;
            DeliverData = inputDeliverData;
            if(DeliverData is null)
            {
                Count = 0;
            }
            else if(DeliverData is System.Array arr)
            {
                Count = arr.Length;
            }
            else if(DeliverData is System.Collections.IList list)
            {
                Count = list.Count;
            }
            else if(DeliverData is System.Collections.IDictionary dict)
            {
                Count = dict.Count;
            }
            else
            {
                Count = 1;
            }
            // StartTime comes from the playback clock, so TimeLocal in UpdateIntenal is measured
            // from here.
            this.StartTime = playback.GetTime();
            this.IsStarted = true;
            this.IsDone = false;
            this.Progress = 0F;
            if(DelayStart)
            {
                yield return float.NaN;
            }
            
            try
            {
                InvokeEvents(startEvents);
            }
            catch(System.Exception e)
            {
                var debugInfo = GrapePlayback.GetDebugInformation(this.Playback);
                Debug.LogError("SoldaLix 節點在執行 Start Events 時遇到錯誤，詳細錯誤資訊如下：\n" + $" @ {Time.renderedFrameCount}" + "\n\n" + debugInfo + "\n\n" + e);
            }

            // Set when Start throws. It skips only the UpdateEveryFrames loop; a DelayTime wait
            // still runs, and Ended is still called.
            var ignoreUpdate = false;
            try
            {
                if(IsCurrentWorkAlive == true)
                {
                    Start();
                }
            }
            catch(System.Exception e)
            {
                var debugInfo = GrapePlayback.GetDebugInformation(this.Playback);
                Debug.LogError("SoldaLix 節點在執行 Start 時遇到錯誤，Update階段將被忽略，詳細錯誤資訊如下：\n" + $" @ {Time.renderedFrameCount}" + "\n\n" + debugInfo + "\n\n" + e);
                ignoreUpdate = true;
            }
            if(UpdateType == eUpdateType.DelayTime)
            {
                // The end time is taken after Start returns. For example, DelayTime 2 at playback
                // time 10 waits while the time is below 12. The wait also ends early if the node
                // is unstarted, the playback stops or the current work dies.
                var endTime = this.DelayTime + playback.GetTime();
                while(endTime > playback.GetTime() && IsStarted && this.Playback.IsPlaying == true && IsCurrentWorkAlive == true)
                {
                    yield return float.NaN;
                }
            }
            else if(UpdateType == eUpdateType.UpdateEveryFrames && ignoreUpdate == false)
            {
                // Loops until Update or a subclass sets IsDone, or until playback or the current
                // work stops. UpdateIntenal runs Update and the update events once per step.
                while(IsDone == false && IsStarted && this.Playback.IsPlaying == true && IsCurrentWorkAlive == true)
                {
                    yield return UpdateIntenal();
                }
            }

            // Progress is forced to 1 even when the wait ended early.
            this.Progress = 1F;

            try
            {
                if(IsCurrentWorkAlive == true)
                {
                    Ended();
                }
            }
            catch(System.Exception e)
            {
                var debugInfo = GrapePlayback.GetDebugInformation(this.Playback);
                Debug.LogError("SoldaLix 節點在執行 Ended 時遇到錯誤，詳細錯誤資訊如下：\n" + $" @ {Time.renderedFrameCount}" + "\n\n" + debugInfo + "\n\n" + e);
            }

            try
            {
                InvokeEvents(endedEvents);
            }
            catch(System.Exception e)
            {
                var debugInfo = GrapePlayback.GetDebugInformation(this.Playback);
                Debug.LogError("SoldaLix 節點在執行 Ended Events 時遇到錯誤，詳細錯誤資訊如下：\n" + $" @ {Time.renderedFrameCount}" + "\n\n" + debugInfo + "\n\n" + e);
            }
            
            // Next nodes run only while the playback is still playing, the node has links, the
            // subclass allows it and the node is still marked started. Runtime instances go
            // through RunCloneNodes and others through RunNodes, both passing this node's
            // DeliverData on.
            if(this.Playback.IsPlaying == true && nextNodes.Count > 0 && DontRunNextNodes == false && IsStarted == true)
            {
                if(RuntimeInstance == true)
                {
                    Playback.RunCloneNodes(this, nextNodes, DeliverData, true);
                }
                else
                {
                    Playback.RunNodes(this, nextNodes, DeliverData);
                }
            }
            // One more step passes after the next nodes are launched before this node reports
            // IsDone.
            yield return float.NaN;
            
            this.IsDone = true;

            this.Playback.PlayStatesCheck();
        }
        /// <summary>
        /// Refreshes the timing values for this step. FrameNode is the floor of local time times
        /// FPS; for example, 1.25 s at 30 FPS gives 37.5, which becomes 37. It then runs Update and
        /// the update events. An Update exception sets IsDone so the loop in Run ends, but the
        /// update events still fire for that step.
        /// </summary>
        float UpdateIntenal()
        {
            TimeLocal = this.Playback.GetTime() - StartTime;
            FPS = Playback.GetFPS();
            DeltaTime = Playback.GetDeltaTime();
            FrameNode = Mathf.FloorToInt(TimeLocal * FPS);
            
            try
            {
                Update();
            }
            catch(System.Exception e)
            {
                var debugInfo = GrapePlayback.GetDebugInformation(this.Playback);
                Debug.LogError("SoldaLix 節點在 Update 時遇到錯誤，將直接結束節點，詳細錯誤資訊如下：\n" + $" @ {Time.renderedFrameCount}" + "\n\n" + debugInfo + "\n\n" + e);
                this.IsDone = true;
            }

            try
            {
                InvokeEvents(updateEvents);
            }
            catch(System.Exception e)
            {
                var debugInfo = GrapePlayback.GetDebugInformation(this.Playback);
                Debug.LogError("SoldaLix 節點在執行 Update Events 時遇到錯誤，詳細錯誤資訊如下：\n" + $" @ {Time.renderedFrameCount}" + "\n\n" + debugInfo + "\n\n" + e);
            }
            return float.NaN;
        }
        /// <summary>
        /// For each linked id found in Playback.Nodes that is a NodeBindingEvents, it builds event
        /// arguments through that node's GetOutputData and invokes its binder. With NodeOutputData,
        /// this node's own output is passed in as input; otherwise null is passed. Ids that are
        /// missing or of another node type are skipped. The GrapeEventArgs cast throws if the
        /// output has another type, and the caller's try block logs it.
        /// </summary>
        void InvokeEvents(NodeBlot bindinEventNodeIds)
        {
            if(bindinEventNodeIds.Count == 0)
            {
                return;
            }
            for(int i = 0; i < bindinEventNodeIds.Count; i++)
            {
                if(this.Playback.Nodes.TryGetValue(bindinEventNodeIds[i], out var eventNode))
                {
                    if(eventNode is NodeBindingEvents bindingEventNode)
                    {
                        if(bindingEventNode.sendType == eEventSendType.NodeOutputData)
                        {
                            var outputData = this.GetOutputData(this);
                            this.Playback.InvokeBindingEvents(bindingEventNode.binderId, (GrapeEventArgs)eventNode.GetOutputData(this, outputData));
                        }
                        else
                        {
                            this.Playback.InvokeBindingEvents(bindingEventNode.binderId, (GrapeEventArgs)eventNode.GetOutputData(this, null));
                        }
                    }
                }
            }
        }
        #endregion

        #region Helper
        /// <summary>
        /// Fills array with the delivered items that are T and returns their number. Null data, or
        /// data that is neither a T nor a list, returns 0 and leaves the array untouched. A single
        /// T reuses a length-1 array or makes a new one. For example, an object[] of {tf1, "a",
        /// tf2} with T = Transform gives 2.
        /// </summary>
        protected int GetObjectsOfTypeNonAlloc<T>(ref T[] array)
        {
            if(this.DeliverData is null)
            {
                return 0;
            }
            // Data that is neither a T nor an array or list gives 0 and leaves the array unchanged.
            if(this.DeliverData is T == false && this.DeliverData is System.Collections.IList == false)
            {
                return 0;
            }
            // Dictionaries and other non-list values reach this point only when they are
            // themselves a T.
            if(!(this.DeliverData is System.Array || this.DeliverData is System.Collections.IList))
            {
                if(array == null || array.Length != 1)
                {
                    array = new T[]{(T)this.DeliverData};
                }
                else
                {
                    array[0] = (T)this.DeliverData;
                }
                return 1;
            }
            // First pass counts matches so the array can be sized exactly; the second pass fills
            // it in the same order. Both passes read only the first Count items.
            int numObjects = 0;
            if(this.DeliverData is object[] objArr)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(objArr[i] is T)
                    {
                        numObjects++;
                    }
                }
            }
            else if(this.DeliverData is System.Collections.IList list)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(list[i] is T)
                    {
                        numObjects++;
                    }
                }
            }

            // Sizing is left to ArrayUtil.CreateOrResize, which lets an array of the right length
            // be kept across calls.
            ArrayUtil.CreateOrResize<T>(ref array, numObjects);
            var j = 0;
            if(this.DeliverData is object[] sourceArray)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(sourceArray[i] is T result)
                    {
                        array[j] = result;
                        j++;
                    }
                }
            }
            else if(this.DeliverData is System.Collections.IList sourceList)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(sourceList[i] is T result)
                    {
                        array[j] = result;
                        j++;
                    }
                }
            }
            return numObjects;
        }
        
        /// <summary>
        /// Same filtering as GetObjectsOfTypeNonAlloc, but always returns a new array, or null when
        /// the data is neither a T nor an array or list.
        /// </summary>
        protected int GetObjectsOfType<T>(out T[] array)
        {
            if(this.DeliverData is null)
            {
                array = null;
                return 0;
            }
            if(this.DeliverData is T == false && this.DeliverData is System.Collections.IList == false)
            {
                array = null;
                return 0;
            }
            if(!(this.DeliverData is System.Array || this.DeliverData is System.Collections.IList))
            {
                array = new T[]{(T)this.DeliverData};
                return 1;
            }
            // Counting and filling follow GetObjectsOfTypeNonAlloc, but into a fresh array of
            // exactly numObjects items.
            int numObjects = 0;
            if(this.DeliverData is object[] objArr)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(objArr[i] is T)
                    {
                        numObjects++;
                    }
                }
            }
            else if(this.DeliverData is System.Collections.IList list)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(list[i] is T)
                    {
                        numObjects++;
                    }
                }
            }
            array = new T[numObjects];
            var j = 0;
            if(this.DeliverData is object[] sourceArray)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(sourceArray[i] is T result)
                    {
                        array[j] = result;
                        j++;
                    }
                }
            }
            else if(this.DeliverData is System.Collections.IList sourceList)
            {
                for(int i = 0; i < Count; i++)
                {
                    if(sourceList[i] is T result)
                    {
                        array[j] = result;
                        j++;
                    }
                }
            }
            return numObjects;
        }
        /// <summary>
        /// Clears the data and the count together, which keeps the helpers' loops within bounds.
        /// </summary>
        protected void ClearDeliverData()
        {
            this.DeliverData = null;
            Count = 0;
        }
        /// <summary>
        /// Reads the output of the node at the blot's first entry, resolved through
        /// Playback.TryGetNode. It gives false when that node is not found or its output is null.
        /// </summary>
        protected bool GetNodeBlotFirstData(NodeBlot blot, out object obj)
        {
            if(this.Playback.TryGetNode(this, blot.First(), out var node) == true)
            {
                obj = node.GetOutputData(this);
                if(obj != null)
                {
                    return true;
                }
            }
            obj = null;
            return false;
        }
        protected bool GetNodeBlotFirstValue<T>(NodeBlot blot, out T value)
        {
            if(this.Playback.TryGetNode(this, blot.First(), out var node) == true)
            {
                var obj = node.GetOutputData(this);
                // Array or list output of T gives its first item; other output passes only when it
                // is a T itself.
                if(obj is T || obj is System.Collections.Generic.IList<T>)
                {
                    if(obj is System.Collections.Generic.IList<T> list)
                    {
                        // An empty list of T gives false with a default value.
                        if(list.Count > 0)
                        {
                            value = (T)list[0];
                            return true;
                        }
                    }
                    else
                    {
                        value = ((T)obj);
                        return true;
                    }
                }
            }
            value = default;
            return false;
        }
        /// <summary>
        /// Rewrites the list into one ReferenceAgent per transform, vector, value holder or camera
        /// player found in the outputs of the linked nodes, in link order. Existing agents are
        /// reused through Set, new ones are appended, and leftover agents beyond the count are
        /// removed. For example, five agents against one Transform plus two vectors keep three.
        /// Outputs of other types add nothing.
        /// </summary>
        protected void ConvertNodeToReferenceAgent(System.Collections.Generic.List<ReferenceAgent> list, NodeBlot nodeBlot)
        {
            list.Clear();

            int numData = 0;
            if(nodeBlot.Count > 0)
            {
                for(var i = 0; i < nodeBlot.Count; i++)
                {
                    if(this.Playback.TryGetNode(this, nodeBlot[i], out var node) == true)
                    {
                        var outputData = node.GetOutputData(this);

                        // Arrays are checked before their single-item forms, so each element
                        // becomes its own agent.
                        if(outputData is Transform[] tfs)
                        {
                            for(int j = 0; j < tfs.Length; j++)
                            {
                                if(list.Count > numData)
                                {
                                    list[numData].Set(tfs[j]);
                                }
                                else
                                {
                                    list.Add(new ReferenceAgent(tfs[j]));
                                }
                                numData++;
                            }
                        }
                        else if(outputData is Transform tf)
                        {
                            if(list.Count > numData)
                            {
                                list[numData].Set(tf);
                            }
                            else
                            {
                                list.Add(new ReferenceAgent(tf));
                            }
                            numData++;
                        }
                        else if(outputData is ValueHolder[] vhArray)
                        {
                            for(int j = 0; j < vhArray.Length; j++)
                            {
                                if(list.Count > numData)
                                {
                                    list[numData].Set((Vector3)vhArray[j]);
                                }
                                else
                                {
                                    list.Add(new ReferenceAgent((Vector3)vhArray[j]));
                                }
                                numData++;
                            }
                        }
                        else if(outputData is System.Collections.Generic.IList<Vector3> v3List)
                        {
                            for(int j = 0; j < v3List.Count; j++)
                            {
                                if(list.Count > numData)
                                {
                                    list[numData].Set(v3List[j]);
                                }
                                else
                                {
                                    list.Add(new ReferenceAgent(v3List[j]));
                                }
                                numData++;
                            }
                        }
                        else if(outputData is Vector3[] v3Array)
                        {
                            for(int j = 0; j < v3Array.Length; j++)
                            {
                                if(list.Count > numData)
                                {
                                    list[numData].Set(v3Array[j]);
                                }
                                else
                                {
                                    list.Add(new ReferenceAgent(v3Array[j]));
                                }
                                numData++;
                            }
                        }
                        else if(outputData is ValueHolder vh)
                        {
                            if(list.Count > numData)
                            {
                                list[numData].Set((Vector3)vh);
                            }
                            else
                            {
                                list.Add(new ReferenceAgent((Vector3)vh));
                            }
                            numData++;
                        }
                        else if(outputData is ICameraPlayer cp)
                        {
                            if(list.Count > numData)
                            {
                                list[numData].Set(cp);
                            }
                            else
                            {
                                list.Add(new ReferenceAgent(cp));
                            }
                            numData++;
                        }
                    }
                }
            }
            // Trims entries left over from a longer earlier result so the list length equals the
            // number of items written.
            if(list.Count > numData)
            {
                list.RemoveRange(numData, list.Count - numData);
            }
        }
        #endregion
        
        /// <summary>
        /// Empty hooks for subclasses that hold asset info; each is expected to replace its info
        /// with the callback's result.
        /// </summary>
        public virtual void ReconnectPrefabInfo(System.Func<PrefabInfo, PrefabInfo> onReconnecting)
        {

        }
        public virtual void ReconnectAudioClipInfo(System.Func<AudioClipInfo, AudioClipInfo> onReconnecting)
        {

        }
        public virtual void ReconnectAnimationClipInfo(System.Func<AnimationClipInfo, AnimationClipInfo> onReconnecting)
        {

        }

        /// <summary>
        /// By default a node outputs the data it received in Run; subclasses may override this to
        /// compute data for the demanding node.
        /// </summary>
        internal virtual object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            return this.DeliverData;
        }
        /// <summary>
        /// Clears delivered data in both modes. For a clone, it replaces the runtime data shared
        /// through MemberwiseClone with its Clone, so the copy no longer writes into the source's
        /// state. Otherwise it resets the runtime data in place and zeroes RunCount. Null runtime
        /// data stays null and is created on next access.
        /// </summary>
        internal virtual void Reset(bool resetForClone)
        {
            ClearDeliverData();

            if(resetForClone)
            {
                runtimeData = runtimeData?.Clone();
            }
            else
            {
                runtimeData?.Reset();
                RunCount = 0;
            }
        }
        /// <summary>
        /// Hook called by DeepClone with the copy, so subclasses can replace reference fields that
        /// the copy would otherwise share.
        /// </summary>
        protected virtual void DeepCloneReferenceTypeFields(object clonedObject)
        {
            
        }
        /// <summary>
        /// Shallow copy: the copy shares the link lists, runtime data, instance array and cached
        /// sets with this node.
        /// </summary>
        public object Clone()
        {
            var node = this.MemberwiseClone();
            return node;
        }
        /// <summary>
        /// Gives the copy its own four link lists, built from this node's lists, before the
        /// subclass hook runs. Runtime data and the instance array are still shared until
        /// Reset(true) or other code replaces them.
        /// </summary>
        public Node DeepClone()
        {
            var node = (Node)this.MemberwiseClone();
            node.nextNodes = new NodeBlot(this.nextNodes);
            node.startEvents = new NodeBlot(this.startEvents);
            node.updateEvents = new NodeBlot(this.updateEvents);
            node.endedEvents = new NodeBlot(this.endedEvents);
            DeepCloneReferenceTypeFields(node);
            return node;
        }

        public override string ToString()
        {
            // The color tag is Unity rich text, which shows the line in green in the console.
            return $"<color=green>Node [Type={this.GetType().Name}, id={this.id}, StartTime={this.StartTime}, IsDone={this.IsDone}, Progress={this.Progress}]</color>";
        }
    }
}
