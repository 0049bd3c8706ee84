/*
 * Holds per-node playback state passed between nodes: the previous node's type and id, delivered
 * data, timing values and stop behaviour. Reset and Clone clear the same progress fields (started,
 * done, progress, local time, stop behaviour). Clone is a MemberwiseClone, so the copy shares the
 * Playback and DeliverData objects and keeps Count, StartTime, FPS and the other timing values.
 */
using System;
using SoldaLix.Playback;

namespace SoldaLix.Data
{
    public class NodeRuntimeData
    {
        public Type PreviousNodeType;
        public int PreviousNodeId;
        public object DeliverData;
        public int Count;
        public bool IsDone;
        public float Progress;
        public float StartTime;
        public bool IsStarted;
        public IGrapePlayback Playback;
        public int FPS;
        public float TimeLocal;
        public float FrameNode;
        public float DeltaTime;

        public eGrapeStopBehavior StopBehavior = eGrapeStopBehavior.StopEmittingAndClear;
        
        public void Reset()
        {
            IsStarted = false;
            IsDone = false;
            Progress = 0;
            TimeLocal = 0;
            StopBehavior = eGrapeStopBehavior.StopEmittingAndClear;
        }
        
        public NodeRuntimeData Clone()
        {
            var go = (NodeRuntimeData) MemberwiseClone();
            go.IsStarted = false;
            go.IsDone = false;
            go.Progress = 0;
            go.TimeLocal = 0;
            go.StopBehavior = eGrapeStopBehavior.StopEmittingAndClear;
            return go;
        }
    }
}
