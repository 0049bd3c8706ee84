/*
 * Contract for the component that drives playback. Callers set its audio, camera and animation
 * services, rendering, particle quality, loop and speed, then start or stop it and listen to
 * OnStop. External data reaches it as transforms, values and events keyed by long binder ids,
 * alongside sorting offsets and material property overrides. The current run is exposed as
 * Playback, and IGrapePlayback offers read-only views of the same settings.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SoldaLix.NodeData;

namespace SoldaLix.Playback
{
    public interface IGrapePlayer
    {
        /// <summary>
        /// These are settable here, but IGrapePlayback exposes only getters, so this is where
        /// custom audio, camera and animation handlers are plugged in.
        /// </summary>
        IAudioPlayer AudioPlayer { get; set; }
        ICameraPlayer CameraPlayer { get; set; }
        IAnimationPlayer AnimationPlayer { get; set; }
        /// <summary>
        /// 取得目前播放中的物件/實作
        /// </summary>
        GrapePlayback Playback { get; }
        /// <summary>
        /// 是否讓StaticObject有顯示/隱藏的功能
        /// </summary>
        bool RendererEnabled { get; set; }
        /// <summary>
        /// 設置粒子數量品質
        /// </summary>
        CachedParticleSystems.ParticleCountQuality ParticleCountQuality { get; set; }
        /// <summary>
        /// IsPlaying, CurrentSeconds and PlayTotalSeconds are read-only and report state rather
        /// than control it.
        /// </summary>
        bool IsPlaying { get; }

        /// <summary>
        /// 獲取播放器Id
        /// </summary>
        /// <value>The identifier.</value>
        int Id { get; }
        /// <summary>
        /// 是否重複顯示活動
        /// </summary>
        bool Loop { get; set; }
        /// <summary>
        /// 控制播放速度
        /// </summary>
        /// <value>The speed.</value>
        float Speed { get; set; }
        /// <summary>
        /// 是否要控制 Animator 的速度
        /// </summary>
        bool ControlAnimatorSpeed { get; set; }

        /// <summary>
        /// 目前經過的秒數
        /// </summary>
        float CurrentSeconds { get; }

        /// <summary>
        /// 取得播放總秒數
        /// </summary>
        float PlayTotalSeconds { get; }

        /// <summary>
        /// Play takes only a forceReload flag, so what is played comes from the implementer's own
        /// state, not from this call.
        /// </summary>
        void Play(bool forceReload);
        /// <summary>
        /// 停止活動
        /// </summary>
        void Stop();

        /// <summary>
        /// 停止活動，並且可以選定停止類型
        /// </summary>
        /// <param name="stopBehavior">eGrapeStopBehavior</param>
        void Stop(eGrapeStopBehavior stopBehavior);

        /// <summary>
        /// Handlers receive the player as sender, plus GrapeStopEventArgs carrying played seconds
        /// and a completed flag.
        /// </summary>
        event GrapeStopEventHandler OnStop;
        /// <summary>
        /// 動態繫結Transform
        /// </summary>
        /// <param name="transformBinderId">繫結對象Id</param>
        /// <param name="rootTransform">引用的Transform</param>
        void BindTransform(long transformBinderId, Transform rootTransform);


        /// <summary>
        /// 動態繫結Transform
        /// </summary>
        /// <param name="transformBinderId">繫結對象Id</param>
        /// <param name="holder">引用的Transform</param> 
        void BindTransform(long transformBinderId, TransformHolderBase holder);
        /// <summary>
        /// 動態繫結多個Transform
        /// </summary>
        /// <param name="transformBinderId">繫結對象Id</param>
        /// <param name="rootTransforms">引用的Transform</param>
        void BindTransforms(long transformBinderId, IList<Transform> rootTransforms);
        /// <summary>
        /// 動態繫結多個Transform
        /// </summary>
        /// <param name="transformBinderId">繫結對象Id</param>
        /// <param name="holders">引用的Transform</param>
        void BindTransforms<T>(long transformBinderId, IList<T> holders) where T : TransformHolderBase;
        /// <summary>
        /// These undo the transform binds, for one id or for all ids; HasTransformsBinded and
        /// GetBindingTransforms query by long id.
        /// </summary>
        void UnbindTransforms(int transformBinderId);
        void UnbindAllTransforms();
        bool HasTransformsBinded(long id);
        List<TransformHolderBase> GetBindingTransforms(long id);

        /// <summary>
        /// One SetValue overload per supported type: bool, int, float, Vector2, Vector3, Vector4,
        /// Color, string and UnityEngine.Object. ClearValue and ClearAllValues remove these values,
        /// and GetBindingValue returns a ValueHolder.
        /// </summary>
        void SetValue(long valueBinderId, bool value);
        void SetValue(long valueBinderId, int value);
        void SetValue(long valueBinderId, float value);
        void SetValue(long valueBinderId, Vector2 value);
        void SetValue(long valueBinderId, Vector3 value);
        void SetValue(long valueBinderId, Vector4 value);
        void SetValue(long valueBinderId, Color value);
        void SetValue(long valueBinderId, string value);
        /// <summary>
        /// Spelled out as UnityEngine.Object because System is also imported and its Object would
        /// make the name ambiguous.
        /// </summary>
        void SetValue(long valueBinderId, UnityEngine.Object value);
        void ClearValue(long valueBinderId);
        void ClearAllValues();
        bool HasValueBinded(long id);
        ValueHolder GetBindingValue(long id);

        /// <summary>
        /// BindEvent takes one handler and BindEvents takes a list, both under an id. UnbindEvents
        /// removes one id's handlers and UnbindAllEvents removes all of them. The playback side
        /// raises them through InvokeBindingEvents.
        /// </summary>
        void BindEvent(long eventBinderId, GrapeEventHandler eventHandler);
        void BindEvents(long eventBinderId, IList<GrapeEventHandler> events);
        void UnbindEvents(long eventBinderId);
        void UnbindAllEvents();
        bool HasEventBinded(long id);

        /// <summary>
        /// Takes a signed int offset; how it combines with existing sorting orders is up to the
        /// implementer.
        /// </summary>
        void SetSortingOrderOffset(int offset);

        /// <summary>
        /// Every type comes in a pair of overloads: by property name, or by an int id such as one
        /// from Shader.PropertyToID. The types cover textures, ints, floats, single values, arrays
        /// and lists of floats, Vector4 and Matrix4x4, plus Color and compute or graphics buffers.
        /// </summary>
        void SetMaterialProperty(string materialPropertyName , Texture value);
        void SetMaterialProperty(int materialPropertyNameID , Texture value);
        void SetMaterialProperty(string materialPropertyName, int value);
        void SetMaterialProperty(int materialPropertyNameID, int value);
        void SetMaterialProperty(string materialPropertyName, float value);
        void SetMaterialProperty(int materialPropertyNameID, float value);
        void SetMaterialProperty(string materialPropertyName , float[] value);
        void SetMaterialProperty(int materialPropertyNameID , float[] value);
        void SetMaterialProperty(string materialPropertyName , List<float> value);
        void SetMaterialProperty(int materialPropertyNameID , List<float> value);
        void SetMaterialProperty(string materialPropertyName , Matrix4x4 value);
        void SetMaterialProperty(int materialPropertyNameID , Matrix4x4 value);
        void SetMaterialProperty(string materialPropertyName , Matrix4x4[] value);
        void SetMaterialProperty(int materialPropertyNameID , Matrix4x4[] value);
        void SetMaterialProperty(string materialPropertyName , List<Matrix4x4> value);
        void SetMaterialProperty(int materialPropertyNameID , List<Matrix4x4> value);
        void SetMaterialProperty(string materialPropertyName , Vector4 value);
        void SetMaterialProperty(int materialPropertyNameID , Vector4 value);
        void SetMaterialProperty(string materialPropertyName , Vector4[] value);
        void SetMaterialProperty(int materialPropertyNameID , Vector4[] value);
        void SetMaterialProperty(string materialPropertyName , List<Vector4> value);
        void SetMaterialProperty(int materialPropertyNameID , List<Vector4> value);
        void SetMaterialProperty(string materialPropertyName , Color value);
        void SetMaterialProperty(int materialPropertyNameID , Color value);
        void SetMaterialProperty(string materialPropertyName , ComputeBuffer value);
        void SetMaterialProperty(int materialPropertyNameID , ComputeBuffer value);
        void SetMaterialProperty(string materialPropertyName , GraphicsBuffer value);
        void SetMaterialProperty(int materialPropertyNameID , GraphicsBuffer value);
        /// <summary>
        /// These overloads bind only the part of the buffer given by offset and size.
        /// </summary>
        void SetMaterialProperty(string materialPropertyName , ComputeBuffer value , int offset , int size);
        void SetMaterialProperty(int materialPropertyNameID , ComputeBuffer value , int offset , int size);
        void SetMaterialProperty(string materialPropertyName , GraphicsBuffer value , int offset , int size);
        void SetMaterialProperty(int materialPropertyNameID , GraphicsBuffer value , int offset , int size);

        /// <summary>
        /// Removes the overrides set through the SetMaterialProperty overloads.
        /// </summary>
        void ClearMaterialProperties();
    }
}
