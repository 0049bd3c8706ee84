/*
 * Spawns instances of a prefab when the node starts, placing each one from the delivered data and
 * returning the spawned transforms as the node's output. The delivered data can be a Vector3
 * value, a Transform, a Vector3 array or list, or transforms gathered from the deliver data. Start
 * first reads optional position, rotation and scale overrides from the nodes connected to the
 * three getter blots. It then picks a branch by the runtime type of DeliverData and builds each
 * placement through the ParsePosition, ParseRotation and ParseScale overloads. Each instance is
 * spawned through Playback, scaled and handed to EmitParticle. The results are kept in
 * spawnedObjects, written back into DeliverData and returned by GetOutputData until Reset clears
 * them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Data;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeSpawnObject : Node, IPreloadable
    {
        /// <summary>
        /// Layer passed to SetLayer on each spawned object's particle systems in EmitParticle.
        /// </summary>
        public int layer = -1;
        /// <summary>
        /// When false, EmitParticle returns before touching any particle system.
        /// </summary>
        public bool autoEmitParticle = true;
        /// <summary>
        /// Read by ParsePosition only when there is no override; when false, positionOffset alone
        /// becomes the spawn position.
        /// </summary>
        public bool inheritPosition = true;
        /// <summary>
        /// Read only by the Transform overload of ParseRotation; the Quaternion overload always
        /// starts from its parent value.
        /// </summary>
        public bool inheritRotation = true;
        /// <summary>
        /// Multiplied component-wise with the inherited or overriding scale, or used unchanged as
        /// the scale when neither applies.
        /// </summary>
        public Vector3 scaleMultiplier = new Vector3(1f,1f,1f);

        /// <summary>
        /// Getter blot whose first connected node, if the player finds one, supplies a position
        /// override in Start.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot positionNode = new NodeBlot(eNodeBlotType.Getter);
        /// <summary>
        /// Getter blot whose connected node supplies a rotation override, as Euler angles, a
        /// quaternion or a transform.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot rotationNode = new NodeBlot(eNodeBlotType.Getter);
        /// <summary>
        /// Getter blot whose connected node supplies a scale override.
        /// </summary>
        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot scaleNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Prefab that is spawned and preloaded; ReconnectPrefabInfo swaps it for another.
        /// </summary>
        public PrefabInfo prefabInfo;
        /// <summary>
        /// Passed to SwitchToParticleProperty on each spawned object's particle systems.
        /// </summary>
        public string particleProperty;
        /// <summary>
        /// When set, Transform-based spawns become children of their source transform, and their
        /// scale is built from Vector3.one instead of the parent's localScale, because a child's
        /// localScale is already relative to its parent.
        /// </summary>
        public bool parenting;
        /// <summary>
        /// When false and no scale override exists, the parent's scale is ignored and
        /// scaleMultiplier is the whole scale.
        /// </summary>
        public bool inheritScale;
        /// <summary>
        /// In the Transform overload this offset runs along the parent's right, up and forward
        /// axes; with a Vector3 base or an override it is added in world axes.
        /// </summary>
        public Vector3 positionOffset;
        /// <summary>
        /// Euler angles multiplied on the right of the base rotation, so they act in the base
        /// rotation's local frame.
        /// </summary>
        public Vector3 rotationOffset;
        /// <summary>
        /// Transforms spawned by the last Start; this is the node's output data and becomes null
        /// after Reset.
        /// </summary>
        [NonSerialized]
        private Transform[] spawnedObjects;

        /// <summary>
        /// Reused buffer filled by GetObjectsOfTypeNonAlloc; only its first count entries are read,
        /// so it may hold stale entries past that point.
        /// </summary>
        [NonSerialized]
        private Transform[] deliverTransforms;

        /// <summary>
        /// Spawns one instance at -8192 on every axis, out of view, and hands it straight back to
        /// the pool, so the prefab is loaded before playback first needs it.
        /// </summary>
        public void PreloadAsset()
        {
            Transform transform = SoldaLixObjectPool.Spawn(prefabInfo, Vector3.one * -8192, Quaternion.identity, null);
            SoldaLixObjectPool.Recycle(transform, false);
        }

        /// <summary>
        /// Lets the add-node menu offer this node for a Getter connection carrying Transform or
        /// Transform[] data; every other case falls through to the base validator.
        /// </summary>
        public static bool AddNodeMenuValidator(Type desiredDeliverDataType, eNodeBlotType otherNodeBlotType)
        {
            if (otherNodeBlotType == eNodeBlotType.Getter)
            {
                if (desiredDeliverDataType == typeof(Transform) || desiredDeliverDataType == typeof(Transform[]))
                {
                    return true;
                }
            }

            return Node.AddNodeMenuValidator(desiredDeliverDataType, otherNodeBlotType);
        }

        /// <summary>
        /// None, because all of the spawning happens once in Start.
        /// </summary>
        public override eUpdateType UpdateType
        {
            get { return eUpdateType.None; }
        }

        /// <summary>
        /// Appends the three getter blots to the base list, after SetNodeBlotTypeAttribute has been
        /// called for each of their field names.
        /// </summary>
        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> list = base.Blots;

                SetNodeBlotTypeAttribute("positionNode");
                SetNodeBlotTypeAttribute("rotationNode");
                SetNodeBlotTypeAttribute("scaleNode");
                list.Add(positionNode);
                list.Add(rotationNode);
                list.Add(scaleNode);
                return list;
            }
        }

        /// <summary>
        /// Returns spawnedObjects whatever node asks, which is null before the first Start or after
        /// Reset.
        /// </summary>
        internal override object GetOutputData(Node demanderNode, object demanderInputData = null)
        {
            return this.spawnedObjects;
        }

        /// <summary>
        /// The override wins over parent; either one is multiplied by scaleMultiplier when
        /// inheritScale is set or an override exists. For example, parent (2,2,2) and multiplier
        /// (1,0.5,1) give (2,1,2) when inheriting, but (1,0.5,1) when not.
        /// </summary>
        Vector3 ParseScale(Vector3 parent, Vector3? overrided)
        {
            Vector3 scale = overrided.HasValue ? overrided.Value : parent;
            if (this.inheritScale || overrided.HasValue)
            {
                return new Vector3(scale.x * this.scaleMultiplier.x, scale.y * this.scaleMultiplier.y, scale.z * this.scaleMultiplier.z);
            }

            return this.scaleMultiplier;
        }

        /// <summary>
        /// Same rule as the Vector3 overload, taking parent.localScale as the base; parent is
        /// dereferenced whenever there is no override, so it must be non-null then.
        /// </summary>
        Vector3 ParseScale(Transform parent, Vector3? overrided)
        {
            Vector3 scale = overrided.HasValue ? overrided.Value : parent.localScale;
            if (inheritScale || overrided.HasValue)
            {
                return new Vector3(scale.x * scaleMultiplier.x, scale.y * scaleMultiplier.y, scale.z * scaleMultiplier.z);
            }

            return scaleMultiplier;
        }

        /// <summary>
        /// Override or parent plus positionOffset when inheriting or overridden, else
        /// positionOffset alone. For example, parent (1,0,0) and offset (0,2,0) give (1,2,0), or
        /// (0,2,0) when inheritPosition is false.
        /// </summary>
        Vector3 ParsePosition(Vector3 parent, Vector3? overrided)
        {
            Vector3 position = overrided.HasValue ? overrided.Value : parent;
            if (inheritPosition || overrided.HasValue)
            {
                return position + this.positionOffset;
            }

            return this.positionOffset;
        }

        /// <summary>
        /// An override gets a world-axis offset. Otherwise the offset is turned into the parent's
        /// orientation using its unit axes, so parent scale does not stretch it. For example, a
        /// parent at the origin yawed 90 degrees has forward (1,0,0), so offset (0,0,1) lands at
        /// (1,0,0). A null parent, or inheritPosition off, leaves the offset as an absolute
        /// position.
        /// </summary>
        Vector3 ParsePosition(Transform parent, Vector3? overrided)
        {
            if (overrided.HasValue)
            {
                return overrided.Value + positionOffset;
            }   

            if (inheritPosition && parent != null)
            {
                return parent.position + parent.right * positionOffset.x + parent.up * positionOffset.y + parent.forward * positionOffset.z;
            }

            return positionOffset;
        }

        /// <summary>
        /// Applies rotationOffset to the override or to parent; this overload ignores
        /// inheritRotation.
        /// </summary>
        Quaternion ParseRotation(Quaternion parent, Quaternion? overrided)
        {
            Quaternion rotation = overrided.HasValue ? overrided.Value : parent;
            return rotation * Quaternion.Euler(rotationOffset);
        }

        /// <summary>
        /// Priority is override first, then the parent's world rotation when inheriting and parent
        /// is non-null, then rotationOffset alone.
        /// </summary>
        Quaternion ParseRotation(Transform parent, Quaternion? overrided)
        {
            if (overrided.HasValue)
            {
                return overrided.Value * Quaternion.Euler(rotationOffset);
            }

            if (inheritRotation && parent != null)
            {
                return parent.rotation * Quaternion.Euler(rotationOffset);
            }

            return Quaternion.Euler(rotationOffset);
        }

        protected override void Start()
        {
            // Null means no override, so the Parse helpers fall back to the delivered data.
            Vector3? overridedPosition = null;
            Quaternion? overridedRotation = null;
            Vector3? overridedScale = null;

            Node connectedNode_position;
            // A single Vector3 or Transform position is used as is, while Vector3 arrays or lists
            // and Transform arrays are averaged through AverageUtil; any other data type leaves no
            // override.
            if (this.Playback.TryGetNode(this, this.positionNode.First(), out connectedNode_position))
            {
                object connectedData = connectedNode_position.GetOutputData(this);
                if (connectedData is Vector3)
                {
                    Vector3 result = (Vector3)connectedData;
                    overridedPosition = result;
                }
                else if (connectedData is Vector3[])
                {
                    Vector3 result = AverageUtil.Average((Vector3[])connectedData);
                    overridedPosition = result;
                }
                else if (connectedData is IList<Vector3>)
                {
                    Vector3 result = AverageUtil.Average((IList<Vector3>)connectedData);
                    overridedPosition = result;
                }
                else if (connectedData is Transform)
                {
                    Vector3 result = ((Transform)connectedData).position;
                    overridedPosition = result;
                }
                else if (connectedData is Transform[])
                {
                    Vector3 result = AverageUtil.Average((Transform[])connectedData);
                    overridedPosition = result;
                }
            }

            Node connectedNode_rotation;
            // Vector3 data here is read as Euler angles; quaternion and transform data is used
            // directly, or averaged when it is a collection.
            if (this.Playback.TryGetNode(this, this.rotationNode.First(), out connectedNode_rotation))
            {
                object connectedData = connectedNode_rotation.GetOutputData(this);
                if (connectedData is Vector3)
                {
                    Vector3 result = (Vector3)connectedData;
                    overridedRotation = Quaternion.Euler(result);
                }
                else if (connectedData is Vector3[])
                {
                    Vector3 result = AverageUtil.Average((Vector3[])connectedData);
                    overridedRotation = Quaternion.Euler(result);
                }
                else if (connectedData is IList<Vector3>)
                {
                    Vector3 result = AverageUtil.Average((IList<Vector3>)connectedData);
                    overridedRotation = Quaternion.Euler(result);
                }
                else if (connectedData is Quaternion)
                {
                    Quaternion result = (Quaternion)connectedData;
                    overridedRotation = result;
                }
                else if (connectedData is Quaternion[])
                {
                    Quaternion result = AverageUtil.Average((Quaternion[])connectedData);
                    overridedRotation = result;
                }
                else if (connectedData is IList<Quaternion>)
                {
                    Quaternion result = AverageUtil.Average((IList<Quaternion>)connectedData);
                    overridedRotation = result;
                }
                else if (connectedData is Transform)
                {
                    Quaternion result = ((Transform)connectedData).rotation;
                    overridedRotation = result;
                }
                else if (connectedData is Transform[])
                {
                    Quaternion result = AverageUtil.AverageRotation((Transform[])connectedData);
                    overridedRotation = result;
                }
            }

            Node connectedNode_scale;
            // A Transform contributes its localScale, not its world scale; a Transform[] is
            // averaged through AverageScale.
            if (this.Playback.TryGetNode(this, this.scaleNode.First(), out connectedNode_scale))
            {
                object connectedData = connectedNode_scale.GetOutputData(this);
                if (connectedData is Vector3)
                {
                    Vector3 result = (Vector3)connectedData;
                    overridedScale = result;
                }
                else if (connectedData is Vector3[])
                {
                    Vector3 result = AverageUtil.Average((Vector3[])connectedData);
                    overridedScale = result;
                }
                else if (connectedData is IList<Vector3>)
                {
                    Vector3 result = AverageUtil.Average((IList<Vector3>)connectedData);
                    overridedScale = result;
                }
                else if (connectedData is Transform)
                {
                    Vector3 result = ((Transform)connectedData).localScale;
                    overridedScale = result;
                }
                else if (connectedData is Transform[])
                {
                    Vector3 result = AverageUtil.AverageScale((Transform[])connectedData);
                    overridedScale = result;
                }
            }

            // A Vector3 held in a ValueHolder gives one unparented spawn at that point, with
            // identity as the base rotation and Vector3.one as the base scale.
            ValueHolder valueHolder = DeliverData as ValueHolder;
            if (valueHolder != null && valueHolder.ValueType == typeof(Vector3))
            {
                this.spawnedObjects = new Transform[1];
                this.spawnedObjects[0] = Playback.SpawnObject(prefabInfo, ParsePosition((Vector3)valueHolder, overridedPosition), ParseRotation(Quaternion.identity, overridedRotation));
                this.spawnedObjects[0].localScale = ParseScale(Vector3.one, overridedScale);
                EmitParticle(spawnedObjects[0]);
                // DeliverData is replaced with the spawned transforms, so the data carried past
                // this node is the new objects rather than the input.
                DeliverData = this.spawnedObjects;
            }
            else if (DeliverData is Transform)
            {
                // A single Transform is the source of position, rotation and, unless parenting,
                // scale for one spawn.
                Transform tfm = (Transform)DeliverData;

                this.spawnedObjects = new Transform[1];
                this.spawnedObjects[0] = Playback.SpawnObject(prefabInfo, ParsePosition(tfm, overridedPosition), ParseRotation(tfm, overridedRotation), parenting ? tfm : null);
                this.spawnedObjects[0].localScale = parenting ? ParseScale(Vector3.one, overridedScale) : ParseScale(tfm, overridedScale);
                EmitParticle(spawnedObjects[0]);
                DeliverData = this.spawnedObjects;
            }
            else if (DeliverData is Vector3[])
            {
                // One spawn per array position, each placed with the same override if there is
                // one; an empty array yields an empty spawnedObjects.
                Vector3[] datas = (Vector3[])DeliverData;

                this.spawnedObjects = new Transform[datas.Length];
                for (int i = 0; i < datas.Length; i++)
                {
                    this.spawnedObjects[i] = Playback.SpawnObject(prefabInfo, ParsePosition(datas[i], overridedPosition), ParseRotation(Quaternion.identity, overridedRotation));
                    this.spawnedObjects[i].localScale = ParseScale(Vector3.one, overridedScale);
                    EmitParticle(spawnedObjects[i]);
                }
                DeliverData = this.spawnedObjects;
            }
            else if (DeliverData is List<Vector3>)
            {
                // Only a concrete List<Vector3> matches here; any other IList<Vector3> falls
                // through to the transform branch below.
                List<Vector3> datas = (List<Vector3>)DeliverData;

                this.spawnedObjects = new Transform[datas.Count];
                for (int i = 0; i < datas.Count; i++)
                {
                    this.spawnedObjects[i] = Playback.SpawnObject(prefabInfo, ParsePosition(datas[i], overridedPosition), ParseRotation(Quaternion.identity, overridedRotation));
                    this.spawnedObjects[i].localScale = ParseScale(Vector3.one, overridedScale);
                    EmitParticle(spawnedObjects[i]);
                }
                DeliverData = this.spawnedObjects;
            }
            else
            {
                // Any other data is gathered into deliverTransforms, and count tells how many of
                // its entries belong to this run.
                int count = this.GetObjectsOfTypeNonAlloc(ref deliverTransforms);

                // spawnedObjects is reused and resized to count rather than always being newly
                // allocated.
                ArrayUtil.CreateOrResize(ref this.spawnedObjects, count);

                for (int i = 0; i < count; i++)
                {
                    // Each spawn takes its placement from its own source transform and, with
                    // parenting, is attached under it.
                    this.spawnedObjects[i] = Playback.SpawnObject(prefabInfo, ParsePosition(deliverTransforms[i], overridedPosition), ParseRotation(deliverTransforms[i], overridedRotation), parenting ? deliverTransforms[i] : null);
                    this.spawnedObjects[i].localScale = parenting ? ParseScale(Vector3.one, overridedScale) : ParseScale(deliverTransforms[i], overridedScale);
                    EmitParticle(spawnedObjects[i]);
                }
                DeliverData = this.spawnedObjects;
            }
        }

        /// <summary>
        /// Looks for CachedParticleSystems on the object or its children, then applies the layer
        /// and particle property and turns emission on. It returns quietly when auto-emission is
        /// off, the transform is null or no such component is found.
        /// </summary>
        void EmitParticle(Transform transform)
        {
            if (!autoEmitParticle)
            {
                return;
            }
            if (transform == null)
            {
                return;
            }
            CachedParticleSystems cachedParticleSystems = transform.GetComponentInChildren<CachedParticleSystems>();
            if (cachedParticleSystems == null)
            {
                return;
            }
            cachedParticleSystems.SetLayer(this.layer);
            cachedParticleSystems.SwitchToParticleProperty(particleProperty);
            cachedParticleSystems.SetEmission(true);
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }

        /// <summary>
        /// After the base reset the array reference is dropped, so GetOutputData returns null until
        /// the next Start.
        /// </summary>
        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            this.spawnedObjects = null;
        }

        /// <summary>
        /// The callback maps the current prefab info to the one that replaces it.
        /// </summary>
        public override void ReconnectPrefabInfo(Func<PrefabInfo, PrefabInfo> onReconnecting)
        {
            prefabInfo = onReconnecting(prefabInfo);
        }
    }
}
