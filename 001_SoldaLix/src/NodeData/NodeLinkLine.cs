/*
 * Draws animated lines from source positions to target positions and, for each line, runs a
 * success or failure branch when its head arrives or its target goes missing. Start resolves the
 * from and to reference agents and optional X/Y/Z curves from connected nodes. It then spawns one
 * line prefab per found transform, or a single one when the delivered data is a camera player, and
 * records where each line starts. Every frame Update moves each head by time or by speed, redraws
 * the vertices through SetLinePos with curve and lightning offsets, and tints each renderer by
 * colorOverLifetime. The node is done once local time passes the lifetime; Ended restores colors,
 * recycles the spawned objects and marks any branch that never ran as done.
 */
namespace SoldaLix.NodeData
{
    using System;
    using UnityEngine;
    using System.Linq;
    using System.Collections.Generic;
    using SoldaLix.Data;
    using SoldaLix.Data.Timelines;
    using SoldaLix.Playback;

    /// <summary>
    /// Serialized fields are the authored settings; the NonSerialized fields further down are
    /// per-run state that Start builds and Reset clears.
    /// </summary>
    [Serializable]
    public sealed class NodeLinkLine : Node, IPreloadable
    {
        public enum MoveRefer
        {
            None,
            Transform,
            Position
        }

        /// <summary>
        /// Time places the head by the elapsed share of moveDuration; Speed pushes it forward by
        /// speed times DeltaTime each frame and checks arrival geometrically.
        /// </summary>
        public enum MoveBy
        {
            Time,
            Speed,
        }

        /// <summary>
        /// Optional: when it yields no agents, each line starts at its own transform's position, or
        /// at the camera, as captured in Start.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot fromNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// With no target agents, Start marks the node done at once, and Ended runs the success
        /// branch with a null value.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot toNode = new NodeBlot(eNodeBlotType.Getter);

        public PrefabInfo lineRendererPrefab;
        /// <summary>
        /// A negative value leaves layers untouched; zero or more is written to each spawned line
        /// root in Ended, just before recycling.
        /// </summary>
        public int layer = -1;

        /// <summary>
        /// Each curve blot is read once in Start; the first connected node's output is used only if
        /// it is an AnimationCurve, otherwise that axis has no curve.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot curveXNode = new NodeBlot(eNodeBlotType.Getter);

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot curveYNode = new NodeBlot(eNodeBlotType.Getter);

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot curveZNode = new NodeBlot(eNodeBlotType.Getter);
        /// <summary>
        /// Per axis, a value of zero or less uses the curve value as a plain offset; a positive
        /// value scales it by multiplier times the from-to distance. With x = 0.2, a distance of 10
        /// and curveX(t) = 0.5, the sideways offset is 0.5 * 2 = 1.
        /// </summary>
        public Vector3 curveDistanceMultiplier;

        /// <summary>
        /// Evaluated at lifetime progress and multiplied into the prefab's own gradient keys rather
        /// than replacing them.
        /// </summary>
        public Gradient colorOverLifetime = new Gradient();
        
        /// <summary>
        /// Converted with Timeline.ToSeconds in Start; a value of 0 makes Start run Update once so
        /// the lines appear finished on the first frame.
        /// </summary>
        public int moveDuration = 1000;
        /// <summary>
        /// Drives color progress and the done state, independently of moveDuration.
        /// </summary>
        public int lifetime = 1000;
        public MoveBy moveBy = MoveBy.Time;
        public float speed = 1;

        /// <summary>
        /// Run once per line that reaches its target, with a value holder that carries the target
        /// position.
        /// </summary>
        [NodeBlotType(eNodeBlotType.FlowControl)]
        public NodeBlot moveSuccedNode = new NodeBlot(eNodeBlotType.FlowControl);

        /// <summary>
        /// Run once per line whose target agent reports Missing, carrying the head position at that
        /// moment instead of the target.
        /// </summary>
        [NodeBlotType(eNodeBlotType.FlowControl)]
        public NodeBlot moveFailedNode = new NodeBlot(eNodeBlotType.FlowControl);

        public Lightning lightning = new Lightning();

        /// <summary>
        /// Jitter settings: interior vertices get noise offsets up to radius, shaped by curve at
        /// each vertex's progress; animate regenerates them every frame.
        /// </summary>
        [System.Serializable]
        public class Lightning
        {
            public bool enabled;
            public bool animate;
            public AnimationCurve curve;
            /// <summary>
            /// Copies the curve's keys and wrap modes into a new AnimationCurve so the clone can be
            /// edited apart from this one; curve must be non-null here.
            /// </summary>
            public Lightning Clone()
            {
                AnimationCurve curve_ = new AnimationCurve(curve.keys);
                curve_.preWrapMode = curve.preWrapMode;
                curve_.postWrapMode = curve.postWrapMode;
                return new Lightning()
                {
                    enabled = this.enabled,
                    animate = this.animate,
                    curve = curve_,
                    radius = this.radius,
                };
            }
            public float radius = 0.25f;
        }

        /// <summary>
        /// Keeps a renderer's original gradient keys and writes tinted copies, so each tint starts
        /// from the originals instead of compounding on the previous frame's tint.
        /// </summary>
        class GradientBrush
        {
            int cLen;
            int aLen;
            GradientColorKey[] srcColors;
            GradientAlphaKey[] srcAlphas;
            LineRenderer lineRenderer;
            Gradient gradient;
            GradientColorKey[] dstColors;
            GradientAlphaKey[] dstAlphas;

            public GradientBrush(LineRenderer lineRenderer)
            {
                Set(lineRenderer);
            }

            /// <summary>
            /// Keys are captured only on the first call, while gradient is still null; later calls
            /// just rebind the renderer and keep the keys captured first.
            /// </summary>
            public void Set(LineRenderer lineRenderer)
            {
                this.lineRenderer = lineRenderer;

                if (gradient == null)
                {
                    gradient = lineRenderer.colorGradient;
                    srcColors = gradient.colorKeys;
                    srcAlphas = gradient.alphaKeys;
                    cLen = srcColors.Length;
                    aLen = srcAlphas.Length;

                    // The destination arrays start as copies so each key's time survives; later
                    // calls rewrite only color and alpha.
                    dstColors = new GradientColorKey[cLen];
                    for (int i = 0; i < cLen; i++)
                        dstColors[i] = srcColors[i];

                    dstAlphas = new GradientAlphaKey[aLen];
                    for (int i = 0; i < aLen; i++)
                        dstAlphas[i] = srcAlphas[i];
                }
            }

            /// <summary>
            /// Multiplies each source key by the tint. A white key tinted by (1, 0.5, 0, 0.5)
            /// becomes (1, 0.5, 0), and every alpha key is halved.
            /// </summary>
            public void MultiplyColor(Color color)
            {
                if (lineRenderer == null)
                    return;

                for (int i = 0; i < cLen; i++)
                {
                    var key = dstColors[i];
                    key.color = srcColors[i].color * color;
                    dstColors[i] = key;
                }

                for (int i = 0; i < aLen; i++)
                {
                    var key = dstAlphas[i];
                    key.alpha = srcAlphas[i].alpha * color.a;
                    dstAlphas[i] = key;
                }

                // Reassigning colorGradient after SetKeys is what hands the new keys to the
                // renderer.
                gradient.SetKeys(dstColors, dstAlphas);
                lineRenderer.colorGradient = gradient;
            }

            /// <summary>
            /// Puts the captured source keys back so the prefab goes back to its authored colors
            /// before it is recycled.
            /// </summary>
            public void ResetColor()
            {
                if (lineRenderer == null)
                    return;

                gradient.SetKeys(srcColors, srcAlphas);
                lineRenderer.colorGradient = gradient;
            }
        }

        /// <summary>
        /// Caches the length between two points and recomputes it only when either endpoint
        /// changes, so the per-vertex calls in SetLinePos measure once per frame.
        /// </summary>
        class Distance
        {
            Vector3 lastFrom;
            Vector3 lastTo;
            float distance;

            public Distance(Vector3 from, Vector3 to)
            {
                Calc(from, to);
            }

            public void Set(Vector3 from, Vector3 to)
            {
                Calc(from, to);
            }

            public float Get(Vector3 from, Vector3 to)
            {
                Calc(from, to);
                return distance;
            }

            void Calc(Vector3 from, Vector3 to)
            {
                if (lastFrom != from || lastTo != to)
                {
                    lastFrom = from;
                    lastTo = to;
                    distance = Vector3.Distance(lastFrom, lastTo);
                }
            }
        }

        /// <summary>
        /// Spawned prefab roots, one per line; their children may appear later, which
        /// SetupLineRenderers and WaitLineRenderersChildLoaded check.
        /// </summary>
        [NonSerialized] Transform[] lineTransforms;
        [NonSerialized] int[] lineLayers;
        [NonSerialized] LineRenderer[] lineRenderers;
        /// <summary>
        /// A non-null entry marks a line that has not yet fired a branch. Update nulls the entry
        /// after firing so each line fires once, and MoveBySpeed and MoveByTime then stop redrawing
        /// that line.
        /// </summary>
        [NonSerialized] Transform[] transforms;
        [NonSerialized] int transformCount;
        [NonSerialized] float moveDurationSec;
        [NonSerialized] float lifetimeSec;
        /// <summary>
        /// Set when a head arrives or its target goes missing; success then fires on the following
        /// Update.
        /// </summary>
        [NonSerialized] bool[] moveDone;
        [NonSerialized] bool isDeliverDataCamera;
        [NonSerialized] List<ReferenceAgent> referAgentsFrom;
        [NonSerialized] List<ReferenceAgent> referAgentsTo;
        [NonSerialized] AnimationCurve curveX;
        [NonSerialized] AnimationCurve curveY;
        [NonSerialized] AnimationCurve curveZ;
        /// <summary>
        /// Source positions captured in Start; used as the source for the whole run when fromNode
        /// yields no agents.
        /// </summary>
        [NonSerialized] Vector3[] startPositions;
        /// <summary>
        /// Head positions that MoveBySpeed advances in place; Start sets them to the source.
        /// </summary>
        [NonSerialized] Vector3[] positions;
        /// <summary>
        /// Allocated only when a curve is present; SetLinePos skips curve offsets when it is passed
        /// null.
        /// </summary>
        [NonSerialized] Distance[] maxDistance;
        /// <summary>
        /// Vertex buffers keyed by renderer instance ID and reused across frames.
        /// </summary>
        [NonSerialized] Dictionary<int, Vector3[]> lineRendererPositions = new Dictionary<int, Vector3[]>();
        [NonSerialized] Dictionary<int, GradientBrush> lineRendererBrushes = new Dictionary<int, GradientBrush>();
        /// <summary>
        /// Set when Start finds prefabs whose children have not loaded; Update polls until they
        /// have.
        /// </summary>
        [NonSerialized] bool waitLineRenderersChildLoaded;
        /// <summary>
        /// Noise offsets kept between frames so non-animated lightning reuses the ones computed at
        /// progress 0; one array serves all lines.
        /// </summary>
        [NonSerialized] Vector3[] lightningPositions;
        /// <summary>
        /// Holds the value handed to branch nodes: the target position on success, overwritten with
        /// the head position on failure.
        /// </summary>
        [NonSerialized] ValueHolder[] toValueHolders;
        [NonSerialized] bool noAnyTarget;

        /// <summary>
        /// Branch run counts for this run; Ended marks a branch done when its count is still zero.
        /// </summary>
        [NonSerialized] int runSuccedCount;
        [NonSerialized] int runFailedCount;
    
        /// <summary>
        /// Looks up the line prefab before Start as part of IPreloadable; the returned prefab is
        /// discarded.
        /// </summary>
        public void PreloadAsset()
        {
            PrefabWrapper.GetPrefab(this.lineRendererPrefab);
        }

        public override eUpdateType UpdateType => eUpdateType.UpdateEveryFrames;
        /// <summary>
        /// Lifetime share while running: with a lifetime of 2 s and TimeLocal 0.5, this is 0.25. It
        /// is 1 once done and 0 when not playing or not started.
        /// </summary>
        public override float Progress {
            get {
                if (this.Playback.IsPlaying && IsStarted && !IsDone)
                    return lifetimeSec != 0 ? (TimeLocal / lifetimeSec) : 1;

                return this.Playback.IsPlaying && IsStarted && IsDone ? 1 : 0;
            }
            protected set { }
        }

        /// <summary>
        /// Each read returns the base list with this node's seven blots appended after it.
        /// </summary>
        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute("fromNode");
                SetNodeBlotTypeAttribute("toNode");
                SetNodeBlotTypeAttribute("curveXNode");
                SetNodeBlotTypeAttribute("curveYNode");
                SetNodeBlotTypeAttribute("curveZNode");
                SetNodeBlotTypeAttribute("moveSuccedNode");
                SetNodeBlotTypeAttribute("moveFailedNode");
                list.Add(fromNode);
                list.Add(toNode);
                list.Add(curveXNode);
                list.Add(curveYNode);
                list.Add(curveZNode);
                list.Add(moveSuccedNode);
                list.Add(moveFailedNode);
                return list;
            }
        }

        /// <summary>
        /// Makes nodes wired to either move branch count as flow-controlled by this node, in
        /// addition to the base rule.
        /// </summary>
        public override bool FlowControlValidator(int otherNodeId)
        {
            return base.FlowControlValidator(otherNodeId) || moveFailedNode.Contains(otherNodeId) || moveSuccedNode.Contains(otherNodeId);
        }

        /// <summary>
        /// When flow-control nodes are included, both move branches are marked as well as the base
        /// targets.
        /// </summary>
        internal override void DoneByOthers(bool includeFlowControlNodes)
        {
            base.DoneByOthers(includeFlowControlNodes);

            if (includeFlowControlNodes)
            {
                DoneByOthers(moveSuccedNode);
                DoneByOthers(moveFailedNode);
            }
        }
        #region Reset / Clone

        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            var clone = clonedObject as NodeLinkLine;

            // 값타입(클래스) 변수는 별도의 Clone 처리(메소드)를 작성하여 복제하도록 처리
            clone.fromNode = new NodeBlot(this.fromNode);
            clone.toNode = new NodeBlot(this.toNode);
            clone.curveXNode = new NodeBlot(this.curveXNode);
            clone.curveYNode = new NodeBlot(this.curveYNode);
            clone.curveZNode = new NodeBlot(this.curveZNode);
            clone.moveSuccedNode = new NodeBlot(this.moveSuccedNode);
            clone.moveFailedNode = new NodeBlot(this.moveFailedNode);

            // The gradient is rebuilt from copied key arrays with the same mode so that editing
            // the clone's colorOverLifetime leaves this one unchanged.
            var gradient = new Gradient();
   
            var colorKeys = new GradientColorKey[colorOverLifetime.colorKeys.Length];
            var alphaKeys = new GradientAlphaKey[colorOverLifetime.alphaKeys.Length];
            System.Array.Copy(colorOverLifetime.colorKeys, colorKeys, colorKeys.Length);
            System.Array.Copy(colorOverLifetime.alphaKeys, alphaKeys, alphaKeys.Length);
            gradient.SetKeys(colorKeys, alphaKeys);

            gradient.mode = colorOverLifetime.mode;
            clone.colorOverLifetime = gradient;

            clone.lightning = lightning.Clone();
        }

        #endregion

        /// <summary>
        /// Writes every vertex of one renderer along from-to, scaled by progress, then adds curve
        /// and lightning offsets. The buffer comes from lineRendererPositions, so one array per
        /// renderer is reused.
        /// </summary>
        void SetLinePos(LineRenderer lineRenderer, Vector3 from, Vector3 to, Distance distance, float progress)
        {
            if (lineRenderer == null)
                return;

            var lineRendererInstanceId = lineRenderer.GetInstanceID();
            // The buffer is reallocated when positionCount changes; SetPositions is then given
            // exactly positionCount points.
            if (!lineRendererPositions.TryGetValue(lineRendererInstanceId, out var positions))
            {
                positions = new Vector3[lineRenderer.positionCount];
                lineRendererPositions.Add(lineRendererInstanceId, positions);
            }
            else if (positions.Length != lineRenderer.positionCount)
            {
                positions = new Vector3[lineRenderer.positionCount];
                lineRendererPositions[lineRendererInstanceId] = positions;
            }

            for (int i = 0; i < positions.Length; i++)
            {
                // With 5 vertices, t is 0, 0.25, 0.5, 0.75, 1; with progress 0.5, the vertices
                // land at 0, 0.125, 0.25, 0.375, 0.5 of the way from from to to. Max(1, …) keeps a
                // single vertex from dividing by zero.
                var t = ((float)i / Mathf.Max(1, positions.Length - 1));
                var progress_ = t * progress;
                positions[i] = Vector3.Lerp(from, to, Mathf.Min(t, progress_));

                // Curves bend the line by the same fraction used for placement, so the bend grows
                // with the drawn part.
                if (distance != null)
                    positions[i] += GetCurveOffset(Mathf.Min(t, progress_), distance.Get(from, to), (to - from).normalized);

                // The first and last vertices are skipped so the jitter never detaches the line
                // from its ends.
                if (lightning.enabled && i > 0 && i < positions.Length - 1)
                {
                    ArrayUtil.CreateOrAppendIfLess(ref lightningPositions, positions.Length);

                    // Non-animated lightning recomputes only at progress 0, as in the setup call,
                    // and reuses those offsets on later frames.
                    if ((!lightning.animate && progress == 0) || lightning.animate)
                    {
                        var normal = (to - from).normalized;

                        var trId = lineRenderer.GetInstanceID();
                        // Seeding with the renderer's instance ID gives each line its own pattern,
                        // and Time.time moves it from frame to frame.
                        var noiseX = Mathf.PerlinNoise(trId + Time.time + progress_, Time.time + 1.5f + progress_ * 2);
                        var noiseY = Mathf.PerlinNoise(trId + Time.time + progress_ + 2, Time.time + 3f + progress_ * 2);
                        var noiseZ = Mathf.PerlinNoise(trId + Time.time + progress_ + 2.5f, Time.time + 3.5f + progress_ * 2);

                        var noise = new Vector3(noiseX, noiseY, noiseZ);
                        // Maps PerlinNoise's 0..1 output to -1..1 per axis so the jitter goes both
                        // ways.
                        noise *= 2;
                        noise -= Vector3.one;
                        var noiseN = noise.normalized;
                        var dot = Vector3.Dot(normal, noiseN);
                        
                        // Noise parallel to the line (|dot| = 1) shrinks to a quarter, and noise
                        // perpendicular to it stays whole, so the jitter is mostly sideways.
                        noise = Vector3.Lerp(noise, noise * 0.25f, Mathf.Abs(dot));
                        
                        lightningPositions[i] = noise * lightning.radius * lightning.curve.Evaluate(progress_);
                    }

                    positions[i] += lightningPositions[i];
                }
            }

            lineRenderer.SetPositions(positions);
        }

        /// <summary>
        /// Tints one renderer by colorOverLifetime at time, which is 0..1 lifetime progress.
        /// </summary>
        void SetLineColor(LineRenderer lineRenderer, float time)
        {
            if (lineRenderer == null)
                return;

            // Brushes are cached per instance ID and created on first use, so the originals are
            // captured before any tint is applied.
            var hashCode = lineRenderer.GetInstanceID();
            if (!lineRendererBrushes.TryGetValue(hashCode, out var brush))
            {
                brush = new GradientBrush(lineRenderer);
                lineRendererBrushes.Add(hashCode, brush);
            }
            else
            {
                brush.Set(lineRenderer);
            }

            var color = colorOverLifetime.Evaluate(time);
            brush.MultiplyColor(color);
        }

        /// <summary>
        /// Restores a renderer's original gradient if a brush was found for it.
        /// </summary>
        void ResetLineColor(LineRenderer lineRenderer)
        {
            if (lineRenderer == null)
                return;

            if (lineRendererBrushes.TryGetValue(lineRenderer.GetHashCode(), out var brush))
                brush.ResetColor();
        }

        /// <summary>
        /// Sets up one run: it converts durations, resolves agents and curves, sizes the per-line
        /// arrays, spawns the prefabs and draws each line collapsed at its source.
        /// </summary>
        protected override void Start()
        {
            runSuccedCount = 0;
            runFailedCount = 0;

            moveDurationSec = Timeline.ToSeconds(moveDuration);
            lifetimeSec = Timeline.ToSeconds(lifetime);

            // A camera-player delivery gets a single line; otherwise the found transforms decide
            // the line count.
            isDeliverDataCamera = this.DeliverData is ICameraPlayer;
            this.transformCount = this.GetObjectsOfTypeNonAlloc(ref transforms);

            if (referAgentsFrom == null)
                referAgentsFrom = new List<ReferenceAgent>();

            if (referAgentsTo == null)
                referAgentsTo = new List<ReferenceAgent>();

            ConvertNodeToReferenceAgent(referAgentsFrom, fromNode);
            ConvertNodeToReferenceAgent(referAgentsTo, toNode);

            // Missing or non-curve sources leave that axis curve as it was; Reset clears curves to
            // null between runs.
            if (this.Playback.TryGetNode(this, curveXNode.First(), out var curveXSource))
                curveX = curveXSource.GetOutputData(this, null) as AnimationCurve;
            if (this.Playback.TryGetNode(this, curveYNode.First(), out var curveYSource))
                curveY = curveYSource.GetOutputData(this, null) as AnimationCurve;
            if (this.Playback.TryGetNode(this, curveZNode.First(), out var curveZSource))
                curveZ = curveZSource.GetOutputData(this, null) as AnimationCurve;

            // Without target agents, lifetimeSec is zeroed and the node finishes at once; Ended
            // still runs the success branch.
            noAnyTarget = referAgentsTo.Count == 0;
            
            if (noAnyTarget)
            {
                lifetimeSec = 0;
                IsDone = true;
                return;
            }
            
            if (isDeliverDataCamera)
            {
                transformCount = 1;

                ArrayUtil.CreateOrResizeIfLess(ref transforms, transformCount);
                // Placing the playback transform in transforms[0] gives the single line a non-null
                // entry, so MoveBySpeed and MoveByTime draw it.
                transforms[0] = this.Playback.CachedTransform;

                ArrayUtil.CreateOrResizeIfLess(ref lineLayers, transformCount);
                ArrayUtil.CreateOrResizeIfLess(ref moveDone, transformCount);

                // Arrays may be longer than transformCount after earlier runs, so the whole length
                // is cleared.
                for (int i_ = 0; i_ < moveDone.Length; i_++)
                    moveDone[i_] = false;

                ArrayUtil.CreateOrResizeIfLess(ref positions, transformCount);
                for (int i = 0; i < positions.Length; i++)
                    positions[i] = Vector3.zero;

                ArrayUtil.CreateOrResizeIfLess(ref startPositions, transformCount);

                for (int i = 0; i < startPositions.Length; i++)
                    startPositions[i] = Vector3.zero;

                ArrayUtil.CreateOrResizeIfLess(ref lineTransforms, transformCount);

                for (int i = 0; i < lineTransforms.Length; i++)
                    lineTransforms[i] = null;

                ArrayUtil.CreateOrResizeIfLess(ref lineRenderers, transformCount);

                for (int i = 0; i < lineRenderers.Length; i++)
                    lineRenderers[i] = null;

                // The camera position is the source unless fromNode supplies agents; only the
                // first agent of each side is used.
                var from = referAgentsFrom.Count == 0 ? this.Playback.CameraPlayer.Position : referAgentsFrom[0].Position;
                var to = referAgentsTo[0].Position;

                ArrayUtil.CreateOrAppendIfLess(ref toValueHolders, 1);
                toValueHolders[0] = new ValueHolder(to);

                if (HasAnyCurve())
                {
                    ArrayUtil.CreateOrResizeIfLess(ref maxDistance, transformCount);

                    if (maxDistance[0] == null)
                        maxDistance[0] = new Distance(from, to);
                    else
                        maxDistance[0].Set(from, to);
                }

                startPositions[0] = from;
                positions[0] = from;

                // Spawned at the origin with identity rotation and no parent; the line shape comes
                // from the vertices written later.
                lineTransforms[0] = this.Playback.SpawnObject(lineRendererPrefab, Vector3.zero, Quaternion.identity, null);
                lineLayers[0] = lineTransforms[0].GetChild(0).gameObject.layer;
            }
            else
            {
                ArrayUtil.CreateOrResizeIfLess(ref moveDone, transformCount);

                for (int i_ = 0; i_ < moveDone.Length; i_++)
                    moveDone[i_] = false;

                ArrayUtil.CreateOrResizeIfLess(ref positions, transformCount);

                for (int i = 0; i < positions.Length; i++)
                    positions[i] = Vector3.zero;

                ArrayUtil.CreateOrResizeIfLess(ref startPositions, transformCount);

                for (int i = 0; i < startPositions.Length; i++)
                    startPositions[i] = Vector3.zero;

                ArrayUtil.CreateOrResizeIfLess(ref lineTransforms, transformCount);

                for (int i = 0; i < lineTransforms.Length; i++)
                    lineTransforms[i] = null;

                ArrayUtil.CreateOrResizeIfLess(ref lineRenderers, transformCount);

                for (int i = 0; i < lineRenderers.Length; i++)
                    lineRenderers[i] = null;

                ArrayUtil.CreateOrResizeIfLess(ref lineLayers, transformCount);
                ArrayUtil.CreateOrAppendIfLess(ref toValueHolders, transformCount);

                if (HasAnyCurve())
                    ArrayUtil.CreateOrResizeIfLess(ref maxDistance, transformCount);

                // Agents are paired by index modulo their count: 3 transforms with 2 targets link
                // to targets 0, 1 and 0.
                for (int i = 0; i < transformCount; i++)
                {
                    var from = referAgentsFrom.Count == 0 ? transforms[i].position : referAgentsFrom[i % referAgentsFrom.Count].Position;
                    var to = referAgentsTo[i % referAgentsTo.Count].Position;

                    if (HasAnyCurve())
                    {
                        if (maxDistance[i] == null)
                            maxDistance[i] = new Distance(from, to);
                        else
                            maxDistance[i].Set(from, to);
                    }

                    toValueHolders[i] = new ValueHolder(to);
                    startPositions[i] = from;
                    positions[i] = from;

                    lineTransforms[i] = this.Playback.SpawnObject(lineRendererPrefab, Vector3.zero, Quaternion.identity, null);
                    lineLayers[i] = lineTransforms[i].GetChild(0).gameObject.layer;
                }
            }

            // If any prefab has no child yet, Update keeps polling until all of them have loaded.
            if (!SetupLineRenderers(true))
                waitLineRenderersChildLoaded = true;

            if (moveDuration == 0)
                Update();
        }

        /// <summary>
        /// Fetches the LineRenderer under each spawned root that has loaded, and returns true when
        /// every spawned root has. When setValue is set, each line is drawn collapsed at its head
        /// with the color at time 0.
        /// </summary>
        bool SetupLineRenderers(bool setValue)
        {
            int active = 0;
            int loaded = 0;
            for (int i = 0; i < transformCount; i++)
            {
                if (lineTransforms[i])
                {
                    active++;                    
                    if (lineTransforms[i].childCount > 0)
                    {
                        loaded++;
                        lineRenderers[i] = lineTransforms[i].GetComponentInChildren<LineRenderer>();

                        if (lineRenderers[i] == null)
                            Debug.LogWarning("No LineRenderer found on prefab " + lineRendererPrefab.assetPath);

                        if (setValue)
                        {
                            // Passing the same point as both ends with progress 0 draws a
                            // zero-length line at the source, and it also triggers the
                            // non-animated lightning setup.
                            SetLinePos(lineRenderers[i], positions[i], positions[i], HasAnyCurve() ? maxDistance[i] : null, 0);
                            SetLineColor(lineRenderers[i], 0);
                        }
                    }
                }
            }

            return active == loaded;
        }

        /// <summary>
        /// Returns false while any spawned root still lacks children; once all have loaded it
        /// fetches renderers without redrawing them.
        /// </summary>
        bool WaitLineRenderersChildLoaded()
        {
            for (int i = 0; i < transformCount; i++)
            {
                if (lineTransforms[i])
                {
                    if (lineTransforms[i].childCount == 0)
                    {
                        return false;
                    }
                }
            }

            SetupLineRenderers(false);
            return true;
        }

        /// <summary>
        /// Per frame, this computes time and lifetime progress, then for each line either fires
        /// success on an arrived head or advances it and checks for a missing target, and finally
        /// applies the color.
        /// </summary>
        protected override void Update()
        {
            if (noAnyTarget)
            {
                IsDone = true;
                return;
            }

            if (waitLineRenderersChildLoaded && WaitLineRenderersChildLoaded())
            {
               waitLineRenderersChildLoaded = false;
            }

            // With moveDuration 2 s and lifetime 4 s at TimeLocal 1, t is 0.5 and progress is
            // 0.25; past the lifetime both are forced to 1.
            var t = moveDurationSec == 0 ? 1 : TimeLocal / moveDurationSec;
            var progress = lifetimeSec == 0 ? 1 : TimeLocal / lifetimeSec;
            if (TimeLocal > lifetimeSec)
            {
                t = 1;
                progress = 1;
            }

            var doneCount = 0;
            
            for (int i = 0; i < transformCount; i++)
            {
                if (moveDone[i])
                    doneCount++;
            }

            for (int i = 0; i < transformCount; i++)
            {
                // Source agents are read live every frame, while a source without agents stays
                // where it was at Start.
                var from = referAgentsFrom.Count == 0 ? startPositions[i] : referAgentsFrom[i % referAgentsFrom.Count].Position;

                ReferenceAgent to = referAgentsTo.Count > 0 ? referAgentsTo[i % referAgentsTo.Count] : null;
                
                if (to != null)
                {
                    var toPos = to.Position;

                    // The line is redrawn fully at the target's current position, then success
                    // fires on the frame after arrival.
                    if (moveDone[i])
                    {
                        MoveByTime(transforms[i], lineRenderers[i], from, toPos, 1, HasAnyCurve() ? maxDistance[i] : null, out _);

                        if (transforms[i] != null)
                        {
                            doneCount++;
                            this.Playback.RunCloneNodes(this, moveSuccedNode, toValueHolders[i], true);
                            runSuccedCount++;
                            transforms[i] = null;
                        }
                    }
                    else
                    {
                        Vector3 actualPosition;

                        if (moveBy == MoveBy.Speed)
                        {
                            moveDone[i] = MoveBySpeed(transforms[i], lineRenderers[i], ref positions[i], from, toPos, HasAnyCurve() ? maxDistance[i] : null, out actualPosition);
                        }
                        else
                        {
                            moveDone[i] = MoveByTime(transforms[i], lineRenderers[i], from, toPos, t, HasAnyCurve() ? maxDistance[i] : null, out actualPosition);
                        }

                        // A missing target wins over arrival on the same frame: the head position
                        // replaces the target in the value holder and the failure branch runs.
                        if (to.Missing && transforms[i] != null)
                        {
                            toValueHolders[i].Set(actualPosition);
                            moveDone[i] = true;
                            doneCount++;
                            this.Playback.RunCloneNodes(this, moveFailedNode, toValueHolders[i], true);
                            runFailedCount++;
                            transforms[i] = null;
                        }
                    }
                }

                SetLineColor(lineRenderers[i], progress);
            }

            // Completion depends only on lifetime, not on how many lines have fired.
            if (TimeLocal > lifetimeSec)
            {
                IsDone = true;
            }
        }

        /// <summary>
        /// True when current is at or past target along direction, or within 0.1 of it. From
        /// (0,0,0) toward (10,0,0), (9,0,0) gives dot −1 and is not reached, while (10.2,0,0) gives
        /// dot 1 and is reached.
        /// </summary>
        bool OverOrReached(Vector3 current, Vector3 target, Vector3 direction)
        {
            var diff = (current - target).normalized;
            var dot = Vector3.Dot(diff, direction);
            return dot >= 0 || (current - target).sqrMagnitude < 0.01f;
        }

        /// <summary>
        /// Advances the stored head by speed times DeltaTime toward the current target, draws the
        /// line to it, and reports arrival. With speed 2 and DeltaTime 0.5, the head moves 1 unit
        /// per frame.
        /// </summary>
        bool MoveBySpeed(Transform obj, LineRenderer lr, ref Vector3 position, Vector3 from, Vector3 to, Distance distance, out Vector3 actualPosition)
        {
            if (obj == null)
            {
                actualPosition = from;
                return true;
            }

            var direction = (to - from).normalized;
            position += direction * this.speed * DeltaTime;

            var reached = OverOrReached(position, to, direction);
            // Progress comes from how far the head is along from-to, so curves and lightning
            // follow actual travel rather than elapsed time.
            var progress = GetProgressByDistance(from, to, distance, position);

            actualPosition = position;

            SetLinePos(lr, from, position, distance, progress);

            return reached;
        }

        /// <summary>
        /// Places the head at the t share of from-to and draws to it; Vector3.Lerp clamps t, so a
        /// value above 1 leaves the head at the target.
        /// </summary>
        bool MoveByTime(Transform obj, LineRenderer lr, Vector3 from, Vector3 to, float t, Distance distance, out Vector3 actualPosition)
        {
            if (obj == null)
            {
                actualPosition = from;
                return true;
            }

            actualPosition = Vector3.Lerp(from, to, t);

            SetLinePos(lr, from, actualPosition, distance, t);

            return t >= 1f;
        }

        /// <summary>
        /// Projects pnt onto the segment and clamps it to the ends: start (0,0,0) and end (10,0,0)
        /// map (4,3,0) to (4,0,0) and (12,1,0) to (10,0,0). Equal ends return start.
        /// </summary>
        public static Vector3 ClosestPointBetweenTwoPoint(Vector3 start, Vector3 end, Vector3 pnt)
        {
            var direction = end - start;
            var magnitude = direction.magnitude;
            direction.Normalize();
            var distanceAlong = Vector3.Dot(pnt - start, direction);
            distanceAlong = Mathf.Clamp(distanceAlong, 0f, magnitude);
            return start + (direction * distanceAlong);
        }

        bool HasAnyCurve()
        {
            return curveX != null || curveY != null || curveZ != null;
        }

        float GetProgressByDistance(Vector3 fromPoint, Vector3 toPoint, Distance distance, Vector3 current)
        {
            // Without curves there is no cached distance, so the segment length is measured
            // directly.
            // The head is projected onto the from-to segment and clamped to its ends, so sideways
            // curve offsets do not change progress and the result stays in 0..1.
            current = ClosestPointBetweenTwoPoint(fromPoint, toPoint, current);

            // With from (0,0,0), to (10,0,0) and head (4,3,0), the projection is (4,0,0), so
            // progress is 4 / 10 = 0.4.
            var d = distance != null ? distance.Get(fromPoint, toPoint) : Vector3.Distance(fromPoint, toPoint);
            var c = Vector3.Distance(current, fromPoint);

            // A zero-length segment counts as complete.
            return d != 0 ? (c / d) : 1;
        }

        /// <summary>
        /// Returns X along the horizontal side of forward, Y straight up and Z along forward, each
        /// scaled as set by curveDistanceMultiplier.
        /// </summary>
        Vector3 GetCurveOffset(float t, float distance, Vector3 forward)
        {
            // Rotating forward 90° about world Y gives the sideways axis for the X curve.
            var side = Quaternion.Euler(0, 90, 0) * forward;
            var valueX = 0f;
            var valueY = 0f;
            var valueZ = 0f;

            if (curveX != null)
                valueX += curveX.Evaluate(t) * (curveDistanceMultiplier.x <= 0 || distance < 0 ? 1 : curveDistanceMultiplier.x * distance);

            if (curveY != null)
                valueY += curveY.Evaluate(t) * (curveDistanceMultiplier.y <= 0 || distance < 0 ? 1 : curveDistanceMultiplier.y * distance);

            if (curveZ != null)
                valueZ += curveZ.Evaluate(t) * (curveDistanceMultiplier.z <= 0 || distance < 0 ? 1 : curveDistanceMultiplier.z * distance);

            return (side * valueX) + new Vector3(0, valueY, 0) + (forward * valueZ);
        }

        /// <summary>
        /// Colors are reset before recycling so pooled prefabs come back with their authored
        /// gradients.
        /// </summary>
        protected override void Ended()
        {
            if (lineRenderers != null)
            {
                int i = 0;
                foreach (var lr in lineRenderers)
                {
                    ResetLineColor(lr);
                    i++;
                }
            }

            if (layer >= 0 && this.lineTransforms != null)
            {
                for (int i = 0; i < this.lineTransforms.Length; i++)
                {
                    if (this.lineTransforms[i])
                        this.lineTransforms[i].gameObject.layer = layer;
                }
            }
            
            // Recycling follows StopBehavior and covers every spawned root, finished or not.
            this.Playback.RecycleObjects(this.lineTransforms, StopBehavior);

            if (noAnyTarget)
            {
                this.Playback.RunCloneNodes(this, moveSuccedNode, null, true);
                runSuccedCount++;
            }
            
            // A branch that never ran is marked done so nodes waiting on it are released.
            if(runSuccedCount == 0)
                this.Playback.MarkNodeAsDone(moveSuccedNode, true, true);
            
            if(runFailedCount == 0)
                this.Playback.MarkNodeAsDone(moveFailedNode, true, true);
        }

        /// <summary>
        /// Prepares the node for another run, or for use as a clone, and clears the per-run scalars
        /// in both cases.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);

            // A clone drops its arrays instead of recycling them, since the source instance still
            // owns the spawned objects; Start builds the clone its own lists and arrays.
            if (resetForClone)
            {
                lineRenderers = null;
                lineTransforms = null;
                moveDone = null;
                referAgentsFrom = null;
                referAgentsTo = null;
                startPositions = null;
                positions = null;
                maxDistance = null;
                toValueHolders = null;
            }
            else
            {
                // Between runs on the same instance, colors are restored, spawned objects are
                // recycled and the arrays are kept for reuse by Start.
                if (lineRenderers != null)
                {
                    int i = 0;
                    foreach (var lr in lineRenderers)
                    {
                        ResetLineColor(lr);
                        i++;
                    }
                }

                this.Playback.RecycleObjects(this.lineTransforms, StopBehavior);

                if (moveDone != null)
                {
                    for (int i = 0; i < moveDone.Length; i++)
                        moveDone[i] = false;
                }
            }

            isDeliverDataCamera = false;
            transforms = null;
            transformCount = 0;
            IsDone = false;
            moveDurationSec = default;
            lifetimeSec = 0;
            curveX = null;
            curveY = null;
            curveZ = null;
            runSuccedCount = 0;
            runFailedCount = 0;
        }

        /// <summary>
        /// Replaces the prefab reference with whatever the callback returns for it.
        /// </summary>
        public override void ReconnectPrefabInfo(Func<PrefabInfo, PrefabInfo> onReconnecting)
        {
            this.lineRendererPrefab = onReconnecting.Invoke(lineRendererPrefab);
        }
    }
}
