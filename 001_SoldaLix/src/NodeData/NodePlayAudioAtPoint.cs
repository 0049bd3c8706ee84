/*
 * Plays a one-shot audio clip at a position resolved once in Start, with no per-frame work. The
 * position comes from the first node linked to anotherPositionNode when that blot has links, and
 * otherwise from the data the previous node delivered. Transforms, Vector3 ValueHolders and
 * collections of positions are accepted, and collections are averaged. Any other data, or a
 * ValueHolder that is not a Vector3, leaves posFound false and no sound plays. With
 * disableWhenOutOfView set, a point outside the main camera's view also suppresses playback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Playback;

namespace SoldaLix.NodeData
{
    [Serializable]
    public sealed class NodePlayAudioAtPoint : Node, IPreloadable
    {
        public AudioClipInfo audioClipInfo;

        [NodeBlotType(eNodeBlotType.Getter)]
        public NodeBlot anotherPositionNode = new NodeBlot(eNodeBlotType.Getter);

        public AudioSourceProperties properties = new AudioSourceProperties();

        public bool disableWhenOutOfView;

        public void PreloadAsset()
        {
            AudioClipWrapper.GetAudioClip(audioClipInfo);
        }
        public override eUpdateType UpdateType => eUpdateType.None;
        /// <summary>
        /// Appends anotherPositionNode to the base blot list after SetNodeBlotTypeAttribute is
        /// applied to it.
        /// </summary>
        public override List<NodeBlot> Blots
        {
            get
            {
                List<NodeBlot> list = base.Blots;
                SetNodeBlotTypeAttribute("anotherPositionNode");
                list.Add(anotherPositionNode);
                return list;
            }
        }
        protected override void DeepCloneReferenceTypeFields(object clonedObject)
        {
            NodePlayAudioAtPoint clone = (NodePlayAudioAtPoint)clonedObject;
            // The clone gets its own NodeBlot instance built from this one rather than sharing it.
            clone.anotherPositionNode = new NodeBlot(anotherPositionNode);
        }
        protected override void Start()
        {
            Vector3 pos = Playback.CachedTransform.position;
            bool posFound = false;
            if (anotherPositionNode.Count > 0)
            {
                // Only the first linked node is asked and further links are ignored. A missing
                // node or a null output leaves posFound false.
                bool nodeFound = Playback.TryGetNode(this, anotherPositionNode.First(), out Node node);
                object obj = nodeFound && node != null ? node.GetOutputData(this) : null;
                if (obj != null)
                {
                    if (obj is ValueHolder val)
                    {
                        if (val.ValueType == typeof(Vector3))
                        {
                            pos = val;
                            posFound = true;
                        }
                        else
                        {
                            // The linked node returned a value that is not a Vector3, so an error
                            // is logged and nothing plays.
                            Debug.LogError("輸入Another Position的節點所取得的綁定資料不是Vector3類型，無法取得位置資訊！", Playback.CachedTransform);
                        }
                    }
                    else if (obj is Transform tf)
                    {
                        pos = tf.position;
                        posFound = true;
                    }
                    else if (obj is ValueHolder[] vals)
                    {
                        pos = AverageUtil.Average(vals);
                        posFound = true;
                    }
                    else if (obj is Vector3[] vec3Arr)
                    {
                        pos = AverageUtil.Average(vec3Arr);
                        posFound = true;
                    }
                    else if (obj is IList<Vector3> vec3Ilist)
                    {
                        pos = AverageUtil.Average(vec3Ilist);
                        posFound = true;
                    }
                    else if (obj is Transform[] tfArr)
                    {
                        pos = AverageUtil.Average(tfArr);
                        posFound = true;
                    }
                }
            }
            else
            {
                // Unlike the linked-node path, a delivered Transform[] is not averaged: the first
                // non-null transform supplies the position.
                if (DeliverData is Transform[] tfArr)
                {
                    for (int i = 0; i < tfArr.Length; i++)
                    {
                        if (tfArr[i])
                        {
                            pos = tfArr[i].position;
                            posFound = true;
                            break;
                        }
                    }
                }
                else if (DeliverData is Transform tf)
                {
                    pos = tf.position;
                    posFound = true;
                }
                else if (DeliverData is ValueHolder val)
                {
                    if (val.ValueType == typeof(Vector3))
                    {
                        pos = val;
                        posFound = true;
                    }
                    else
                    {
                        Debug.LogError("上一個節點傳遞下來的資料不是Vector3類型，無法取得位置資訊！", Playback.CachedTransform);
                    }
                }
                else if (DeliverData is ValueHolder[] vals)
                {
                    pos = AverageUtil.Average(vals);
                    posFound = true;
                }
                else if (DeliverData is Vector3[] vec3Arr)
                {
                    pos = AverageUtil.Average(vec3Arr);
                    posFound = true;
                }
                else if (DeliverData is IList<Vector3> vec3Ilist)
                {
                    pos = AverageUtil.Average(vec3Ilist);
                    posFound = true;
                }
            }
            if (posFound)
            {
                if (disableWhenOutOfView)
                {
                    Vector3 viewport = Camera.main.WorldToViewportPoint(pos);
                    // Viewport coordinates outside 0..1 place the point off screen, so the sound
                    // is dropped.
                    if (viewport.x < 0 || viewport.x > 1 || viewport.y < 0 || viewport.y > 1)
                    {
                        return;
                    }
                }
                // Passes the clip, the stored AudioSourceProperties and the resolved point to the
                // audio player in one call.
                Playback.AudioPlayer.PlayAtPoint(audioClipInfo, properties, pos);
            }
        }
        /// <summary>
        /// Nothing is tracked after Start, so Update and Ended have no work.
        /// </summary>
        protected override void Update()
        {
        }
        protected override void Ended()
        {
        }
        public override void ReconnectAudioClipInfo(Func<AudioClipInfo, AudioClipInfo> onReconnecting)
        {
            audioClipInfo = onReconnecting(audioClipInfo);
        }
    }
}
