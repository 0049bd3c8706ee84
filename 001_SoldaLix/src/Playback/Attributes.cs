using System;
using UnityEngine;
using SoldaLix.Data;
using SoldaLix.NodeData;

namespace SoldaLix.Playback
{
    /// <summary>
    /// 給IAnimationPlayer掛起來的元件實作
    /// </summary>
    public interface IAnimationPlayer
    {
        /// <summary>
        /// Receives the playback currently driving this player.
        /// </summary>
        void SetCurrentPlayback(GrapePlayback playback);
        /// <summary>
        /// Turns clip info into the clip name used by Animation.
        /// </summary>
        string InfoToName(Animation component, AnimationClipInfo animationClipInfo);
        /// <summary>
        /// Turns clip info into the state hash used by Animator.
        /// </summary>
        int InfoToHash(Animator component, AnimationClipInfo animationClipInfo);

        /// <summary>
        /// 播放動畫
        /// </summary>
        /// <param name="component">Animation元件</param>
        /// <param name="clipName">要播放的Clip名稱</param>
        void Play(Animation component, string clipName);
        /// <summary>
        /// 播放動畫
        /// </summary>
        /// <param name="component">Animator元件</param>
        /// <param name="hash">要播放的播放狀態hash</param>
        void Play(Animator component, int hash);
        /// <summary>
        /// 跨渲染動畫
        /// </summary>
        /// <param name="component">Animation元件</param>
        /// <param name="clipName">要跨渲染的Clip名稱</param>
        /// <param name="fadeLength">長度(秒)</param>
        void CrossFade(Animation component, string clipName, float fadeLength);
        /// <summary>
        /// 跨渲染動畫
        /// </summary>
        /// <param name="component">Animator元件</param>
        /// <param name="hash">要跨渲染的播放狀態hash</param>
        /// <param name="fadeLength">長度(秒)</param>
        void CrossFade(Animator component, int hash, float fadeLength);
        /// <summary>
        /// 跨渲染動畫
        /// </summary>
        /// <param name="component">Animator元件</param>
        /// <param name="stateName">要跨渲染的播放狀態名稱</param>
        /// <param name="fadeLength">長度(秒)</param>
        void CrossFade(Animator component, string stateName, float fadeLength);
        /// <summary>
        /// 設置目前動畫播放比例
        /// </summary>
        /// <param name="component">Animation元件</param>
        /// <param name="clipName">要設定的Clip名稱</param>
        /// <param name="normalizedTime">目前時間比例(0~1)</param>
        void SetNormalizeTime(Animation component, string clipName, float normalizedTime);
        /// <summary>
        /// 設置目前動畫播放比例
        /// </summary>
        /// <param name="component">Animator元件</param>
        /// <param name="hash">要設定的播放狀態hash</param>
        /// <param name="normalizedTime">目前時間比例(0~1)</param>
        void SetNormalizeTime(Animator component, int hash, float normalizedTime);
        /// <summary>
        /// 設置Animation動畫播放速度
        /// </summary>
        /// <param name="component">Animation元件</param>
        /// <param name="speed">速度</param>
        void SetSpeed(Animation component, float speed);
        /// <summary>
        /// 設置Animation動畫播放速度
        /// </summary>
        /// <param name="component">Animator元件</param>
        /// <param name="speed">速度</param>
        void SetSpeed(Animator component, float speed);

        /// <summary>
        /// Returns the current state as a name for Animation and as a hash for Animator, matching
        /// the Play overloads.
        /// </summary>
        string GetCurrentState(Animation component);
        int GetCurrentState(Animator component);
    }

    /// <summary>
    /// Audio源掛起來的元件實作
    /// </summary>
    public interface IAudioPlayer
    {
        /// <summary>
        /// Position of the audio source in world space.
        /// </summary>
        Vector3 Position { get; }

        /// <summary>
        /// 播放音效一次
        /// </summary>
        /// <param name="info">音效檔的資料(Resources路徑或AudioClip)</param>
        /// <param name="properties">一些屬性</param>
        void PlayOneShot(AudioClipInfo info, AudioSourceProperties properties);
        /// <summary>
        /// 在某個位置上撥放音效一次
        /// </summary>
        /// <param name="info">音效檔的資料(Resources路徑或AudioClip)</param>
        /// <param name="properties">一些屬性</param>
        /// <param name="position">位置</param>
        void PlayAtPoint(AudioClipInfo info, AudioSourceProperties properties, Vector3 position);
        /// <summary>
        /// 播放音效
        /// </summary>
        /// <param name="info">音效檔的資料(Resources路徑或AudioClip)</param>
        /// <param name="properties">一些屬性</param>
        /// <param name="loop">是否循環</param>
        /// <returns>整數指標，用於調整音量和停止用</returns>
        int Play(AudioClipInfo info, AudioSourceProperties properties, bool loop);
        /// <summary>
        /// 更新目前音效的位置
        /// </summary>
        /// <param name="id">指標</param>
        /// <param name="position">位置</param>
        void UpdatePosition(int id, Vector3 position);
        /// <summary>
        /// 更新目前音效的音量比例
        /// </summary>
        /// <param name="id">指標</param>
        /// <param name="volume">音量比例(0~1)</param>
        void UpdateVolume(int id, float volume);
        /// <summary>
        /// 更新目前音效的播放速度
        /// </summary>
        /// <param name="id">指標</param>
        /// <param name="pitch">播放速度比例</param>
        void UpdatePitch(int id, float pitch);

        /// <summary>
        /// These setters act on the id returned by Play. Check IsInvalid before using an id that
        /// may have expired.
        /// </summary>
        void UpdatePanStereo(int id, float panStereo);
        void UpdateDopplerLevel(int id, float dopplerLevel);
        void UpdateSpatialBlend(int id, float spatialBlend);
        /// <summary>
        /// 目前音效指標是否為播放中
        /// </summary>
        /// <param name="id">指標</param>
        bool IsPlaying(int id);
        /// <summary>
        /// 目前音效指標是否過期
        /// </summary>
        /// <param name="id">指標</param>
        bool IsInvalid(int id);
        /// <summary>
        /// 停止音效
        /// </summary>
        /// <param name="id">指標</param>
        void Stop(int id);
        /// <summary>
        /// 設置播放器音量
        /// </summary>
        /// <param name="volume">音量比例(0~1)</param>
        void SetVolume(float volume);
    }

    /// <summary>
    /// 場景中的攝影機掛起來的元件實作
    /// </summary>
    public interface ICameraPlayer
    {
        #region read only properties

        /// <summary>
        /// 往右的方向
        /// </summary>
        Vector3 Right { get; }
        /// <summary>
        /// 往上的方向
        /// </summary>
        Vector3 Up { get; }
        /// <summary>
        /// 往前的方向
        /// </summary>
        Vector3 Forward { get; }
        /// <summary>
        /// 座標位置
        /// </summary>
        Vector3 Position { get; }
        /// <summary>
        /// 旋轉值
        /// </summary>
        Quaternion Rotation { get; }
        /// <summary>
        /// 視野
        /// </summary>
        float FieldOfView { get; }

        #endregion read only properties

        /// <summary>
        /// 設置攝影機位置&amp;旋轉
        /// </summary>
        /// <param name="id">攝影機指標</param>
        /// <param name="pos">要設置的座標</param>
        /// <param name="rot">要設置的旋轉</param>
        void SetPositionAndRotation(int id, Vector3 pos, Quaternion rot);
        /// <summary>
        /// 設置攝影機位置
        /// </summary>
        /// <param name="id">攝影機指標</param>
        /// <param name="pos">要設置的座標</param>
        void SetPosition(int id, Vector3 pos);
        /// <summary>
        /// 設置攝影機旋轉
        /// </summary>
        /// <param name="id">攝影機指標</param>
        /// <param name="rot">要設置的旋轉</param>
        void SetRotation(int id, Quaternion rot);
        /// <summary>
        /// 設置攝影機視野
        /// </summary>
        /// <param name="id">攝影機指標</param>
        /// <param name="fov">要設置的視野</param>
        void SetFieldOfView(int id, float fov);
        /// <summary>
        /// 設置攝影機顯示/隱藏圖層，可使用 &lt; 1 &lt;&lt; 0 , 1 &lt;&lt; 1 , 1 &lt;&lt; 2 , 1 &lt;&lt; 3 ...... &gt;&gt; 而不是直接設置 0x1 , 0x2 , 0x3 ......
        /// </summary>
        /// <param name="id">攝影機指標</param>
        /// <param name="cullingMask">顯示圖層</param>
        void SetCullingMask(int id, int cullingMask);
        /// <summary>
        /// 視窗比例以世界座標轉換得知
        /// </summary>
        /// <param name="viewportPoint">視窗比例值(0~1)</param>
        /// <returns>世界座標</returns>
        Vector3 ViewportToWorldPoint(Vector3 viewportPoint);
        /// <summary>
        /// 震動攝影機
        /// </summary>
        /// <param name="id">攝影機指標</param>
        /// <param name="intensity">震動強度</param>
        /// <param name="seed">種子</param>
        void Vibrate(int id, Vector3 intensity, int seed);
        /// <summary>
        /// 紀錄當前的位置旋轉與視野
        /// </summary>
        void RecordState();
        /// <summary>
        /// 回滾上一次的位置旋轉與視野
        /// </summary>
        void Rollback();

        /// <summary>
        /// 佔用自由攝影機
        /// </summary>
        /// <param name="id">保存Id</param>
        void Occupy(int id);
        /// <summary>
        /// 釋放自由攝影機
        /// </summary>
        /// <param name="id">與佔用同個id</param>
        void Free(int id);
    }

    /// <summary>
    /// Animation / Animator元件的實作
    /// </summary>
    public interface ICustomAnimationClipLoader
    {
        /// <summary>
        /// 獲取動畫(主要用途為Animation元件中播放動畫用的接口)
        /// </summary>
        AnimationClip GetAnimationClip(AnimationClipInfo animationClipInfo);
    }

    /// <summary>
    /// Audio源的實作
    /// </summary>
    public interface ICustomAudioClipLoader
    {
        /// <summary>
        /// 獲取音效
        /// </summary>
        AudioClip GetAudioClip(AudioClipInfo audioClipInfo);
    }

    /// <summary>
    /// 產生物件的實作
    /// </summary>
    public interface ICustomPrefabLoader
    {
        /// <summary>
        /// Supplies prefabs when the load method is Custom.
        /// </summary>
        GameObject GetPrefab(PrefabInfo prefabInfo);
    }

    /// <summary>
    /// Type of the payload sent with an event. None means no payload.
    /// </summary>
    public enum eEventSendType
    {
        None,
        Bool,
        Int,
        Float,
        Vector2,
        Vector3,
        Vector4,
        Color,
        String,
        UnityObject,
        DeliverTransforms,
        NodeOutputData
    }

    /// <summary>
    /// Type of the constant a NodeValueData serves. Null serves nothing; Rotation is a Quaternion.
    /// </summary>
    public enum eValueDataType
    {
        Null,
        Bool,
        Int,
        Float,
        Vector2,
        Vector3,
        Vector4,
        Color,
        Rotation,
        String,
        UnityObject
    }

    /// <summary>
    /// 刪除索引值時的行為
    /// </summary>
    public enum eGrapeStopBehavior
    {
        /// <summary>
        /// 刪除索引值直接停止粒子
        /// </summary>
        StopEmitting,
        /// <summary>
        /// 刪除索引值直接停止粒子並清除已存在的粒子
        /// </summary>
        StopEmittingAndClear
    }

    /// <summary>
    /// Inherit only reads the sort layer id. Override replaces the player's settings.
    /// </summary>
    public enum eLayerMode
    {
        /// <summary>
        /// 不受 SoldaLixPlayer 影響，僅取得 SortLayerID 纂位
        /// </summary>
        Inherit,
        /// <summary>
        /// 覆蓋 SoldaLixPlayer 的新設置
        /// </summary>
        Override,
        /// <summary>
        /// Takes the layer of the NodeTimelines node that holds the timeline.
        /// </summary>
        Node
    }

    /// <summary>
    /// Billboard 朝向模式
    /// </summary>
    public enum eLookAtMode
    {
        /// <summary>
        /// Full 3D facing with no locked axis.
        /// </summary>
        _3D,
        /// <summary>
        /// 保持 x z 軸
        /// </summary>
        _3D_XYPlane,
        /// <summary>
        /// 保持 x y 軸
        /// </summary>
        _3D_XZPlane,
        /// <summary>
        /// 保持 z y 軸
        /// </summary>
        _3D_YZPlane,
        /// <summary>
        /// The 2D variants face within the named plane.
        /// </summary>
        _2D_XYPlane,
        _2D_XZPlane,
        _2D_YZPlane
    }


    /// <summary>
    /// PreloadAsset may be called at any time, including before playback.
    /// </summary>
    public interface IPreloadable
    {
        /// <summary>
        /// 預載對象，可在任意時間調用
        /// </summary>
        void PreloadAsset();
    }

    public enum eResourceLoadMethod
    {
        /// <summary>
        /// Resources.Load(Path) 讀取且不保留 (使用 Resources.UnloadUnusedAssets())
        /// </summary>
        Directly,
        /// <summary>
        /// 使用ICustomClipLoader的介面來實作讀取資源
        /// </summary>
        Custom,
        /// <summary>
        /// 直接讀取Editor資源
        /// </summary>
        Editor
    }
}
