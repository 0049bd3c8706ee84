/*
 * Holds the reference agents that one timeline playback resolves positions and rotations from.
 * There is one agent per delivered transform or position, plus their average, the player's
 * transform, the camera and agents supplied from outside. SetAssoicatedData must run before
 * playback reads these agents. It reuses agents already allocated by calling Set on them, and it
 * clears the binding map so bound targets are looked up again. Clone gives the copy its own agents
 * and an empty binding map.
 */
using System.Collections.Generic;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Data
{
    class TimelineRuntimeData
    {
        public int deliverCount;
        public IGrapePlayback playback;

        public Dictionary<int, IReferenceable> referenceablesTimelines;
        public Transform[] deliverTransforms;
        public Vector3[] deliverPositions;

        public Vector3 anotherPosition;
        public Quaternion anotherRotation;

        public ReferenceAgent[] referenceAgentDeliverTransforms;
        public ReferenceAgent referenceAgentPlayer;
        public ReferenceAgent referenceAgentCamera;
        public ReferenceAgent referenceAgentDeliverAverage;
        public Dictionary<int, ReferenceAgent> referenceAgentOthers;

        public void SetAssoicatedData(IGrapePlayback playback, Dictionary<int, IReferenceable> referenceablesTimelines, Transform[] deliverTransforms, Vector3[] deliverPositions, Dictionary<int, ReferenceAgent> otherTransforms, Vector3 anotherPosition, Quaternion anotherRotation)
        {
            this.playback = playback;

            this.referenceablesTimelines = referenceablesTimelines;
            this.deliverTransforms = deliverTransforms;
            this.deliverPositions = deliverPositions;

            this.anotherPosition = anotherPosition;
            this.anotherRotation = anotherRotation;

            // Transforms take precedence over positions: when both arrays are given, the count and
            // the agents come from the transforms.
            deliverCount = deliverTransforms != null ? deliverTransforms.Length :
                deliverPositions != null ? deliverPositions.Length : 0;

            ArrayUtil.CreateOrResizeIfLess(ref referenceAgentDeliverTransforms, deliverCount);

            if (deliverTransforms != null)
            {
                // init delivers
                for (int i = 0; i < deliverCount; i++)
                {
                    // Existing agents are re-pointed instead of replaced. A null transform leaves
                    // a reused agent on its previous target and leaves a new agent at type None.
                    if (referenceAgentDeliverTransforms[i] == null)
                    {
                        referenceAgentDeliverTransforms[i] = new ReferenceAgent(deliverTransforms[i]);
                    }
                    else
                    {
                        referenceAgentDeliverTransforms[i].Set(deliverTransforms[i]);
                    }
                }
            }
            else if (deliverPositions != null)
            {
                for (int i = 0; i < deliverCount; i++)
                {
                    if (referenceAgentDeliverTransforms[i] == null)
                    {
                        referenceAgentDeliverTransforms[i] = new ReferenceAgent(deliverPositions[i]);
                    }
                    else
                    {
                        referenceAgentDeliverTransforms[i].Set(deliverPositions[i]);
                    }
                }
            }

            // The caller's dictionary is stored, not copied.
            referenceAgentOthers = otherTransforms;

            if (referenceAgentDeliverAverage == null)
            {
                referenceAgentDeliverAverage = new ReferenceAgent();
            }

            // Without transforms the delivered positions are averaged into one point. Otherwise
            // null or empty transforms leave the previous average in place.
            if (deliverTransforms == null && deliverPositions != null && deliverPositions.Length > 0)
                referenceAgentDeliverAverage.Set(AverageUtil.Average(deliverPositions));
            else
                referenceAgentDeliverAverage.SetAverage(deliverTransforms);

            // Emptied on every call, so no binding agents cached under the previous targets
            // remain.
            bindingTransformsAgentMap.Clear();

            if (referenceAgentCamera == null)
            {
                // The camera agent reads playback.CameraPlayer when it is created and again on
                // every later call.
                referenceAgentCamera = new ReferenceAgent(playback.CameraPlayer);
            }
            else
            {
                referenceAgentCamera.Set(playback.CameraPlayer);
            }

            // References to the Player read the playing object's transform.
            if (referenceAgentPlayer == null)
                referenceAgentPlayer = new ReferenceAgent(playback.CachedTransform);
            else
                referenceAgentPlayer.Set(playback.CachedTransform);
        }

        /// <summary>
        /// Only the binding map is cleared; the agents keep their sources and snapshots.
        /// </summary>
        public void Reset()
        {
            bindingTransformsAgentMap.Clear();
        }

        /// <summary>
        /// Agent arrays keyed by the binding key type that Reference.Key and RotationReference.Key
        /// produce. SetAssoicatedData, Reset and Clone each leave it empty.
        /// </summary>
        public Dictionary<ReferenceDictKey, ReferenceAgent[]> bindingTransformsAgentMap = new Dictionary<ReferenceDictKey, ReferenceAgent[]>();

        public TimelineRuntimeData Clone()
        {
            // MemberwiseClone shares the playback, the input arrays, referenceablesTimelines and
            // referenceAgentOthers with the source object.
            var go = (TimelineRuntimeData) MemberwiseClone();
            // The copy gets its own empty map and its own copies of the agents.
            go.bindingTransformsAgentMap = new Dictionary<ReferenceDictKey, ReferenceAgent[]>();
            go.referenceAgentDeliverTransforms = ReferenceAgent.CloneArray(referenceAgentDeliverTransforms);
            go.referenceAgentPlayer = referenceAgentPlayer?.Clone();
            go.referenceAgentCamera = referenceAgentCamera?.Clone();
            go.referenceAgentDeliverAverage = referenceAgentDeliverAverage?.Clone();
            return go;
        }
    }
}
