/*
 * Contract for one playing run, read by nodes while they execute. It exposes the owning player and
 * its audio, camera and animation services, plus speed, timing and a node table keyed by int id.
 * It also runs, clones and finishes node blots, spawns and recycles objects, and reaches values,
 * transforms and events bound by long id.
 */
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.Data;
using SoldaLix.NodeData;

namespace SoldaLix.Playback
{
    public interface IGrapePlayback
    {
        /// <summary>
        /// 取得目前播放的物件
        /// </summary>
        IGrapePlayer Owner { get; }
        /// <summary>
        /// 取得目前為第幾次呼叫播放的值
        /// </summary>
        int Id { get; }
        IAudioPlayer AudioPlayer { get; }
        ICameraPlayer CameraPlayer { get; }
        IAnimationPlayer AnimationPlayer { get; }
        bool RendererEnabled { get; }
        CachedParticleSystems.ParticleCountQuality ParticleCountQuality { get; }
        bool IsPlaying { get; }
        float Speed { get; }
        bool ControlAnimatorSpeed { get; }
        Transform CachedTransform { get; }
        /// <summary>
        /// Keys are int node ids, while the binder ids used below are long.
        /// </summary>
        Dictionary<int , Node> Nodes { get; }

        int GetFPS();
        float GetTime();
        float GetDeltaTime();
        bool TryGetNode(Node demanderNode , int nodeId, out Node resultNode);
        void PlayStatesCheck();
        void RunNodes(Node previousNode, NodeBlot nodeBlot, object deliverData);
        /// <summary>
        /// Unlike RunNodes, this takes a markAsDone flag that defaults to true.
        /// </summary>
        void RunCloneNodes(Node previousNode, NodeBlot nodeBlot, object deliverData, bool markAsDone = true);
        void MarkNodeAsDone(NodeBlot nodeBlot, bool markInstancedNodes, bool includeFlowControlNodes);
        Transform SpawnObject(PrefabInfo prefabInfo, Vector3 pos, Quaternion rot, Transform parent = null);
        void RecycleObjects(Transform[] transforms, eGrapeStopBehavior stopBehavior);
        void RecycleObject(Transform transform, eGrapeStopBehavior stopBehavior);
        /// <summary>
        /// Each Has* query pairs with its Get* or Invoke call for the same long binder id.
        /// </summary>
        ValueHolder GetBindingValue(long id);
        List<TransformHolderBase> GetBindingTransforms(long id);
        void InvokeBindingEvents(long id, GrapeEventArgs eventArgs);
        bool HasTransformsBinded(long id);
        bool HasEventBinded(long id);
        bool HasValueBinded(long id);
    }
}
