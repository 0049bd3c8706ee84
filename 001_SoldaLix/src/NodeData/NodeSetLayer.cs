/*
 * Applies a layer to the hierarchies of the delivered transforms on Start. The layer comes from a
 * wired NodeBindingValue, a NodeRecordLayers map, or the layer field. Transforms with a
 * CachedParticleSystems component in their hierarchy are handled through that component; the rest
 * go through TransformUtil on their children. Both groups are cached, and while idCompareOp sees
 * no change, later Starts reapply the layer to the caches instead of searching again. Reset
 * empties the caches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using SoldaLix.Data;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodeSetLayer : Node
    {
        /// <summary>
        /// Used when no bound value is delivered; a negative value with no recorded map makes Start
        /// do nothing.
        /// </summary>
        public int layer = -1;

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot layerNode = new NodeBlot(eNodeBlotType.Getter);

        /// <summary>
        /// Particle-system holders found under delivered transforms at the last rebuild.
        /// </summary>
        [NonSerialized]
        private List<CachedParticleSystems> cachedParticleSystems = new List<CachedParticleSystems>();
        /// <summary>
        /// Children of delivered transforms that had no CachedParticleSystems.
        /// </summary>
        [NonSerialized]
        private List<Transform> cachedChildren = new List<Transform>();

        [NonSerialized]
        private Transform[] deliverTransforms;

        [NonSerialized]
        private TransformIDCompareOperator idCompareOp = new TransformIDCompareOperator();

        public override List<NodeBlot> Blots
        {
            get
            {
                var list = base.Blots;
                SetNodeBlotTypeAttribute("layerNode");
                list.Add(layerNode);
                return list;
            }
        }
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            ((NodeSetLayer)clonedObject).layerNode = new NodeBlot(layerNode);
        }
    
        public override eUpdateType UpdateType { get { return eUpdateType.None; } }

        /// <summary>
        /// Example: with nothing wired and layer = 5, newLayer is 5 and every target moves to layer
        /// 5. With a NodeRecordLayers wired, its map restores each recorded layer and newLayer is
        /// not applied.
        /// </summary>
        protected override void Start()
        {
            bool applyGetedLayer = false;
            int newLayer = -1;
            Dictionary<Transform, int> layersMap = null;
            Node demanderNode;
            int transformCount;

            // Only the first connection of layerNode is consulted.
            if (layerNode.Count > 0 && Playback.TryGetNode(this, layerNode[0], out demanderNode))
            {
                var bindingNode = demanderNode as NodeBindingValue;
                if (bindingNode != null)
                {
                    var dataHolder = bindingNode.GetOutputData(this) as ValueHolder;
                    if (dataHolder != null)
                    {
                        newLayer = (int)dataHolder;
                        applyGetedLayer = true;
                    }
                }
                else
                {
                    var getter = demanderNode as NodeRecordLayers;
                    if (getter != null)
                    {
                        layersMap = (Dictionary<Transform, int>)getter.GetOutputData(this);
                    }
                }
            }
            // A NodeRecordLayers source still leaves newLayer at the field value, but the map
            // takes priority below.
            if (!applyGetedLayer) newLayer = layer;
            // Nothing to apply: no usable layer and no map.
            if (newLayer < 0 && layersMap == null) return;
            
            // setup;
            transformCount = this.GetObjectsOfTypeNonAlloc(ref deliverTransforms);
            // Rebuilding happens only when the comparer reports a change; otherwise the targets
            // cached at the last rebuild are reused.
            if (idCompareOp.Changed(transformCount, deliverTransforms))
            {
                cachedParticleSystems.Clear();
                cachedChildren.Clear();
                for (int i = 0; i < transformCount; i++)
                {
                    // GetComponentInChildren also checks the transform itself; when a component is
                    // found, TransformUtil is not run on that transform's children.
                    var ps = deliverTransforms[i].GetComponentInChildren<CachedParticleSystems>();
                    if (ps != null)
                    {
                        if (layersMap == null)
                            ps.SetLayer(newLayer);
                        else
                            ps.SetLayer(layersMap);
                        cachedParticleSystems.Add(ps);
                    }
                    else
                    {
                        var children = TransformUtil.GetChildren(deliverTransforms[i]);
                        if (layersMap == null)
                            TransformUtil.SetLayers(children, newLayer);
                        else
                            TransformUtil.SetLayers(children, layersMap);
                        cachedChildren.AddRange(children);
                    }
                }
            }
            else
            {
                for (int i = 0; i < cachedParticleSystems.Count; i++)
                {
                    var ps = cachedParticleSystems[i];
                    // Unity's null check also skips components destroyed since they were cached.
                    if (ps == null) continue;
                    if (layersMap == null)
                        ps.SetLayer(newLayer);
                    else
                        ps.SetLayer(layersMap);
                }
                if (layersMap == null)
                    TransformUtil.SetLayers(cachedChildren, newLayer);
                else
                    TransformUtil.SetLayers(cachedChildren, layersMap);
            }
        }

        protected override void Update()
        {
        }

        protected override void Ended()
        {
        }

        internal override void Reset(bool resetForClone)
        {
            base.Reset(resetForClone);
            if (resetForClone)
            {
                cachedParticleSystems = new List<CachedParticleSystems>();
                cachedChildren = new List<Transform>();
                this.idCompareOp = new TransformIDCompareOperator();
            }
            else
            {
                cachedParticleSystems.Clear();
                cachedChildren.Clear();
                this.idCompareOp.Reset();
            }
        }
    }
}
