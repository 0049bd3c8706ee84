/*
 * Wraps a GrapePlayback in a pooled player: GetPlayer hands out an idle player for an asset, or
 * creates one, and registers its playback with GrapePlaybackManager. The caller then sets Owner
 * and calls Play. Play passes the player's OnStop subscribers and its own AfterFullyStop hook to
 * the playback. When the playback reports a full stop and AutoRecycle is on, the player strips its
 * bindings and returns itself to that asset's pool. Recycling unregisters the playback, so Id then
 * reads int.MinValue, and a recycled player refuses Play and ignores Stop until GetPlayer hands it
 * out again. Nearly every other member forwards straight to Playback.
 */
using System;
using System.Collections.Generic;
using SoldaLix.Data;
using UnityEngine;
using UnityEngine.Rendering;

namespace SoldaLix.Playback
{
    public class GrapePlayer : IGrapePlayer
    {
        /// <summary>
        /// Idle players per asset. A player is in one of these lists only while it is recycled,
        /// which is what IsRecycled tests. The asset is the dictionary key, so it must not be null.
        /// </summary>
        private static readonly Dictionary<IGrapeData, List<GrapePlayer>> pools = new Dictionary<IGrapeData, List<GrapePlayer>>();

        public static readonly List<TransformHolderBase> EmptyTransformHolderList = new List<TransformHolderBase>();

        /// <summary>
        /// Created once per player and kept for its whole life, across every reuse from the pool.
        /// </summary>
        public GrapePlayback Playback { get; private set; } = new GrapePlayback();
        /// <summary>
        /// Defaults to on, so a player returns to the pool by itself after its playback fully
        /// stops.
        /// </summary>
        public bool AutoRecycle { get; set; } = true;

        /// <summary>
        /// Private so that instances come only from GetPlayer; the playback is told which player
        /// owns it.
        /// </summary>
        private GrapePlayer()
        {
            Playback.Owner = this;
        }

        /// <summary>
        /// Counts players ever created, not checkouts: a player taken from the pool keeps the
        /// BornID it got when it was constructed.
        /// </summary>
        private static uint bornIDSerial = 0;

        public uint BornID { get; private set; }

        public static GrapePlayer GetPlayer(IGrapeData asset)
        {
            // Example: with no idle player for asset A, bornIDSerial goes from 0 to 1, and a new
            // player with BornID 1 is put in a local list and taken straight back out. After it is
            // recycled, pools[A] holds it, and the next GetPlayer(A) returns that same player. A
            // list made here for a missing entry is never stored in pools; Recycle creates the
            // entry later.
            pools.TryGetValue(asset, out List<GrapePlayer> list);
            if (list == null || list.Count == 0)
            {
                bornIDSerial++;
                var newPlayer = new GrapePlayer();
                newPlayer.Asset = asset;
                newPlayer.BornID = bornIDSerial;
                if (list == null)
                {
                    list = new List<GrapePlayer>() { newPlayer };
                }
                else
                {
                    list.Add(newPlayer);
                }
            }
            // The most recently recycled player is reused first. Removing it from the list is what
            // stops it counting as recycled.
            var result = list[list.Count - 1];
            list.RemoveAt(list.Count - 1);
            // Registration gives the playback a fresh id from the manager, which is read back
            // through Id.
            GrapePlaybackManager.Register(result.Playback);
            return result;
        }

        public static void ClearPlayerPool()
        {
            // Only idle players are dropped. Players still in use add themselves to a new list for
            // their asset when they are recycled.
            pools.Clear();
        }

        static void Recycle(GrapePlayer grapePlayer)
        {
            // Returning early keeps a player from appearing twice in its pool, where two GetPlayer
            // calls could both receive it.
            if (IsRecycled(grapePlayer))
            {
                return;
            }
            // Owner is cleared, so the next caller must set it again before Play accepts the
            // player.
            grapePlayer.Owner = null;
            // The forwarded handler set is removed before OnStop is cleared, so no old subscriber
            // is called by the playback after reuse.
            grapePlayer.Playback.OnStop -= grapePlayer.forwardedOnStop;
            grapePlayer.forwardedOnStop = null;
            grapePlayer.OnStop = null;
            grapePlayer.Playback.Release();
            // After this, Id returns int.MinValue and GrapePlaybackManager.StopAll no longer
            // reaches this playback.
            GrapePlaybackManager.Unregister(grapePlayer.Playback);
            if (pools.TryGetValue(grapePlayer.Asset, out var list))
            {
                list.Add(grapePlayer);
            }
            else
            {
                pools.Add(grapePlayer.Asset, new List<GrapePlayer>() { grapePlayer });
            }
        }

        static bool IsRecycled(GrapePlayer grapePlayer)
        {
            // List.Contains is a linear search through the idle players for this asset.
            return pools.TryGetValue(grapePlayer.Asset, out var list) && list.Contains(grapePlayer);
        }
        /// <summary>
        /// Reads int.MinValue whenever the playback is not registered, which includes the whole
        /// time the player is recycled.
        /// </summary>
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

        public bool RendererEnabled
        {
            get => Playback.RendererEnabled;
            set => Playback.RendererEnabled = value;
        }
        public CachedParticleSystems.ParticleCountQuality ParticleCountQuality
        {
            get => Playback.ParticleCountQuality;
            set => Playback.ParticleCountQuality = value;
        }

        /// <summary>
        /// Passed to Playback.OverridedId in Play as a method-group delegate, so each call reads
        /// the current id from the manager.
        /// </summary>
        int GetId()
        {
            return Id;
        }

        public event GrapeStopEventHandler OnStop;

        // The handlers last passed on to Playback.OnStop, kept so exactly that set can be removed.
        private GrapeStopEventHandler forwardedOnStop;

        public object Owner { get; set; }

        public bool IsMine(object mine)
        {
            // This is a reference comparison, since both operands are typed object.
            return Owner == mine;
        }

        public IGrapeData Asset { get; private set; }

        public void Play(bool forceReload = false)
        {
            // Both guard checks log an error and return without touching the playback.
            if (IsRecycled(this))
            {
                Debug.LogError("GrapePlayer has been recycled, please use GrapePlayer.GetPlayer to get new one; disable auto-recycling by set grapePlayerInstance.AutoRecycle = false;");
                return;
            }
            if (Owner == null)
            {
                Debug.LogError("Set Owner before Play");
                return;
            }
            Playback.OverridedId = GetId;
            // The previously forwarded snapshot is removed and the current OnStop handlers are
            // added, so repeated Play calls never forward a subscriber twice. Handlers added to
            // OnStop after this call reach the playback only on the next Play.
            Playback.OnStop -= forwardedOnStop;
            forwardedOnStop = OnStop;
            Playback.OnStop += forwardedOnStop;
            // Removing before adding keeps exactly one AfterFullyStop subscription, however many
            // times Play runs.
            Playback.AfterFullyStop -= AfterFullyStop;
            Playback.AfterFullyStop += AfterFullyStop;
            Playback.Asset = Asset;
            Playback.Play(forceReload);
        }

        void AfterFullyStop()
        {
            // With AutoRecycle off, the player keeps its bindings and stays out of the pool until
            // Recycle is called by hand. Recycle alone does not unbind events or transforms, and
            // it does not clear values.
            if (AutoRecycle)
            {
                // Events, transforms and values are cleared before Recycle, so the next user of
                // this pooled player starts without them.
                Playback.OnStop -= forwardedOnStop;
                Playback.AfterFullyStop -= AfterFullyStop;
                Playback.UnbindAllEvents();
                Playback.UnbindAllTransforms();
                Playback.ClearAllValues();
                Recycle();
            }
        }

        public bool IsPlaying => Playback.IsPlaying;

        public void Stop()
        {
            // The parameterless overload stops with eGrapeStopBehavior.StopEmittingAndClear.
            Stop(eGrapeStopBehavior.StopEmittingAndClear);
        }
        public void Stop(eGrapeStopBehavior stopBehavior)
        {
            // Stopping a recycled player does nothing, and unlike Play it logs no error.
            if (IsRecycled(this))
            {
                return;
            }
            Playback.Stop(stopBehavior);
        }

        public void Recycle()
        {
            // This is also the public way back to the pool when AutoRecycle is off.
            Recycle(this);
        }

        public float CurrentSeconds => Playback.CurrentSeconds;
        public float PlayTotalSeconds => Playback.PlayTotalSeconds;

        public bool Loop
        {
            get => Playback.Loop;
            set => Playback.Loop = value;
        }
        public float Speed
        {
            get => Playback.Speed;
            set => Playback.Speed = value;
        }

        public bool ControlAnimatorSpeed
        {
            get => Playback.ControlAnimatorSpeed;
            set => Playback.ControlAnimatorSpeed = value;
        }

        //===================== 以下全部都是Playback轉發 ==============================//
        public void SetValue(long valueBinderId, bool value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, int value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, float value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, Vector2 value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, Vector3 value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, Vector4 value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, Color value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, string value) { Playback.SetValue(valueBinderId, value); }
        public void SetValue(long valueBinderId, UnityEngine.Object value) { Playback.SetValue(valueBinderId, value); }
        public void ClearValue(long valueBinderId) { Playback.ClearValue(valueBinderId); }
        public void ClearAllValues() { Playback.ClearAllValues(); }

        public void BindEvent(long eventBinderId, GrapeEventHandler eventHandler) { Playback.BindEvent(eventBinderId, eventHandler); }
        public void BindEvents(long eventBinderId, IList<GrapeEventHandler> events) { Playback.BindEvents(eventBinderId, events); }
        public void UnbindEvents(long eventBinderId) { Playback.UnbindEvents(eventBinderId); }
        public void UnbindAllEvents() { Playback.UnbindAllEvents(); }

        public void BindTransform(long transformBinderId, Transform rootTransform) { Playback.BindTransform(transformBinderId, rootTransform); }
        public void BindTransforms(long transformBinderId, IList<Transform> rootTransforms) { Playback.BindTransforms(transformBinderId, rootTransforms); }
        public void BindTransforms<T>(long transformBinderId, IList<T> holders) where T : TransformHolderBase
        {
            Playback.BindTransforms<T>(transformBinderId, holders);
        }
        public void BindTransform(long transformBinderId, TransformHolderBase holder) { Playback.BindTransform(transformBinderId, holder); }

        public void UnbindTransforms(int transformBinderId) { Playback.UnbindTransforms(transformBinderId); }
        public void UnbindAllTransforms() { Playback.UnbindAllTransforms(); }
        public bool HasTransformsBinded(long id) => Playback.HasTransformsBinded(id);
        public bool HasEventBinded(long id) => Playback.HasEventBinded(id);
        public bool HasValueBinded(long id) => Playback.HasValueBinded(id);
        public ValueHolder GetBindingValue(long id) => Playback.GetBindingValue(id);
        public List<TransformHolderBase> GetBindingTransforms(long id) => Playback.GetBindingTransforms(id);

        public void SetSortingOrderOffset(int offset)
        {
            Playback.SetSortingOrderOffset(offset);
        }

        public void SetMaterialProperty(string materialPropertyName, Texture value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, Texture value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, int value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, int value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, float value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, float value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, float[] value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, float[] value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, List<float> value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, List<float> value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, Matrix4x4 value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, Matrix4x4 value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, Matrix4x4[] value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, Matrix4x4[] value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, List<Matrix4x4> value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, List<Matrix4x4> value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, Vector4 value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, Vector4 value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, Vector4[] value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, Vector4[] value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, List<Vector4> value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, List<Vector4> value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, Color value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, Color value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, ComputeBuffer value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, ComputeBuffer value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, GraphicsBuffer value) { Playback.SetMaterialProperty(materialPropertyName, value); }
        public void SetMaterialProperty(int materialPropertyNameID, GraphicsBuffer value) { Playback.SetMaterialProperty(materialPropertyNameID, value); }
        public void SetMaterialProperty(string materialPropertyName, ComputeBuffer value, int offset, int size) { Playback.SetMaterialProperty(materialPropertyName, value, offset, size); }
        public void SetMaterialProperty(int materialPropertyNameID, ComputeBuffer value, int offset, int size) { Playback.SetMaterialProperty(materialPropertyNameID, value, offset, size); }
        public void SetMaterialProperty(string materialPropertyName, GraphicsBuffer value, int offset, int size) { Playback.SetMaterialProperty(materialPropertyName, value, offset, size); }
        public void SetMaterialProperty(int materialPropertyNameID, GraphicsBuffer value, int offset, int size) { Playback.SetMaterialProperty(materialPropertyNameID, value, offset, size); }

        public void ClearMaterialProperties()
        {
            Playback.ClearMaterialProperties();
        }
    }
}
