/*
 * Declares the contracts for a graph's saved data. IGrapeData exposes arrays of node and timeline
 * wrappers, a frame rate, and three yes/no queries per long binder id. Each wrapper exposes its
 * Node or Timeline payload. RotationReferenceInfo pairs two rotation references with a normalized
 * time.
 */
using System;
using UnityEngine;
using SoldaLix.Data.Timelines;
using SoldaLix.NodeData;

namespace SoldaLix.Data
{
    public interface IGrapeData
    {
        IGrapeNode[] GrapeNodes { get; set; }
        IGrapeTimeline[] GrapeTimelines { get; set; }
        int FPS { get; set; }
        bool NeedBindingTransformId(long id);
        bool NeedBindingValueId(long id);
        bool NeedBindingEventId(long id);
    }

    public interface IGrapeNode
    {
        Node Data { get; set; }
        bool ConnectedOrIgnoreConnectState { get; set; }
    }

    public interface IGrapeTimeline
    {
        Timeline Data { get; set; }
        /// <summary>
        /// Returns the payload typed as a Timeline subclass; the implementer decides what happens
        /// when the type does not match.
        /// </summary>
        T GetData<T>() where T : Timeline;
    }

    [Serializable]
    /// <summary>
    /// 使用此結構體是為了要在Editor中的Custom Inspector的表現跟Unity本身的輸出相同，不然會變成只有ToString()效果而已
    /// </summary>
    public struct RotationReferenceInfo
    {
        public RotationReferenceCollection from;
        public RotationReferenceCollection to;
        public float normalizedTime;
    }
}
