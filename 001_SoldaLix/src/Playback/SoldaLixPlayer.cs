using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.DataComponent;
using SoldaLix.Playback;
using UnityEngine;

namespace SoldaLix.Playback
{
    public class SoldaLixPlayer : MonoBehaviour, IGrapePlayer
    {
        [SerializeField] bool rendererEnabled = true;
        public bool playOnAwake = true;
        [SerializeField] float speed = 1;
        [SerializeField] CachedParticleSystems.ParticleCountQuality particleCountQuality;
        [SerializeField] Object m_dataObject = null;

        /// <summary>
        /// The field is copied into Playback only in Play and after stop; the Loop property updates
        /// both at once.
        /// </summary>
        [System.Obsolete("'loop' will really setup only at play and stop. Use 'Loop' for more accurate result.")]
        public bool loop = false;

        [SerializeField]
        bool controlAnimatorSpeed = false;

        public int Id => GrapePlaybackManager.GetID(Playback);
        public IAudioPlayer AudioPlayer
        {
            get => Playback.AudioPlayer;
            set => Playback.AudioPlayer = value;
        }
        public ICameraPlayer CameraPlayer
        {
            get => Playback.CameraPlayer;
            set => Playback.CameraPlayer = value;
        }
        public IAnimationPlayer AnimationPlayer
        {
            get => Playback.AnimationPlayer;
            set => Playback.AnimationPlayer = value;
        }
        /// <summary>
        /// Setters write both Playback and the serialized field so the value survives the resync in
        /// Play and after stop.
        /// </summary>
        public bool RendererEnabled
        {
            get => Playback.RendererEnabled;
            set { Playback.RendererEnabled = value; rendererEnabled = value;}
        }
        public CachedParticleSystems.ParticleCountQuality ParticleCountQuality
        {
            get => Playback.ParticleCountQuality;
            set { Playback.ParticleCountQuality = value; particleCountQuality = value;}
        }
        /// <summary>
        /// On first read with no asset, the serialized object is used either as the data component
        /// itself or as a GameObject carrying one.
        /// </summary>
        public IGrapeData asset
        {
            get
            {
                if (Playback.Asset == null)
                {
                    var defaultAsset = m_dataObject as SoldaLixDataComponent;
                    if (defaultAsset != null)
                        Playback.Asset = defaultAsset;
                    else if (m_dataObject is GameObject go)
                    {
                        defaultAsset = go.GetComponent<SoldaLixDataComponent>();
                        Playback.Asset = defaultAsset;
                    }
                }

                return Playback.Asset;
            }
            // A non-component asset leaves m_dataObject unchanged; only a null asset clears it.
            set
            {
                Playback.Asset = value;
                if (Playback.Asset is SoldaLixDataComponent defaultAsset)
                    m_dataObject = defaultAsset;
                else if (Playback.Asset == null)
                    m_dataObject = null;
            }
        }

        /// <summary>
        /// A GameObject without a data component leaves the current asset as it is.
        /// </summary>
        public void SetGrapeData(Object obj)
        {
            if (obj is SoldaLixDataComponent defaultAsset)
                this.asset = defaultAsset;
            else if (obj is GameObject go)
            {
                defaultAsset = go.GetComponent<SoldaLixDataComponent>();
                if (defaultAsset != null)
                    this.asset = defaultAsset;
            }

            if (obj == null)
            {
                this.asset = null;
                this.m_dataObject = null;
            }
        }

        /// <summary>
        /// True also when only the serialized object is set, even if it cannot resolve to a data
        /// component.
        /// </summary>
        public bool HasGrapeData { get {
            return Playback.Asset != null || m_dataObject != null;
        } }

        public GrapePlayback Playback { get; private set; } = new GrapePlayback();

        public bool Loop
        {
            get => Playback.Loop;
            set { loop = value; Playback.Loop = value; }
        }
        public float Speed
        {
            get => Playback.Speed;
            set { speed = value; Playback.Speed = value;}
        }
        public bool ControlAnimatorSpeed
        {
            get => Playback.ControlAnimatorSpeed;
            set { controlAnimatorSpeed = value; Playback.ControlAnimatorSpeed = value;}
        }
        public bool IsPlaying => Playback.IsPlaying;
        public Transform CachedTransform
        {
            get => Playback.CachedTransform;
            set => Playback.CachedTransform = value;
        }
        public float StartTime => Playback.StartTime;
        public float CurrentSeconds => Playback.CurrentSeconds;
        public float PlayTotalSeconds => Playback.PlayTotalSeconds;
        public event GrapeStopEventHandler OnStop;
        /// <summary>
        /// Registration is checked in both Awake and OnEnable so a player re-enabled after being
        /// unregistered registers again, but never twice.
        /// </summary>
        void Awake()
        {
            Playback.Owner = this;
            CachedTransform = this.transform;
            if (GrapePlaybackManager.IsRegister(Playback) == false)
            {
                GrapePlaybackManager.Register(Playback);
            }
        }

        void OnDestroy()
        {
            Playback.Release();
            GrapePlaybackManager.Unregister(Playback);
        }

        int GetId()
        {
            return Id;
        }

        void OnEnable()
        {
            if (GrapePlaybackManager.IsRegister(Playback) == false)
            {
                GrapePlaybackManager.Register(Playback);
            }

            // The playback asks this player for its id through GetId.
            Playback.OverridedId = GetId;

            if (playOnAwake)
            {
                Play();
            }
        }

        /// <summary>
        /// Disabling clears emitted particles as well as stopping.
        /// </summary>
        void OnDisable()
        {
            Stop();
        }

        #region Play, Stop and Reset

        [System.Obsolete("SoldaLixPlayer.Preload() is deprecated, please use GrapePlayback.Preload() instead.")]
        public static void Preload(IGrapeData asset)
        {
            GrapePlayback.Preload(asset);
        }

        /// <summary>
        /// Serialized settings are pushed into Playback before every play, so values changed on
        /// Playback alone are overwritten; the asset is resolved once and reused.
        /// </summary>
        public void Play(bool forceReload = false)
        {
            var tempAsset = asset;
            if (tempAsset == null)
            {
                Debug.LogWarning($"Asset on SoldaLixPlayer {Id} has not been set, aborting play!", gameObject);
                return;
            }
            Playback.Loop = this.loop;
            Playback.Speed = this.speed;
            Playback.ControlAnimatorSpeed = this.controlAnimatorSpeed;
            Playback.RendererEnabled = this.rendererEnabled;
            Playback.ParticleCountQuality = this.particleCountQuality;
            Playback.Asset = tempAsset;
            // Each handler is removed before adding so repeated Play calls do not subscribe it
            // more than once.
            Playback.OnStop -= Playback_OnStop;
            Playback.OnStop += Playback_OnStop;
            Playback.OnStop -= OnStop;
            Playback.OnStop += OnStop;
            Playback.Play(forceReload);
        }

        /// <summary>
        /// After playback stops, the serialized settings and asset are restored on Playback so the
        /// next run starts from this component's values.
        /// </summary>
        private void Playback_OnStop(IGrapePlayer sender, GrapeStopEventArgs arg)
        {
            Playback.Loop = this.loop;
            Playback.Speed = this.speed;
            Playback.ControlAnimatorSpeed = this.controlAnimatorSpeed;
            Playback.RendererEnabled = this.rendererEnabled;
            Playback.ParticleCountQuality = this.particleCountQuality;
            Playback.Asset = asset;
        }

        public void Stop()
        {
            Stop(eGrapeStopBehavior.StopEmittingAndClear);
        }

        /// <summary>
        /// Handlers are detached after stopping, so OnStop subscribers still receive the stop
        /// raised by this call.
        /// </summary>
        public void Stop(eGrapeStopBehavior stopBehavior)
        {
            Playback.Stop(stopBehavior);
            Playback.OnStop -= OnStop;
            Playback.OnStop -= Playback_OnStop;
        }
        #endregion

        #region counter communication
        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, bool value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, int value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, float value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, Vector2 value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, Vector3 value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, Vector4 value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, Quaternion value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, Color value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, string value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Sets a value on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId"></param>
        /// <param name="value"></param>
        public void SetValue(long valueBinderId, Object value)
        {
            Playback.SetValue(valueBinderId, value);
        }

        /// <summary>
        /// Clears the value matching valueBinderId mark on the grape virtual machine environment.
        /// </summary>
        /// <param name="valueBinderId">ValueBinder id to be clear.</param>
        public void ClearValue(long valueBinderId)
        {
            Playback.ClearValue(valueBinderId);
        }

        /// <summary>
        /// Clears all the values has been set on a SoldaLixPlayer.
        /// </summary>
        public void ClearAllValues()
        {
            Playback.ClearAllValues();
        }

        /// <summary>
        /// Bind a event with a handler on the grape virtual machine environment.
        /// </summary>
        /// <param name="eventBinderId">EventBinder id to be bound.</param>
        /// <param name="eventHandler">The function to be called when the event rises.</param>
        public void BindEvent(long eventBinderId, GrapeEventHandler eventHandler)
        {
            Playback.BindEvent(eventBinderId, eventHandler);
        }

        /// <summary>
        /// Bind a list of events with a handler on the grape virtual machine environment.
        /// </summary>
        /// <param name="eventBinderId">EventBinder id to be bound.</param>
        /// <param name="events">The list of functions that may be called when the event rises.</param>
        public void BindEvents(long eventBinderId, IList<GrapeEventHandler> events)
        {
            Playback.BindEvents(eventBinderId, events);
        }

        /// <summary>
        /// Unbind all events matching the eventBinderId mark on the grape virtual machine environment.
        /// </summary>
        /// <param name="eventBinderId">EventBinder id to be unbound.</param>
        public void UnbindEvents(long eventBinderId)
        {
            Playback.UnbindEvents(eventBinderId);
        }

        /// <summary>
        /// Unbind all events resisted on the grape virtual machine environment.
        /// </summary>
        public void UnbindAllEvents()
        {
            Playback.UnbindAllEvents();
        }

        /// <summary>
        /// Bind a transform tree to be searched for when addressed by the transformBinderId registered by this calling.
        /// </summary>
        /// <param name="transformBinderId">Binder id to be bound.</param>
        /// <param name="rootTransform">The transform tree to be searched for when addressed by the transformBinderId</param>
        public void BindTransform(long transformBinderId, Transform rootTransform)
        {
            Playback.BindTransform(transformBinderId, rootTransform);
        }

        /// <summary>
        /// Bind a list of transform tree to be searched for when addressed by the transformBinderId registered by this calling.
        /// </summary>
        /// <param name="transformBinderId">Binder id to be bound.</param>
        /// <param name="rootTransforms">The list of transform tree to be searched for when addressed by the transformBinderId</param>
        public void BindTransforms(long transformBinderId, IList<Transform> rootTransforms)
        {
            Playback.BindTransforms(transformBinderId, rootTransforms);
        }

        /// <summary>
        /// Bind a list of transform holder to be searched for when addressed by the transformBinderId registered by this calling.
        /// </summary>
        /// <param name="transformBinderId">Binder id to be bound.</param>
        /// <param name="holders">The list of transform holders to be searched for when addressed by the transformBinderId</param>
        public void BindTransforms<T>(long transformBinderId, IList<T> holders) where T : TransformHolderBase
        {
            Playback.BindTransforms(transformBinderId, holders);
        }

        /// <summary>
        /// Bind a transform holder to be searched for when addressed by the transformBinderId registered by this calling.
        /// </summary>
        /// <param name="transformBinderId">Binder id to be bound.</param>
        /// <param name="holder">The transform holder to be searched for when addressed by the transformBinderId</param>
        public void BindTransform(long transformBinderId, TransformHolderBase holder)
        {
            Playback.BindTransform(transformBinderId, holder);
        }

        /// <summary>
        /// Unbind any transform matching the transformBinderId mark on the grape virtual machine environment.
        /// </summary>
        /// <param name="transformBinderId">Binder id to be unbound.</param>
        public void UnbindTransforms(int transformBinderId)
        {
            Playback.UnbindTransforms(transformBinderId);
        }

        /// <summary>
        /// Unbind all transforms resisted on the grape virtual machine environment.
        /// </summary>
        public void UnbindAllTransforms()
        {
            Playback.UnbindAllTransforms();
        }

        /// <summary>
        /// A shared list; callers must not add to it.
        /// </summary>
        public static readonly List<TransformHolderBase> EmptyTransformHolderList = new List<TransformHolderBase>();

        /// <summary>
        /// Returns whether transforms has been set on target id.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>boolean.</returns>
        public bool HasTransformsBinded(long id)
        {
            return Playback.HasTransformsBinded(id);
        }

        /// <summary>
        /// Returns whether any event has been set on target id.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>boolean.</returns>
        public bool HasEventBinded(long id)
        {
            return Playback.HasEventBinded(id);
        }

        /// <summary>
        /// Returns whether any value has been set on target id.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>boolean.</returns>
        public bool HasValueBinded(long id)
        {
            return Playback.HasValueBinded(id);
        }

        /// <summary>
        /// Returns valueholder to be queried.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>value holder.</returns>
        public ValueHolder GetBindingValue(long id)
        {
            return Playback.GetBindingValue(id);
        }

        /// <summary>
        /// Returns transform holder to be queried.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>list of transform holders.</returns>
        public List<TransformHolderBase> GetBindingTransforms(long id)
        {
            return Playback.GetBindingTransforms(id);
        }

        /// <summary>
        /// Sets the sorting order offset applied to the renderers.
        /// </summary>
        /// <param name="offset">sorting order offset.</param>
        public void SetSortingOrderOffset(int offset)
        {
            Playback.SetSortingOrderOffset(offset);
        }
        #endregion communication

        #region MaterialPropertyBlock

        /// <summary>
        /// Sets a texture on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="Texture"/> be set.</param>
        public void SetMaterialProperty(string materialPropertyName, Texture value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a texture on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="Texture"/> be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, Texture value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets an int on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">int value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, int value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets an int on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">int value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, int value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a float on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">float value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, float value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a float on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">float value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, float value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets an array of floats on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">array of floats value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, float[] value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets an array of floats on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">array of floats value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, float[] value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a list of floats on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"> list of floats value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, List<float> value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a list of floats on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">list of floats value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, List<float> value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a <see cref="Matrix4x4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="Matrix4x4"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, Matrix4x4 value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a <see cref="Matrix4x4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"> <see cref="Matrix4x4"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, Matrix4x4 value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets an array of <see cref="Matrix4x4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">array of <see cref="Matrix4x4"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, Matrix4x4[] value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets an array of <see cref="Matrix4x4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">array of <see cref="Matrix4x4"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, Matrix4x4[] value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a list of <see cref="Matrix4x4"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">list of <see cref="Matrix4x4"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, List<Matrix4x4> value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a list of <see cref="Matrix4x4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">list of <see cref="Matrix4x4"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, List<Matrix4x4> value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a <see cref="Vector4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="Vector4"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, Vector4 value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a <see cref="Vector4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="Vector4"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, Vector4 value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets an array of <see cref="Vector4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">array of <see cref="Vector4"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, Vector4[] value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets an array of <see cref="Vector4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">array of <see cref="Vector4"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, Vector4[] value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a list of <see cref="Vector4"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value">list of <see cref="Vector4"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, List<Vector4> value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a list of <see cref="Vector4"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value">list of <see cref="Vector4"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, List<Vector4> value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a <see cref="Color"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="Color"/> value be set.</param>
        public void SetMaterialProperty(string materialPropertyName, Color value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a <see cref="Color"/> on the SoldaLixPlayer. 
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="Color"/> value be set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, Color value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a <see cref="ComputeBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="ComputeBuffer"/> to set.</param>
        public void SetMaterialProperty(string materialPropertyName, ComputeBuffer value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a <see cref="ComputeBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="ComputeBuffer"/> to set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, ComputeBuffer value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a <see cref="GraphicsBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="GraphicsBuffer"/> to set.</param>
        public void SetMaterialProperty(string materialPropertyName, GraphicsBuffer value)
        {
            Playback.SetMaterialProperty(materialPropertyName, value);
        }

        /// <summary>
        /// Sets a <see cref="GraphicsBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="GraphicsBuffer"/> to set.</param>
        public void SetMaterialProperty(int materialPropertyNameID, GraphicsBuffer value)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value);
        }

        /// <summary>
        /// Sets a part of a <see cref="ComputeBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="ComputeBuffer"/> to set.</param>
        /// <param name="offset">The element number in the source buffer to start copying from.</param>
        /// <param name="size">Amount of the elements to associate with the material.</param>
        public void SetMaterialProperty(string materialPropertyName, ComputeBuffer value, int offset, int size)
        {
            Playback.SetMaterialProperty(materialPropertyName, value, offset, size);
        }

        /// <summary>
        /// Sets a part of a <see cref="ComputeBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="ComputeBuffer"/> to set.</param>
        /// <param name="offset">The element number in the source buffer to start copying from.</param>
        /// <param name="size">Amount of the elements to associate with the material.</param>
        public void SetMaterialProperty(int materialPropertyNameID, ComputeBuffer value, int offset, int size)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value, offset, size);
        }

        /// <summary>
        /// Sets a part of a <see cref="GraphicsBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyName">name of the material value to be set.</param>
        /// <param name="value"><see cref="GraphicsBuffer"/> to set.</param>
        /// <param name="offset">The element number in the source buffer to start copying from.</param>
        /// <param name="size">Amount of the elements to associate with the material.</param>
        public void SetMaterialProperty(string materialPropertyName, GraphicsBuffer value, int offset, int size)
        {
            Playback.SetMaterialProperty(materialPropertyName, value, offset, size);
        }

        /// <summary>
        /// Sets a part of a <see cref="GraphicsBuffer"/> on the SoldaLixPlayer.
        /// </summary>
        /// <param name="materialPropertyNameID">id of the material value to be set.</param>
        /// <param name="value"><see cref="GraphicsBuffer"/> to set.</param>
        /// <param name="offset">The element number in the source buffer to start copying from.</param>
        /// <param name="size">Amount of the elements to associate with the material.</param>
        public void SetMaterialProperty(int materialPropertyNameID, GraphicsBuffer value, int offset, int size)
        {
            Playback.SetMaterialProperty(materialPropertyNameID, value, offset, size);
        }

        /// <summary>
        /// Clears the material properties has configurated on the SoldaLixPlayer.
        /// </summary>
        public void ClearMaterialProperties()
        {
            Playback.ClearMaterialProperties();
        }

        #endregion
    }
}
