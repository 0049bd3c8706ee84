using System.Collections.Generic;
using System;

using UnityEngine;

using SoldaLix.AssetObject;
using SoldaLix.Data;
using SoldaLix.NodeData;
using SoldaLix.DataComponent;

//GrapePlayback是影片中Player與GrapeData結合後的主角，GrapePlayer播放特效時會產生一個GrapePlayback，控制GrapePlayback也就是控制整個影片的播放流程
//GrapePlayback is the protagonist after combining the Player and the GrapeData in the video. When the Grape Player plays special effects, it will generate a GrapePlayback. Controlling GrapePlayback is the process of controlling the playback of the entire video.
namespace SoldaLix.Playback
{
    public class GrapePlayback : IGrapePlayback
    {
        //播放coroutine的id，每生成一個播放器就會是一個獨立的流程coroutine
        //The ID of the playback coroutine, every time a player is generated, it will be an independent process coroutine
        private int coroutineID = 0;
        //重新開始播放的coroutine的id，每生成一個播放器就會是一個獨立的重新開始播放coroutine
        //Coroutine ID of the restart playback. Each time a player is generated, it will be an independent restart playback coroutine
        private int restartCID = 0;
        //影片開始的節點
        //The starting point of the video
        private int startNodeId = 0;
        //影片播放的影格率
        //Frame rate of video playback
        private int fps = 0;
        //是否輸出影片時間資訊
        //Whether to output video time information
        [NonSerialized, HideInInspector]
        public static bool debugTotalSeconds = false;
        //播放器影片結束時的標記狀態
        //The marking status of the player when the video ends
        private bool stopOnCompleted = false;

        //GrapePlayback所屬的播放器
        //The player to which GrapePlayback belongs
        public IGrapePlayer Owner { get; set; }
        //GrapePlayback的id
        //Id of GrapePlayback
        public int Id
        {
            get
            {
                if (OverridedId != null)
                    return OverridedId();

                return GrapePlaybackManager.GetID(this);
            }
        }
        //可以覆寫Id來取得預設id之外的值來當作識別id
        //You can overwrite the Id to get a value other than the default id as the identification id
        public Func<int> OverridedId { get; set; } = null;

        //GrapePlayback播放影片的時間
        //Time for GrapePlayback to play video
        private float time = 0f;
        //執行節點的層數
        //Level of the nodes being run
        private int runNodeLevel = 0;

        public IAudioPlayer AudioPlayer { get; set; } = null;
        public ICameraPlayer CameraPlayer { get; set; } = null;
        private IAnimationPlayer m_AnimationPlayer;
        /// <summary>
        /// Every read tags the shared animation player with this playback, because the default
        /// instance is a singleton shared by all playbacks.
        /// </summary>
        public IAnimationPlayer AnimationPlayer { get { m_AnimationPlayer?.SetCurrentPlayback(this); return m_AnimationPlayer; } set { m_AnimationPlayer = value; } }

        private bool m_RendererEnabled = true;
        public bool RendererEnabled
        {
            get => m_RendererEnabled;
            set
            {
                m_RendererEnabled = value;

                // While stopped, only the field is stored. Objects spawned later pick it up in
                // SpawnObject, so the value does not need to be pushed to objects that were
                // already recycled.
                if (IsPlaying)
                    ForEachSpawnedCachedParticleSystems(P => P.SetRendererEnabled(m_RendererEnabled));
            }
        }

        private CachedParticleSystems.ParticleCountQuality m_ParticleQuality = CachedParticleSystems.ParticleCountQuality.Normal;
        public CachedParticleSystems.ParticleCountQuality ParticleCountQuality
        {
            get => m_ParticleQuality;
            set
            {
                m_ParticleQuality = value;

                if (IsPlaying)
                    ForEachSpawnedCachedParticleSystems(P => P.SetParticleCountQuality(m_ParticleQuality));
            }
        }

        //GrapePlayback的資料
        //GrapePlayback data
        public IGrapeData Asset { get; set; }

        //所有的節點
        //All nodes
        public Dictionary<int, Node> Nodes { get; } = new Dictionary<int, Node>();
        //所有執行後產生的節點
        //All instanced nodes
        public List<Node> InstancedNodes { get; } = new List<Node>();
        //所有生成的物件紀錄
        //All generated object records
        public FixedList<Transform> spawnedObjects { get; private set; } = new FixedList<Transform>(1024);
        /// <summary>
        /// This map is static and shared by every playback. Pooled objects keep their entry after
        /// recycling, so the lookup on the child's CachedParticleSystems happens once per pooled
        /// object.
        /// </summary>
        private static readonly Dictionary<Transform, CachedParticleSystems> spawnedObjCPS = new Dictionary<Transform, CachedParticleSystems>();
        //所有綁定數值
        //All bound values
        private Dictionary<long, ValueHolder> bindingValues = new Dictionary<long, ValueHolder>();
        //所有綁定transform
        //All bound transforms
        private Dictionary<long, List<TransformHolderBase>> bindingTransforms = new Dictionary<long, List<TransformHolderBase>>();
        /// <summary>
        /// This is a shared instance returned for unknown ids, so callers must not add to it or
        /// every playback would see the added entries.
        /// </summary>
        public static readonly List<TransformHolderBase> EmptyTransformHolderList = new List<TransformHolderBase>();
        //所有綁定的事件
        //All bound events
        private Dictionary<long, List<GrapeEventHandler>> bindingEvents = new Dictionary<long, List<GrapeEventHandler>>();

        //特效序列播放結束的事件
        //Effect sequence play end event
        public event GrapeStopEventHandler OnStop;
        //特效序列完全結束的事件
        //Event where the effect sequence ends completely
        public event Action AfterFullyStop;

        //播放特效時的總時間
        //Total time when playing special effects
        public float StartTime { get; private set; } = 0f;
        /// <summary>
        /// Reads 0 while stopped. While playing, it is the elapsed time on the speed-scaled clock,
        /// not real seconds.
        /// </summary>
        public float CurrentSeconds { get { if (!IsPlaying) return 0f; return GetTime() - StartTime; } }
        public float PlayTotalSeconds { get; private set; } = 0f;

        //是否為播放中
        //Is it playing?
        public bool IsPlaying { get; private set; } = false;
        //是否為循環播放
        //Is it looping?
        public bool Loop { get; set; } = false;
        //是否要控制綁定的animator的speed為此播放器的speed
        //Whether to control the bound animator's speed to be the speed of this player
        public bool ControlAnimatorSpeed { get; set; }

        private float speed = 1F;
        public float Speed
        {
            get => speed;
            set
            {
                speed = value;

                if (IsPlaying)
                    ForEachSpawnedCachedParticleSystems(P => P.SetSpeed(speed));
            }
        }

        //此播放器的transform
        //The transform of this player
        public Transform CachedTransform { get; set; } = null;

        //放在要進入特效節點運算時的特效節點的資料結構
        //Data structure of the special effects node placed in the special effects node to be entered for calculation
        public struct Queue
        {
            public Type type;
            public int level;
            public int order;
            public IEnumerator<float> process;

            public Queue(Type type, int level, int order, IEnumerator<float> process)
            {
                this.type = type;
                this.level = level;
                this.order = order;
                this.process = process;
            }
        }

        /// <summary>
        /// Kept sorted by level, then order, so nodes triggered by earlier RunNodes calls start
        /// before later ones, and siblings start in their connection order.
        /// </summary>
        private List<Queue> queued = new List<Queue>();

        /// <summary>
        /// Clears registrations and bindings but does not stop a play in progress or recycle
        /// spawned objects. Stop should be called before this.
        /// </summary>
        public void Release()
        {
            OnStop = null;
            AfterFullyStop = null;
            spawnedObjects.Clear();
            bindingValues.Clear();
            bindingTransforms.Clear();
            bindingEvents.Clear();
            InstancedNodes.Clear();
            Nodes.Clear();
            CachedTransform = null;
            Asset = null;
            // Assigning through the property only stores null. The getter's SetCurrentPlayback
            // call runs only on reads.
            AnimationPlayer = null;
            CameraPlayer = null;
            AudioPlayer = null;
            OverridedId = null;
        }

        //預讀影片所有可用的資料
        public static void Preload(IGrapeData asset)
        {
            //預先讀取所有該載入的以及可以動態產生的資料
            //Preload all data that should be loaded and can be generated dynamically
            foreach (var grapeNode in asset.GrapeNodes)
            {
                if (grapeNode == null) continue;
                if (grapeNode.Data is IPreloadable p)
                    p.PreloadAsset();
            }
        }

        //開始播放
        public void Play(bool forceReload = false)
        {
            //如果影片資料為null，那就不播放
            //If the video data is null, don't play
            if (Asset == null)
            {
                Debug.LogWarning($"Asset on GrapePlayback {Id} has not been set, aborting play!");
                return;
            }
            //如果Unity不是在播放模式，那就不播放
            //If Unity is not in playback mode, don't play it
            if (!Application.isPlaying) return;

            //檢查、取得此播放器的音訊播放器與攝影機播放器,動畫播放器
            //Check and obtain the audio player and camera player, animation player of this player
            if (AudioPlayer == null)
            {
                AudioPlayer = Singleton<SoldaLixAudioPlayer>.Instance;
            }

            // The stored setting is on a 0–100 scale, defaulting to 100, and is divided down to
            // 0–1. For example, 75 becomes a volume of 0.75.
            AudioPlayer.SetVolume(PlayerPrefs.GetFloat("Setting_SFX", 100)/100);

            if (CameraPlayer == null)
            {
                CameraPlayer = Singleton<SoldaLixCameraPlayer>.Instance;
            }

            if (AnimationPlayer == null)
            {
                AnimationPlayer = Singleton<SoldaLixAnimationPlayer>.Instance;
            }

            //如果已經在播放，那就結束現在的播放
            //If it is already playing, end the current playback
            if (coroutineID != 0)
                StopInternal(false, eGrapeStopBehavior.StopEmittingAndClear);

            //停止播放重啓
            //Stop playback and restart
            CancelRestart();
            // Resets even when nothing was playing, clearing nodes left from a finished run and
            // recycling any objects still spawned.
            ResetState(eGrapeStopBehavior.StopEmittingAndClear);

            //正在播放
            //playing
            IsPlaying = true;
            //開始時間
            //start time
            StartTime = GetTime();
            //攝影機獲取此播放器，表示帶有攝影機控制特效序列的特效正在播放
            //The camera gets the player, indicating that the special effects with camera control special effects sequence are playing.
            CameraPlayer.Occupy(Id);
            //強制重載或沒有影片資料節點，那就初始化取得特效序列檔案的資料節點
            //Force reload or no video data node, then initialize the data node to get the special effect sequence file
            if (forceReload || Nodes.Count == 0)
                Initialize();

            //創造新的coroutine id
            //Create a new coroutine id
            coroutineID = SoldaLixCoroutineManager.GetNewCoroutineID();
            //時間更新，每一影格都記錄一次時間
            //The time is updated, logging the time every frame
            SoldaLixCoroutineManager.Add(coroutineID, TimeUpdate(), true);
            //開始播放特效序列
            //Start playing special effects sequence
            SoldaLixCoroutineManager.Add(coroutineID, Run(), true);
            //執行佇列更新，也就是要運行節點
            //Execute queue update, that is, the node to run
            SoldaLixCoroutineManager.Add(coroutineID, RunQueueUpdate(), true);
        }

        //停止播放，停止方式預設是會停止發射並清除剩餘粒子
        //Stop playback, the default way to stop is to stop launching and clear remaining particles
        public void Stop()
        {
            Stop(eGrapeStopBehavior.StopEmittingAndClear);
        }

        //停止播放，可以客制停止方式
        //Stop playback, you can customize the stop mode
        public void Stop(eGrapeStopBehavior stopBehavior)
        {
            // A looping pass that has just ended waits for its restart while not playing, which
            // StopInternal leaves alone: the stop cancels the restart and ends the loop there.
            if (!IsPlaying && restartCID != 0)
            {
                CancelRestart();
                Loop = false;
                AfterFullyStop?.Invoke();
                return;
            }
            StopInternal(true, stopBehavior);
        }

        private void StopInternal(bool cancelLoop, eGrapeStopBehavior stopBehavior)
        {
            // Returns early unless a play is active, so a second Stop, or a Stop after playback
            // has already completed, never raises OnStop or AfterFullyStop again.
            if (!IsPlaying || !Application.isPlaying || coroutineID == 0) return;

            // OnStop runs before any state is reset, so handlers still see IsPlaying as true and
            // read CurrentSeconds measured from StartTime. The completed flag is true only when
            // the stop comes from PlayStatesCheck.
            OnStop?.Invoke(Owner, new GrapeStopEventArgs() { playSeconds = CurrentSeconds, completed = stopOnCompleted });

            // Only an outside Stop call turns looping off. The internal stops from Play and
            // PlayStatesCheck keep Loop as it is, which lets the restart path below run.
            if (cancelLoop) Loop = false;

            //停止播放重啓
            //Stop playback and restart
            CancelRestart();
            //停止播放
            //not playing
            IsPlaying = false;
            //重設結束標記
            //Reset the completed mark
            stopOnCompleted = false;
            //釋放攝影機
            //release the camera
            if (CameraPlayer != null)
                CameraPlayer.Free(Id);

            //移除所有的coroutine
            //remove all coroutines
            SoldaLixCoroutineManager.Remove(coroutineID);
            // Queued node processes are registered under Id and not under coroutineID (see
            // RunQueue), so both keys must be removed or node coroutines keep running after the
            // stop.
            SoldaLixCoroutineManager.Remove(Id);

            //重設狀態
            //Reset status
            ResetState(stopBehavior);

            // Clearing coroutineID only after ResetState keeps StopInternal's early-return guard
            // closed while nodes are being reset.
            coroutineID = 0;
            //時間歸0
            //The time is reset to 0
            time = 0f;

            // AfterFullyStop is skipped while Loop is true, because PlayStatesCheck schedules a
            // restart right after this call. With looping on, it only fires once an outside Stop
            // has set Loop to false.
            if (!Loop) AfterFullyStop?.Invoke();
        }

        private void ResetState(eGrapeStopBehavior stopBehavior)
        {
            //重設Nodes的狀態
            //Reset the status of Nodes
            foreach (var node in Nodes.Values)
            {
                if (node == null) continue;

                node.StopBehavior = stopBehavior;
                node.Reset(false);
            }

            //重設InstancedNodes的狀態
            //Reset the status of InstancedNodes
            foreach (var node in InstancedNodes)
            {
                if (node == null) continue;

                node.StopBehavior = stopBehavior;
                node.Reset(false);
            }

            //回收特效序列所生成的物件
            //Recycle the objects generated by the special effect sequence
            RecycleSpawnedObjects(stopBehavior);

            //重置跑節點的層數
            //Reset the number of layers running the node
            runNodeLevel = 0;
            //重置排隊執行的節點
            //Resets nodes that are queued for execution
            queued?.Clear();
        }

        /// <summary>
        /// Only slots that still hold a Transform with a cached CachedParticleSystems are visited.
        /// Slots set to null by RecycleObject are skipped.
        /// </summary>
        private void ForEachSpawnedCachedParticleSystems(Action<CachedParticleSystems> action)
        {
            for (int i = 0; i < spawnedObjects.Count; i++)
            {
                if (spawnedObjects[i] != null && spawnedObjCPS.TryGetValue(spawnedObjects[i], out CachedParticleSystems cps) && cps != null)
                {
                    action?.Invoke(cps);
                }
            }
        }

        //設定可以讀取的資料
        //Set available data
        public void SetValue(long valueBinderId, bool value)
        {
            // Reuses the existing holder so any reference already handed out by GetBindingValue
            // sees the new value. The same pattern applies to every SetValue overload.
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, int value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, float value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, Vector2 value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, Vector3 value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, Vector4 value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, Color value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, Quaternion value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, string value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        public void SetValue(long valueBinderId, UnityEngine.Object value)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder valueHolder))
                valueHolder.Set(value);
            else
                bindingValues.Add(valueBinderId, new ValueHolder(value));
        }

        /// <summary>
        /// The holder is kept in the map and only emptied, so GetBindingValue and HasValueBinded
        /// return null and false until the id is set again.
        /// </summary>
        public void ClearValue(long valueBinderId)
        {
            if (bindingValues.TryGetValue(valueBinderId, out ValueHolder holder))
                holder.Clear();
        }

        public void ClearAllValues()
        {
            foreach (var pair in bindingValues)
            {
                pair.Value.Clear();
            }
        }

        //設定可以發送接收的事件
        //Set the sendable and receivable events
        public void BindEvent(long eventBinderId, GrapeEventHandler eventHandler)
        {
            // Binding replaces every handler under the id instead of adding to them. Rebinding the
            // same id twice leaves only the last handler.
            if (bindingEvents.ContainsKey(eventBinderId))
            {
                //取代綁定事件
                //Replace binding event
                bindingEvents[eventBinderId].Clear();
                bindingEvents[eventBinderId].Add(eventHandler);
            }
            else
            {
                //添加綁定事件
                //Add binding event
                bindingEvents.Add(eventBinderId, new List<GrapeEventHandler>() { eventHandler });
            }
        }

        public void BindEvents(long eventBinderId, IList<GrapeEventHandler> events)
        {
            if (bindingEvents.ContainsKey(eventBinderId))
            {
                //取代綁定事件
                //Replace binding event
                bindingEvents[eventBinderId].Clear();
                bindingEvents[eventBinderId].AddRange(events);
            }
            else
            {
                //添加綁定事件
                //Add binding event
                bindingEvents.Add(eventBinderId, new List<GrapeEventHandler>(events));
            }
        }

        /// <summary>
        /// Keeps the empty list under the id, so HasEventBinded reports false while
        /// InvokeBindingEvents becomes a no-op.
        /// </summary>
        public void UnbindEvents(long eventBinderId)
        {
            if (bindingEvents.ContainsKey(eventBinderId))
            {
                bindingEvents[eventBinderId].Clear();
            }
        }

        public void UnbindAllEvents()
        {
            bindingEvents.Clear();
        }

        //設定可以使用的transform
        //Set transforms that can be used
        public void BindTransform(long transformBinderId, Transform rootTransform)
        {
            var holder = new TransformHolder(rootTransform, null);
            BindTransform(transformBinderId, holder);
        }

        public void BindTransforms(long transformBinderId, IList<Transform> rootTransforms)
        {
            // Each Transform is wrapped in a TransformHolder with a null second argument, matching
            // the single-transform overload.
            var holders = new TransformHolderBase[rootTransforms.Count];
            for (int i = 0; i < holders.Length; i++)
            {
                holders[i] = new TransformHolder(rootTransforms[i], null);
            }

            BindTransforms(transformBinderId, holders);
        }

        public void BindTransforms<T>(long transformBinderId, IList<T> holders) where T : TransformHolderBase
        {
            // A null list is logged and ignored, leaving any earlier binding in place. An empty
            // list, by contrast, replaces the binding with nothing.
            if (holders == null)
            {
                PlaybackWarningUtility.LogNullToBind(this, transformBinderId, "holders");
                return;
            }

            if (bindingTransforms.ContainsKey(transformBinderId))
            {
                //取代綁定的transform
                //Replace bound transforms
                bindingTransforms[transformBinderId].Clear();
                bindingTransforms[transformBinderId].AddRange(holders);
            }
            else
            {
                //添加綁定的transform
                //Add bound transforms
                bindingTransforms.Add(transformBinderId, new List<TransformHolderBase>(holders));
            }
        }

        public void BindTransform(long transformBinderId, TransformHolderBase holder)
        {
            if (bindingTransforms.ContainsKey(transformBinderId))
            {
                //取代綁定的transform
                //Replace bound transform
                bindingTransforms[transformBinderId].Clear();
                bindingTransforms[transformBinderId].Add(holder);
            }
            else
            {
                //添加綁定的transform
                //Add bound transform
                bindingTransforms.Add(transformBinderId, new List<TransformHolderBase>() { holder });
            }
        }

        public void UnbindTransforms(int transformBinderId)
        {
            if (bindingTransforms.ContainsKey(transformBinderId))
            {
                bindingTransforms[transformBinderId].Clear();
            }
        }

        public void UnbindAllTransforms()
        {
            foreach (var pair in bindingTransforms)
            {
                pair.Value.Clear();
            }
        }

        //讀取需要的資料
        //複製特效序列檔案中已連接的節點，並設定開始節點
        //Read the required information
        //Copy the connected nodes of the effect sequence file and find the start node
        private void Initialize()
        {
            // With no Asset nothing is cloned, and Run will fail on the Nodes lookup. Play guards
            // against this before it calls Initialize.
            if (Asset == null) return;

            Preload(Asset);

            fps = Asset.FPS;

            //清除，以防萬一
            //Clear just in case
            Nodes.Clear();
            InstancedNodes.Clear();

            foreach (var grapeNode in Asset.GrapeNodes)
            {
                // Only nodes reachable from the graph, or ones flagged to ignore their connection
                // state, are cloned. Everything else never runs and is never counted by
                // PlayStatesCheck.
                if (grapeNode == null || !grapeNode.ConnectedOrIgnoreConnectState) continue;
                //複製Node
                //Copy Node
                var node = grapeNode.Data.Clone() as Node;
                //設定Node的播放器為此播放器
                //Set the player of Node to this player
                node.SetPlayer(this);

                if (node is SoldaLix.NodeData.NodeStart)
                {
                    startNodeId = node.id;
                }
                // Node ids must be unique within an asset, or Dictionary.Add throws here.
                Nodes.Add(node.id, node);
            }

            // 0 is the "not found" value. startNodeId is not reset at the start of this method, so
            // a value left over from an earlier asset could stay.
            if (startNodeId == 0)
            {
                if (Asset is SoldaLixDataComponent component)
                    Debug.LogError($"播放器 {this} 正在播放的腳本 {component.name} 沒有開始節點!!", component);
                else
                    Debug.LogError($"播放器 {this} 正在播放的腳本 {Asset} 沒有開始節點!!");
            }
        }

        //影格時間更新
        //Frame time update
        private IEnumerator<float> TimeUpdate()
        {
            while (true)
            {
                // Yielding first means time first advances on the frame after Play, so StartTime,
                // read from time in Play, is the value before this play's first update.
                yield return float.NaN;
                // Speed scales every delta, so Speed 0 freezes this playback's clock and Speed 2
                // makes a 1-second real frame count as 2 seconds here.
                time += GetDeltaTime();
            }
        }

        //取得fps
        //Get fps
        public int GetFPS()
        {
            // Outside play mode a fixed 30 is reported, so editor-side callers get a usable rate
            // before any asset has been loaded.
            if (!Application.isPlaying) return 30;

            return fps;
        }

        public float GetTime()
        {
            if (!Application.isPlaying) return 0f;

            return time;
        }

        //取得delta時間
        //Get delta time
        public float GetDeltaTime()
        {
            if (!Application.isPlaying) return 0f;

            return SoldaLixCoroutineManager.DeltaTime * Speed;
        }

        public bool TryGetNode(Node demanderNode, int nodeId, out Node resultNode)
        {
            // A runtime clone looks up its own clone of the target first, matched by
            // RuntimeInstanceId, so each clone chain wires to its siblings. Otherwise the shared
            // template node is returned.
            if (demanderNode.RuntimeInstance)
            {
                for (int i = 0; i < InstancedNodes.Count; ++i)
                {
                    if (InstancedNodes[i].id == nodeId && InstancedNodes[i].RuntimeInstanceId == demanderNode.RuntimeInstanceId)
                    {
                        resultNode = InstancedNodes[i];
                        return true;
                    }
                }
            }

            return Nodes.TryGetValue(nodeId, out resultNode);
        }

        //根據時間大小來依序跑節點，影片的主要流程
        //Run nodes in order according to time, the main flow of video
        private IEnumerator<float> Run()
        {
            //從開始節點開始依照時間大小與連接順序開始跑節點
            //Start running nodes from the starting node according to the size of time and connection order
            return Nodes[startNodeId].Run(this, CachedTransform);
        }

        public void PlayStatesCheck()
        {
            int nodeDoneCount = 0;

            //檢查節點
            //Inspection Node
            foreach (var node in Nodes)
            {
                // A node that is not a Singleton and has run more than once counts as done here,
                // even if its own IsDone is false. Its runs after the first are tracked through
                // InstancedNodes, which are checked separately below.
                if (node.Value.IsDone || ((!node.Value.Singleton) && node.Value.RunCount > 1))
                {
                    nodeDoneCount++;
                }
            }

            int instancedNodeDoneCount = 0;

            //檢查節點
            //Inspection Node
            foreach (var node in InstancedNodes)
            {
                if (node.IsDone)
                {
                    instancedNodeDoneCount++;
                }
            }

            //如果取得的節點都完成了，那就結束播放
            //If all the nodes are obtained, then end playback
            if (nodeDoneCount == Nodes.Count && instancedNodeDoneCount == InstancedNodes.Count)
            {
                PlayTotalSeconds = GetTime() - StartTime;
                if (debugTotalSeconds)
                    Debug.Log($"SoldaLix 開始時間：{StartTime.ToString("F3")}，結束時間：{GetTime().ToString("F3")}，總長：{PlayTotalSeconds.ToString("F3")}");

                //播放正常結束
                //Play ends normally
                stopOnCompleted = true;
                // StopInternal is called with cancelLoop false so the Loop flag survives for the
                // restart check just below. The stop clears all remaining particles even on a
                // normal finish.
                StopInternal(false, eGrapeStopBehavior.StopEmittingAndClear);

                //循環播放則重新開始序列
                //Looping the sequence restarts
                if (Loop)
                    DoRestart();
            }
        }

        //取消重啓coroutine
        //Cancel restart coroutine
        private void CancelRestart()
        {
            if (restartCID != 0 && SoldaLixCoroutineManager.HasKeyExist(restartCID))
                SoldaLixCoroutineManager.Remove(restartCID);

            restartCID = 0;
        }

        //執行重啓
        //execute restart
        private void DoRestart()
        {
            CancelRestart();

            restartCID = SoldaLixCoroutineManager.GetNewCoroutineID();

            SoldaLixCoroutineManager.Add(restartCID, Restart(), false);
        }

        //下一影格重啓
        //restart next frame
        private IEnumerator<float> Restart()
        {
            yield return float.NaN;

            // The restart is skipped if someone called Play in the meantime (IsPlaying is true) or
            // cancelled it (restartCID was reset to 0).
            if (!IsPlaying && restartCID != 0)
            {
                Play();
            }

            yield return 0f;
        }

        //放入佇列
        //放入要啟動原先被隔開（等待）的特效節點的執行行列
        //Put in queue
        //Put into the execution queue of the special effect node that was originally isolated (waiting) to be started
        private void AddQueue(Type type, int level, int order, IEnumerator<float> process)
        {
            Queue queue = new Queue(type, level, order, process);

            queued.Add(queue);
            // The list is re-sorted on every add, and List.Sort is not stable. That is fine,
            // because RunQueue drains the whole queue once per frame.
            queued.Sort(QueueComparer);
        }

        /// <summary>
        /// Compares level first, then order. For example, (level 2, order 0) sorts before (level 2,
        /// order 1), which sorts before (level 3, order 0).
        /// </summary>
        private int QueueComparer(Queue a, Queue b)
        {
            int level = a.level.CompareTo(b.level);

            if (level == 0)
            {
                return a.order.CompareTo(b.order);
            }

            return level;
        }

        //執行佇列
        //準備讓佇列中的節點執行
        //execute queue
        //Prepare to execute the nodes in the queue
        private void RunQueue()
        {
            // The queue drains fully in one frame, so everything triggered since the last frame
            // starts together. The IsPlaying check keeps it from feeding the manager after a stop
            // started mid-loop.
            while (queued.Count > 0 && IsPlaying)
            {
                Queue queue = queued[0];
                queued.RemoveAt(0);
                //放到coroutine中執行等待的工作
                //Put it in the coroutine and wait for it to be executed
                SoldaLixCoroutineManager.Add(Id, queue.process, true);
            }
        }

        //執行佇列更新
        //Execute queue update
        private IEnumerator<float> RunQueueUpdate()
        {
            while (IsPlaying)
            {
                yield return float.NaN;
                RunQueue();
            }
        }

        //執行連接的節點，依層數與順序放入佇列
        //Run the connected nodes, queued by level and order
        public void RunNodes(Node previousNode, NodeBlot nodeBlot, object deliverData)
        {
            // Each call gets a new, higher level, so nodes triggered later always sort after those
            // triggered earlier in the same frame. The counter returns to 0 only in ResetState.
            runNodeLevel++;

            RunNodes(previousNode, nodeBlot.connectedNodes, deliverData, runNodeLevel);
        }

        private void RunNodes(Node previousNode, List<int> nodeIds, object deliverData, int level)
        {
            for (int i = 0; i < nodeIds.Count; i++)
            {
                RunNode(previousNode, nodeIds[i], deliverData, level, i);
            }
        }

        private void RunNode(Node previousNode, int nodeId, object deliverData, int level, int order)
        {
            if (Nodes.TryGetValue(nodeId, out Node node))
            {
                //設定上一個節點
                //Set up previous node
                node.PreviousNodeType = previousNode.GetType();
                node.PreviousNodeId = previousNode.id;
                //執行Node
                AddQueue(node.GetType(), level, order, node.Run(this, deliverData));
            }
        }

        public void RunCloneNodes(Node previousNode, NodeBlot nodeBlot, object deliverData, bool markAsDone)
        {
            runNodeLevel++;

            int level = runNodeLevel;

            for (int i = 0; i < nodeBlot.Count; ++i)
            {
                RunCloneNode(previousNode, nodeBlot[i], deliverData, markAsDone, level, i);
            }
        }

        private void RunCloneNode(Node previousNode, int nodeId, object deliverData, bool markAsDone, int level, int order)
        {
            if (Nodes.TryGetValue(nodeId, out Node sourceNode))
            {
                // Singleton nodes are never cloned. Triggering one again reruns the shared
                // template instead.
                if (sourceNode.Singleton)
                {
                    RunNode(previousNode, nodeId, deliverData, level, order);
                    return;
                }

                // The template is marked done without touching flow-control nodes, so it doesn't
                // hold up PlayStatesCheck while its clones do the work.
                if (markAsDone) sourceNode.DoneByOthers(false);

                sourceNode.IncreaseRunCount();

                // Clones are cached per run count, so after a reset a replay reuses the clone for
                // the same run number instead of allocating another one.
                Node node = sourceNode.GetInstance(sourceNode.RunCount);

                if (node == null)
                {
                    node = sourceNode.Clone() as Node;
                    // The clone is reset and tagged with a RuntimeInstanceId before it is added,
                    // so TryGetNode can pair it with clones of the same run.
                    node.Reset(true);
                    node.RuntimeInstance = true;
                    node.RuntimeInstanceId = sourceNode.RunCount;

                    //設定上一個節點
                    //Set up previous node
                    node.PreviousNodeType = previousNode.GetType();
                    node.PreviousNodeId = previousNode.id;

                    InstancedNodes.Add(node);
                    sourceNode.AddInstance(node);
                }

                //執行Node
                AddQueue(sourceNode.GetType(), level, order, node.Run(this, deliverData));
            }
        }

        //設置節點已經完成
        //Set node as done
        public void MarkNodeAsDone(NodeBlot nodeBlot, bool markInstancedNodes, bool includeFlowControlNodes)
        {
            for (int i = 0; i < nodeBlot.Count; ++i)
            {
                MarkNodeAsDone(nodeBlot[i], markInstancedNodes, includeFlowControlNodes);
            }
        }

        //設置節點已經完成
        //Set node as done
        public void MarkNodeAsDone(int nodeId, bool markInstancedNodes, bool includeFlowControlNodes)
        {
            if (Nodes.TryGetValue(nodeId, out Node node))
            {
                node.DoneByOthers(includeFlowControlNodes);
            }

            if (markInstancedNodes)
            {
                foreach (Node instancedNode in InstancedNodes)
                {
                    if (instancedNode.id == nodeId)
                        instancedNode.DoneByOthers(includeFlowControlNodes);
                }
            }
        }

        //生成出物件，在螢幕上畫出
        //Generate objects and draw them on the screen
        public Transform SpawnObject(PrefabInfo prefabInfo, Vector3 pos, Quaternion rot, Transform parent = null)
        {
            var obj = SoldaLixObjectPool.Spawn(prefabInfo, pos, rot, parent);

            // Only the first child is inspected for CachedParticleSystems. Prefabs without a
            // child, or without that component there, get none of the speed, quality, sorting or
            // material settings.
            if (!spawnedObjCPS.TryGetValue(obj, out CachedParticleSystems cps) && obj.childCount > 0)
            {
                cps = obj.GetChild(0).GetComponent<CachedParticleSystems>();

                if (cps)
                    spawnedObjCPS.Add(obj, cps);
            }

            if (cps)
            {
                cps.SetSpeed(speed);
                cps.SetRendererEnabled(RendererEnabled);
                cps.SetParticleCountQuality(ParticleCountQuality);
                // A null block means no overrides, or that they were cleared. Objects already
                // spawned keep whatever block they last received.
                if (m_propertyBlock != null)
                {
                    cps.SetPropertyBlock(m_propertyBlock);
                }
                cps.SetSortingOrderOffset(m_sortingOrderOffset);
            }

            //記錄所有的生成物件，如果特效停止就會回收這些生成物件
            spawnedObjects.Add(obj);

            return obj;
        }

        //回收物件
        //如果停止行為是停止生成，那就呼叫生成停止的方法
        //recycle objects
        //If the stop behavior is to stop generating, then call the method of stopping generating
        public void RecycleObjects(Transform[] transforms, eGrapeStopBehavior stopBehavior)
        {
            if (transforms == null)
            {
                return;
            }

            for (int i = 0; i < transforms.Length; i++)
            {
                RecycleObject(transforms[i], stopBehavior);
            }
        }

        public void RecycleObject(Transform transform, eGrapeStopBehavior stopBehavior)
        {
            if (transform == null)
            {
                return;
            }

            int i = spawnedObjects.IndexOf(transform);

            if (i != -1)
            {
                // Passing true for StopEmitting lets the pool let existing particles finish. Any
                // other behaviour passes false.
                SoldaLixObjectPool.Recycle(spawnedObjects[i], stopBehavior == eGrapeStopBehavior.StopEmitting);
                // The list has a fixed capacity of 1024. Nulling slots keeps indexes stable but
                // doesn't free space until RecycleSpawnedObjects clears the list.
                spawnedObjects[i] = null; // Set it to null instead of removing it, to keep the order of spawnedObjects.
            }
        }

        //回收這個coroutine所產生出來的物件
        //如果停止行為是停止生成，那就呼叫生成停止的方法
        //Recycle the objects produced by this coroutine
        //If the stop behavior is to stop generating, then call the method of stopping generating
        public void RecycleSpawnedObjects(eGrapeStopBehavior stopBehavior)
        {
            for (int i = 0; i < spawnedObjects.Count; ++i)
            {
                Transform transform = spawnedObjects[i];

                if (transform == null) continue;
                //回收物件回到物件池中
                //Recycle objects back into the object pool
                SoldaLixObjectPool.Recycle(transform, stopBehavior == eGrapeStopBehavior.StopEmitting);
            }

            // This clear is the only place that frees slots in the fixed-size list, and it runs on
            // every stop and every Play.
            spawnedObjects.Clear();
        }

        //快速方法取得綁定數值
        //Quick way to get bound values
        public ValueHolder GetBindingValue(long id)
        {
            // A holder that exists but was cleared counts as unbound and returns null.
            if (bindingValues.TryGetValue(id, out ValueHolder holder) && holder.HasValue)
                return holder;
            return null;
        }

        //快速方法取得綁定的transforms
        //Quick way to get bound transforms
        public List<TransformHolderBase> GetBindingTransforms(long id)
        {
            if (bindingTransforms.TryGetValue(id, out List<TransformHolderBase> transforms))
                return transforms;
            return EmptyTransformHolderList;
        }

        //快速方法取得綁定事件並傳遞事件資訊
        //Quick way to get bound events and pass event information
        public void InvokeBindingEvents(long id, GrapeEventArgs eventArgs)
        {
            if (bindingEvents.TryGetValue(id, out List<GrapeEventHandler> events))
            {
                for (int i = 0; i < events.Count; ++i)
                    events[i].Invoke(Owner, eventArgs);
            }
        }

        public bool HasTransformsBinded(long id)
        {
            if (bindingTransforms.TryGetValue(id, out var list) && list.Count > 0)
            {
                return true;
            }
            else return false;
        }

        public bool HasEventBinded(long id)
        {
            if (bindingEvents.TryGetValue(id, out var list) && list.Count > 0)
            {
                return true;
            }
            return false;
        }

        public bool HasValueBinded(long id)
        {
            if (bindingValues.TryGetValue(id, out var value) && value.HasValue)
            {
                return true;
            }
            return false;
        }

        private int m_sortingOrderOffset = 0;

        public void SetSortingOrderOffset(int offset)
        {
            m_sortingOrderOffset = offset;

            // Unlike the speed and quality setters, this pushes the new value to spawned objects
            // whether or not playback is running.
            ForEachSpawnedCachedParticleSystems(P => P.SetSortingOrderOffset(m_sortingOrderOffset));
        }

        #region MaterialPropertySetter

        private MaterialPropertyBlock m_propertyBlock;

        private void SetPropertyBlock()
        {
            if (m_propertyBlock == null)
                return;

            ForEachSpawnedCachedParticleSystems(P => P.SetPropertyBlock(m_propertyBlock));
        }

        public void ClearMaterialProperties()
        {
            if (m_propertyBlock == null)
                return;

            // The block is emptied and pushed once before being dropped, so spawned objects lose
            // their overrides. Setting it to null alone would leave the old values applied to
            // them.
            m_propertyBlock.Clear();

            ForEachSpawnedCachedParticleSystems(P => P.SetPropertyBlock(m_propertyBlock));

            m_propertyBlock = null;
        }
        public void SetMaterialProperty(string materialPropertyName, Texture value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, Texture value)
        {
            // The block is created lazily on the first set. Every property set pushes the whole
            // block again to every spawned particle system.
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetTexture(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, int value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, int value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetInt(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, float value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, float value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetFloat(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, float[] value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, float[] value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetFloatArray(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, List<float> value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, List<float> value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetFloatArray(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, Matrix4x4 value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, Matrix4x4 value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetMatrix(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, Matrix4x4[] value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, Matrix4x4[] value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetMatrixArray(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, List<Matrix4x4> value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, List<Matrix4x4> value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetMatrixArray(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, Vector4 value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, Vector4 value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetVector(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, Vector4[] value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, Vector4[] value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetVectorArray(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, List<Vector4> value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, List<Vector4> value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetVectorArray(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, Color value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, Color value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetColor(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, ComputeBuffer value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, ComputeBuffer value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetBuffer(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, GraphicsBuffer value) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value);
        public void SetMaterialProperty(int materialPropertyNameID, GraphicsBuffer value)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetBuffer(materialPropertyNameID, value);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, ComputeBuffer value, int offset, int size) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value, offset, size);
        public void SetMaterialProperty(int materialPropertyNameID, ComputeBuffer value, int offset, int size)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetConstantBuffer(materialPropertyNameID, value, offset, size);
            SetPropertyBlock();
        }

        public void SetMaterialProperty(string materialPropertyName, GraphicsBuffer value, int offset, int size) => SetMaterialProperty(Shader.PropertyToID(materialPropertyName), value, offset, size);
        public void SetMaterialProperty(int materialPropertyNameID, GraphicsBuffer value, int offset, int size)
        {
            if (m_propertyBlock == null)
                m_propertyBlock = new MaterialPropertyBlock();

            m_propertyBlock.SetConstantBuffer(materialPropertyNameID, value, offset, size);
            SetPropertyBlock();
        }

        #endregion

        public static string GetDebugInformation(IGrapePlayback playback)
        {
            if (playback == null)
                return "{ playback is null. }";

            // Only the two known player types expose an asset. Any other owner reports the asset
            // as null.
            IGrapeData asset = null;

            if (playback.Owner != null)
            {
                if (playback.Owner is GrapePlayer grapePlayer)
                {
                    asset = grapePlayer.Asset;
                }
                else if (playback.Owner is SoldaLixPlayer soldaLixPlayer)
                {
                    asset = soldaLixPlayer.asset;
                }
            }

            return $"{{ " +
                $"Id={playback.Id}" +
                $", Owner={playback.Owner}" +
                $", Asset={asset}" +
                $", Time.frameCount={Time.frameCount}" +
                $", CurrentWorkInfo={SoldaLixCoroutineManager.CurrentWorkInfo}" +
                $", IsCurrentWorkAlive? {SoldaLixCoroutineManager.IsCurrentWorkAlive}" +
                $" }}";
        }
    }
}
