using System;
using System.Collections.Generic;
using SoldaLix.Data;
using SoldaLix.Data.Keys;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.Playback;
using UnityEngine;
using Xunit;
using DC = SoldaLix.DataComponent;

public class SoldaLixTests
{
    static readonly long TargetId = Identify.GetUniqueID("target");
    static readonly long HitId = Identify.GetUniqueID("hit");

    // An effect asset holding only its start node (id 1).
    internal static GameObject NewAsset(string name)
    {
        var asset = StandInEngine.CreateAssetObject(name);
        asset.AddComponent<DC.SoldaLixDataComponent>();
        AddNode<DC.NodeStart>(asset, 1);
        return asset;
    }

    // An effect asset: start node (id 1) -> timelines node (id 2), which holds what AddTimeline adds.
    internal static GameObject NewTimelinesAsset(string name)
    {
        var asset = NewAsset(name);
        AddNode<DC.NodeTimelines>(asset, 2);
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.Add(2);
        return asset;
    }

    internal static T AddNode<T>(GameObject asset, int id) where T : DC.NodeComponent
    {
        var nodeObject = new GameObject(typeof(T).Name, typeof(T));
        nodeObject.transform.SetParent(asset.transform, false);
        var node = nodeObject.GetComponent<T>();
        node.Data.id = id;
        node.connectedOrIgnoreConnectState = true;
        var data = asset.GetComponent<DC.SoldaLixDataComponent>();
        data.nodes = Append(data.nodes, node);
        return node;
    }

    internal static T AddTimeline<T>(GameObject asset, int id, int time, int duration) where T : DC.TimelineComponent
    {
        var node = asset.GetComponentInChildren<DC.NodeTimelines>(true);
        var timeline = node.gameObject.AddComponent<T>();
        timeline.Data.id = id;
        timeline.Data.time = time;
        timeline.Data.duration = duration;
        node.data.timelineComponents = Append(node.data.timelineComponents, timeline);
        var data = asset.GetComponent<DC.SoldaLixDataComponent>();
        data.timelines = Append(data.timelines, timeline);
        return timeline;
    }

    static T[] Append<T>(T[] array, T item)
    {
        Array.Resize(ref array, array.Length + 1);
        array[array.Length - 1] = item;
        return array;
    }

    // A transform timeline (id 1, from 0 ms) that moves what is bound under "target" along x,
    // linearly from `from` to `to` over `ms`.
    static SoldaLix.Data.Timelines.TimelineTransform AddMoveX(GameObject asset, float from, float to, int ms)
    {
        var move = AddTimeline<DC.TimelineTransform>(asset, 1, 0, ms).data;
        move.refer = eTransformRefer.BindingTransforms;
        move.binderId = TargetId;
        move.Position = new XYZTimelineData
        {
            x = new[]
            {
                new FloatKey { time = 0, value = from, tangentMode = FloatKey.TangentMode.Linear },
                new FloatKey { time = ms, value = to, tangentMode = FloatKey.TangentMode.Linear },
            },
        };
        return move;
    }

    // A new transform, bound under "target".
    static Transform BindNewTarget(SoldaLixPlayer player)
    {
        var target = new GameObject("Target").transform;
        player.BindTransform(TargetId, target);
        return target;
    }

    // Keys that raise the "hit" event with no payload.
    static EventTimelineData HitKeys(params int[] times)
    {
        var keys = Array.ConvertAll(times, t => new TriggerKey { time = t, value = 1 });
        return new EventTimelineData { parameter = new EventParameter { binderId = HitId, sendType = eEventSendType.None }, x = keys };
    }

    // A player for the asset that does not play on enable; its stops are collected in order.
    internal static SoldaLixPlayer NewPlayer(GameObject asset, List<GrapeStopEventArgs> stops)
    {
        var playerObject = new GameObject("Player");
        playerObject.SetActive(false);
        var player = playerObject.AddComponent<SoldaLixPlayer>();
        player.playOnAwake = false;
        playerObject.SetActive(true);
        player.SetGrapeData(asset);
        player.OnStop += (sender, e) => stops.Add(e);
        return player;
    }

    [Fact]
    public void PlayerRunsATransformTimelineAndAnEventKeyToCompletion()
    {
        // Transform timeline: x from 0 to 10 over 1000 ms; event timeline: one key at 500 ms.
        var asset = NewTimelinesAsset("Effect");
        AddMoveX(asset, 0f, 10f, 1000).resetPosition = false;
        AddTimeline<DC.TimelineEvent>(asset, 2, 0, 1000).data.parameters = new[] { HitKeys(500) };

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var target = BindNewTarget(player);
        var hitTimes = new List<float>();
        player.BindEvent(HitId, (sender, e) => hitTimes.Add(player.CurrentSeconds));

        float startTime = Time.time;
        player.Play();
        Assert.True(player.IsPlaying);

        // Half way through, the bound transform is half way along its keys.
        StandInEngine.RunUntil(() => Time.time - startTime >= 0.5f, 100);
        Assert.InRange(target.position.x, 3.5f, 6.5f);

        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 200));
        Assert.Single(hitTimes);
        Assert.InRange(hitTimes[0], 0.45f, 0.7f);
        Assert.Equal(10f, target.position.x, 3);
        Assert.Single(stops);
        Assert.True(stops[0].completed);
        Assert.InRange(stops[0].playSeconds, 1.0, 1.3);
        Assert.False(player.IsPlaying);
    }

    [Fact]
    public void APlayerReferencePlacesTheMovedTargetFromThePlayersTransform()
    {
        // The target is moved to 2 along x in the player's local space (reference Player, read
        // live), held for 300 ms and left there.
        var asset = NewTimelinesAsset("PlayerReference");
        var move = AddMoveX(asset, 2f, 2f, 300);
        move.resetPosition = false;
        var fromPlayer = new ReferenceCollection();
        fromPlayer.EditReferences[0] = new Reference { type = (byte)eReferenceTarget.Player, updateMode = ReferenceAgent.UpdateMode.Continuous };
        move.PositionReference = new ReferenceTimelineData { x = new[] { new ReferenceKey { time = 0, value = fromPlayer } } };

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        player.transform.SetPositionAndRotation(new Vector3(5f, 0f, 0f), Quaternion.Euler(0f, 90f, 0f));
        var target = BindNewTarget(player);

        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.True(stops[0].completed);
        // The player's x axis points along world -z, so 2 along it from (5, 0, 0) is (5, 0, -2).
        Assert.Equal(5f, target.position.x, 3);
        Assert.Equal(-2f, target.position.z, 3);
    }

    [Fact]
    public void ATransformTimelineMovesTheTransformOfAnOtherNode()
    {
        // The timelines node takes what node 3 outputs (the transform bound under "target") as
        // its other transform, which the timeline moves along x from 0 to 4.
        var asset = NewTimelinesAsset("OtherTransform");
        var move = AddMoveX(asset, 0f, 4f, 200);
        move.resetPosition = false;
        move.refer = eTransformRefer.OtherTransform;
        move.otherNodeId = 3;
        AddNode<DC.NodeBindingTransforms>(asset, 3).data.binderId = TargetId;
        asset.GetComponentInChildren<DC.NodeTimelines>(true).data.otherTransformNode.connectedNodes.Add(3);

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var target = BindNewTarget(player);
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.Equal(4f, target.position.x, 3);
    }

    [Fact]
    public void ALoopedClipStartsAgainOnceItsLengthHasPassed()
    {
        // A looped 100 ms legacy clip played for 350 ms on what is bound under "target".
        var clip = new AnimationClip { name = "Swing", length = 0.1f, legacy = true };
        var asset = NewTimelinesAsset("LoopedClip");
        var swing = AddTimeline<DC.TimelineAnimation>(asset, 1, 0, 350).data;
        swing.refer = eTransformRefer.BindingTransforms;
        swing.binderId = TargetId;
        swing.loop = true;
        swing.clipInfo = new AnimationClipInfo(clip, null);

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var animation = BindNewTarget(player).gameObject.AddComponent<Animation>();
        animation.AddClip(clip, "Swing");

        // The stand-in does not advance clips, so the clip is put near its end by hand; past
        // 100 ms it starts again.
        player.Play();
        StandInEngine.RunFrame();
        animation["Swing"].time = 0.09f;
        Assert.True(StandInEngine.RunUntil(() => player.CurrentSeconds >= 0.15f, 20));
        Assert.InRange(animation["Swing"].time, 0f, 0.05f);
    }

    [Fact]
    public void ANodeWhoseLinkIsMissingStartsWithoutItAndUpdatesUntilThePlaybackEnds()
    {
        // The timelines node reads its other position from node 99, which the asset lacks, and
        // raises "tick" (node 3) on each of its updates.
        long tickId = Identify.GetUniqueID("tick");
        var asset = NewTimelinesAsset("MissingLink");
        AddTimeline<DC.TimelineEvent>(asset, 1, 0, 200);
        var timelines = asset.GetComponentInChildren<DC.NodeTimelines>(true);
        timelines.data.anotherPositionNode.connectedNodes.Add(99);
        timelines.data.updateEvents.connectedNodes.Add(3);
        AddNode<DC.NodeBindingEvents>(asset, 3).data.binderId = tickId;

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        int ticks = 0;
        player.BindEvent(tickId, (sender, e) => ticks++);
        var errors = new List<string>();
        Application.LogCallback onLog = (message, stack, type) => { if (type == LogType.Error) errors.Add(message); };
        Application.logMessageReceived += onLog;
        try
        {
            player.Play();
            Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
        Assert.True(stops[0].completed);
        // The missing node is skipped: Start does not fail, and the node updates every frame of
        // its 200 ms.
        Assert.DoesNotContain(errors, m => m.Contains("Start 時遇到錯誤"));
        Assert.InRange(ticks, 5, 9);
    }

    [Fact]
    public void ALoopingPlayerRestartsAfterEachPassUntilStoppedFromOutside()
    {
        // x from 0 to 10 over 300 ms, the start pose restored at the end; a hit at 100 ms.
        var asset = NewTimelinesAsset("Loop");
        AddMoveX(asset, 0f, 10f, 300);
        AddTimeline<DC.TimelineEvent>(asset, 2, 0, 300).data.parameters = new[] { HitKeys(100) };

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var target = BindNewTarget(player);
        int hits = 0;
        player.BindEvent(HitId, (sender, e) => hits++);

        player.Loop = true;
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 1, 100));
        Assert.True(stops[0].completed);
        Assert.Equal(0f, target.position.x, 3);

        // The next pass starts by itself and raises the hit again.
        Assert.True(StandInEngine.RunUntil(() => hits == 2, 30));
        Assert.True(player.IsPlaying);
        Assert.InRange(target.position.x, 0.1f, 9.9f);

        // Stopped half way: one stop, not completed, the pose restored, and no restart after it.
        player.Stop();
        Assert.Equal(2, stops.Count);
        Assert.False(stops[1].completed);
        Assert.False(player.IsPlaying);
        Assert.Equal(0f, target.position.x, 3);
        StandInEngine.RunFrames(20);
        player.Stop();
        Assert.False(player.IsPlaying);
        Assert.Equal(2, stops.Count);
        Assert.Equal(2, hits);

        // A stop between a finished pass and its restart cancels the restart and ends the playback fully.
        int fullStops = 0;
        player.Playback.AfterFullyStop += () => fullStops++;
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 3, 100));
        player.Stop();
        Assert.Equal(1, fullStops);
        StandInEngine.RunFrames(20);
        Assert.False(player.IsPlaying);
        Assert.Equal(3, hits);
        Assert.Equal(3, stops.Count);
    }

    [Fact]
    public void SpeedScalesThePlaybackClockAndZeroHoldsIt()
    {
        var asset = NewTimelinesAsset("Speed");
        AddMoveX(asset, 0f, 6f, 600);
        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var target = BindNewTarget(player);

        int FramesToEnd()
        {
            int count = stops.Count, frames = 0;
            player.Play();
            while (stops.Count == count && frames < 200)
            {
                StandInEngine.RunFrame();
                frames++;
            }
            return frames;
        }

        int atOne = FramesToEnd();
        player.Speed = 2f;
        int atTwo = FramesToEnd();
        Assert.InRange(atOne, 18, 22);
        Assert.InRange(atTwo, atOne / 2 - 1, atOne / 2 + 2);
        // The stop reports seconds on the playback's own clock, so both runs took 0.6 s and more.
        Assert.InRange(stops[0].playSeconds, 0.6, 0.75);
        Assert.InRange(stops[1].playSeconds, 0.6, 0.85);

        // At speed 0 the effect holds where it is; back at 1 it goes on to the end.
        player.Speed = 1f;
        player.Play();
        StandInEngine.RunFrames(8);
        player.Speed = 0f;
        float held = target.position.x;
        Assert.InRange(held, 0.5f, 5.5f);
        StandInEngine.RunFrames(30);
        Assert.Equal(held, target.position.x);
        Assert.Equal(2, stops.Count);
        player.Speed = 1f;
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 3, 40));
        Assert.True(stops[2].completed);
    }

    [Fact]
    public void EventKeysFireOnceEachCountedFromTheirTimelineStart()
    {
        // The event timeline starts at 200 ms and lasts 400 ms; keys at 0, 101 and 120 (one
        // frame), 400 (its end) and 500 (after it).
        var asset = NewTimelinesAsset("Keys");
        AddTimeline<DC.TimelineEvent>(asset, 1, 200, 400).data.parameters = new[] { HitKeys(0, 101, 120, 400, 500) };
        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var hitTimes = new List<float>();
        player.BindEvent(HitId, (sender, e) => hitTimes.Add(player.CurrentSeconds));

        for (int pass = 1; pass <= 2; pass++)
        {
            hitTimes.Clear();
            player.Play();
            Assert.True(StandInEngine.RunUntil(() => stops.Count == pass, 100));
            Assert.Equal(4, hitTimes.Count);
            Assert.InRange(hitTimes[0], 0.2f, 0.28f);
            Assert.InRange(hitTimes[1], 0.32f, 0.39f);
            Assert.Equal(hitTimes[1], hitTimes[2]);
            Assert.InRange(hitTimes[3], 0.6f, 0.68f);
        }
    }

    [Fact]
    public void ASubGraphRunsInsideItsNodeUntilItEndsOrReachesMaxDuration()
    {
        // The child raises a hit at 100 ms and at 900 ms of a 1000 ms timeline.
        var child = NewTimelinesAsset("Child");
        AddTimeline<DC.TimelineEvent>(child, 1, 0, 1000).data.parameters = new[] { HitKeys(100, 900) };
        var parent = NewAsset("Parent");
        var sub = AddNode<DC.NodeSubPlayer>(parent, 2);
        parent.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.Add(2);
        sub.data.asset = child.GetComponent<DC.SoldaLixDataComponent>();
        sub.data.maxDuration = 500;

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(parent, stops);
        var hitTimes = new List<float>();
        player.BindEvent(HitId, (sender, e) => hitTimes.Add(player.CurrentSeconds));

        // Cut at 500 ms: the child's second hit never comes.
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 1, 100));
        Assert.True(stops[0].completed);
        Assert.InRange(stops[0].playSeconds, 0.5, 0.65);
        Assert.Single(hitTimes);
        Assert.InRange(hitTimes[0], 0.1f, 0.2f);

        // With room for the child, the node ends soon after the child's own end.
        sub.data.maxDuration = 3000;
        player.Play(true);
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 2, 200));
        Assert.True(stops[1].completed);
        Assert.InRange(stops[1].playSeconds, 1.0, 1.4);
        Assert.Equal(3, hitTimes.Count);
    }

    [Fact]
    public void SpawnedObjectsStandOffThePlayerWhilePlayingAndGoBackToThePoolAtTheEnd()
    {
        // Start -> spawn a prefab 1 up from the player (turned to face world x) -> wait 200 ms.
        var prefab = StandInEngine.CreateAssetObject("Spark");
        var asset = NewAsset("Spawn");
        var spawn = AddNode<DC.NodeSpawnObject>(asset, 2);
        spawn.data.prefabInfo = new PrefabInfo(prefab) { assetPath = "Effects/Spark.prefab" };
        spawn.data.positionOffset = new Vector3(0f, 1f, 2f);
        var wait = AddNode<DC.NodeDelayTime>(asset, 3);
        wait.data.delayTime = 200;
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.Add(2);
        spawn.data.nextNodes.connectedNodes.Add(3);

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        player.transform.SetPositionAndRotation(new Vector3(3f, 0f, 0f), Quaternion.Euler(0f, 90f, 0f));

        player.Play();
        StandInEngine.RunFrames(2);
        var spawned = player.Playback.spawnedObjects[0];
        Assert.True(spawned.gameObject.activeSelf);
        Assert.Equal("Spark", spawned.GetChild(0).name.Replace("(Clone)", ""));
        Assert.Equal(5f, spawned.position.x, 3);
        Assert.Equal(1f, spawned.position.y, 3);
        Assert.Equal(90f, spawned.eulerAngles.y, 2);

        Assert.True(StandInEngine.RunUntil(() => stops.Count == 1, 100));
        Assert.True(stops[0].completed);
        Assert.InRange(stops[0].playSeconds, 0.2, 0.35);
        Assert.False(spawned.gameObject.activeSelf);
        Assert.Same(SoldaLixObjectPool.InstanceTransform, spawned.parent);

        // The next play takes the same object back out of the pool; a stop returns it at once.
        player.Play();
        StandInEngine.RunFrames(2);
        Assert.Same(spawned, player.Playback.spawnedObjects[0]);
        Assert.True(spawned.gameObject.activeSelf);
        player.Stop();
        Assert.False(spawned.gameObject.activeSelf);
    }

    [Fact]
    public void ACounterRunsItsLoopTheCountedNumberOfTimesThenItsEscape()
    {
        // Start -> counter (2) -> hit (3) -> back to the counter; when the count is reached the
        // counter goes on to "done" (4). The count is the counter's own field, or the bound value
        // "count" (node 5) once that node is part of the graph. A 500 ms wait (6) beside the
        // counter keeps the playback going: a counter that has not started counts as done.
        long doneId = Identify.GetUniqueID("done");
        long countId = Identify.GetUniqueID("count");
        var asset = NewAsset("Counter");
        var counter = AddNode<DC.NodeCounter>(asset, 2);
        var hit = AddNode<DC.NodeBindingEvents>(asset, 3);
        var done = AddNode<DC.NodeBindingEvents>(asset, 4);
        var count = AddNode<DC.NodeBindingValue>(asset, 5);
        AddNode<DC.NodeDelayTime>(asset, 6).data.delayTime = 500;
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.AddRange(new[] { 2, 6 });
        counter.data.nextNodes.connectedNodes.Add(3);
        counter.data.escapeNodes.connectedNodes.Add(4);
        counter.data.maxCountNode.connectedNodes.Add(5);
        hit.data.binderId = HitId;
        hit.data.nextNodes.connectedNodes.Add(2);
        done.data.binderId = doneId;
        count.data.binderId = countId;
        count.connectedOrIgnoreConnectState = false;

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        int hits = 0, dones = 0;
        player.BindEvent(HitId, (sender, e) => hits++);
        player.BindEvent(doneId, (sender, e) => dones++);

        counter.data.maxCount = 2;
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 1, 100));
        Assert.True(stops[0].completed);
        Assert.Equal(2, hits);
        Assert.Equal(1, dones);

        count.connectedOrIgnoreConnectState = true;
        player.SetValue(countId, 4);
        player.Play(true);
        Assert.True(StandInEngine.RunUntil(() => stops.Count == 2, 100));
        Assert.True(stops[1].completed);
        Assert.Equal(6, hits);
        Assert.Equal(2, dones);
    }

    [Fact]
    public void AnAllWaitHoldsItsNextNodesUntilItsLinkedNodeHasFinished()
    {
        // Start -> wait (2, All, on node 3) -> hit (4); start -> a 300 ms delay (3).
        var asset = NewAsset("Wait");
        var wait = AddNode<DC.NodeWait>(asset, 2);
        AddNode<DC.NodeDelayTime>(asset, 3).data.delayTime = 300;
        AddNode<DC.NodeBindingEvents>(asset, 4).data.binderId = HitId;
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.AddRange(new[] { 2, 3 });
        wait.data.waitMode = SoldaLix.NodeData.NodeWait.eWaitMode.All;
        wait.data.booleanNode.connectedNodes.Add(3);
        wait.data.nextNodes.connectedNodes.Add(4);

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var hitTimes = new List<float>();
        player.BindEvent(HitId, (sender, e) => hitTimes.Add(player.CurrentSeconds));
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.Single(hitTimes);
        Assert.InRange(hitTimes[0], 0.3f, 0.55f);
    }

    [Fact]
    public void ALinkLineWithoutASourceLinkRunsFromTheDeliveredObjectToItsTargetAndOnToItsSuccess()
    {
        // Start -> a line (2) from what the start delivers (the player) to "target" (node 3),
        // drawn over 200 ms; its success branch raises the hit (4).
        var prefab = StandInEngine.CreateAssetObject("Line");
        prefab.AddComponent<LineRenderer>().positionCount = 2;
        var asset = NewAsset("Line");
        var line = AddNode<DC.NodeLinkLine>(asset, 2).data;
        AddNode<DC.NodeBindingTransforms>(asset, 3).data.binderId = TargetId;
        AddNode<DC.NodeBindingEvents>(asset, 4).data.binderId = HitId;
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.Add(2);
        line.lineRendererPrefab = new PrefabInfo(prefab) { assetPath = "Effects/Line.prefab" };
        line.moveDuration = 200;
        line.lifetime = 300;
        line.toNode.connectedNodes.Add(3);
        line.moveSuccedNode.connectedNodes.Add(4);

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        BindNewTarget(player).position = new Vector3(4f, 0f, 0f);
        int hits = 0;
        player.BindEvent(HitId, (sender, e) => hits++);

        player.Play();
        StandInEngine.RunFrames(3);
        var drawn = player.Playback.spawnedObjects[0].GetComponentInChildren<LineRenderer>();
        Assert.InRange(drawn.GetPosition(1).x, 0.1f, 3.9f);
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.True(stops[0].completed);
        Assert.Equal(1, hits);
    }

    // Takes sounds and keeps where each was last placed.
    sealed class PlacedSounds : IAudioPlayer
    {
        public readonly List<Vector3> positions = new List<Vector3>();
        public Vector3 Position => Vector3.zero;
        public void PlayOneShot(AudioClipInfo info, AudioSourceProperties properties) { }
        public void PlayAtPoint(AudioClipInfo info, AudioSourceProperties properties, Vector3 position) { }
        public int Play(AudioClipInfo info, AudioSourceProperties properties, bool loop) { positions.Add(Vector3.zero); return positions.Count - 1; }
        public void UpdatePosition(int id, Vector3 position) => positions[id] = position;
        public void UpdateVolume(int id, float volume) { }
        public void UpdatePitch(int id, float pitch) { }
        public void UpdatePanStereo(int id, float panStereo) { }
        public void UpdateDopplerLevel(int id, float dopplerLevel) { }
        public void UpdateSpatialBlend(int id, float spatialBlend) { }
        public bool IsPlaying(int id) => id >= 0 && id < positions.Count;
        public bool IsInvalid(int id) => !IsPlaying(id);
        public void Stop(int id) { }
        public void SetVolume(float volume) { }
    }

    [Fact]
    public void ASoundAtTheDeliveredAverageFollowsPositionsDeliveredAfterTransforms()
    {
        // The timelines node (2) runs twice: first on the two transforms bound under "target"
        // (node 3), then, after a 300 ms delay (5), on the position 10 along z from the player
        // (node 4). Each run plays a sound placed at the average of what the node is delivered.
        var asset = NewAsset("SoundAtDelivered");
        AddNode<DC.NodeTimelines>(asset, 2);
        var targets = AddNode<DC.NodeBindingTransforms>(asset, 3);
        var point = AddNode<DC.NodePosition>(asset, 4);
        var delay = AddNode<DC.NodeDelayTime>(asset, 5);
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.AddRange(new[] { 3, 5 });
        targets.data.binderId = TargetId;
        targets.data.nextNodes.connectedNodes.Add(2);
        delay.data.delayTime = 300;
        delay.data.nextNodes.connectedNodes.Add(4);
        point.data.worldSpace = true;
        point.data.value = new Vector3(0f, 0f, 10f);
        point.data.nextNodes.connectedNodes.Add(2);
        var sound = AddTimeline<DC.TimelineAudio>(asset, 1, 0, 200).data;
        sound.triggerTarget = TriggerTarget.EachDeliverTransform;
        sound.averageDeliverPosition = true;
        var delivered = new ReferenceCollection();
        delivered.EditReferences[0] = new Reference { type = (byte)eReferenceTarget.Local };
        sound.PositionReference = new ReferenceTimelineData { x = new[] { new ReferenceKey { time = 0, value = delivered } } };

        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var a = new GameObject("A").transform;
        var b = new GameObject("B").transform;
        a.position = new Vector3(2f, 0f, 0f);
        b.position = new Vector3(6f, 0f, 0f);
        player.BindTransforms(TargetId, new[] { a, b });
        var sounds = new PlacedSounds();
        player.AudioPlayer = sounds;
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.Equal(2, sounds.positions.Count);
        Assert.Equal(4f, sounds.positions[0].x, 3);
        Assert.Equal(0f, sounds.positions[1].x, 3);
        Assert.Equal(10f, sounds.positions[1].z, 3);
    }

    // Start -> a combine (2) of the "Weapon" children of the two characters bound under
    // "target" (node 3) -> node 4. Only the second character has one, so the combine delivers
    // an object[] that opens with null.
    static GameObject NewCombinedWeaponsAsset(string name)
    {
        var asset = NewAsset(name);
        var combine = AddNode<DC.NodeCombineObjects>(asset, 2).data;
        var weapons = AddNode<DC.NodeBindingTransforms>(asset, 3).data;
        asset.GetComponentInChildren<DC.NodeStart>(true).data.nextNodes.connectedNodes.Add(2);
        combine.appendNodes.connectedNodes.Add(3);
        combine.nextNodes.connectedNodes.Add(4);
        weapons.binderId = TargetId;
        weapons.childName = "Weapon";
        return asset;
    }

    static Transform BindOneArmedPair(SoldaLixPlayer player)
    {
        var armed = new GameObject("Armed").transform;
        var weapon = new GameObject("Weapon").transform;
        weapon.SetParent(armed, false);
        player.BindTransforms(TargetId, new[] { new GameObject("Unarmed").transform, armed });
        return weapon;
    }

    [Fact]
    public void ASetLayerReachesTheTransformsAmongMixedCombinedObjects()
    {
        var asset = NewCombinedWeaponsAsset("LayerCombined");
        AddNode<DC.NodeSetLayer>(asset, 4).data.layer = 5;
        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var weapon = BindOneArmedPair(player);
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.Equal(5, weapon.gameObject.layer);
    }

    [Fact]
    public void ADeliverTransformsEventCarriesTheTransformsAmongMixedCombinedObjects()
    {
        var asset = NewCombinedWeaponsAsset("EventCombined");
        var hit = AddNode<DC.NodeBindingEvents>(asset, 4).data;
        hit.binderId = HitId;
        hit.sendType = eEventSendType.DeliverTransforms;
        var stops = new List<GrapeStopEventArgs>();
        var player = NewPlayer(asset, stops);
        var weapon = BindOneArmedPair(player);
        DeliverTransformsEventArgs sent = null;
        player.BindEvent(HitId, (sender, e) => sent = (DeliverTransformsEventArgs)e);
        player.Play();
        Assert.True(StandInEngine.RunUntil(() => stops.Count > 0, 100));
        Assert.Equal(1, sent.length);
        Assert.Same(weapon, sent.data[0]);
    }

    [Fact]
    public void AFixedListFindsAnItemInItsSlotAfterAnEarlierOneIsRemoved()
    {
        var list = new FixedList<string>(4);
        list.Add("a");
        list.Add("b");
        list.Add("c");
        list.Remove("a");
        Assert.True(list.TryGetValue(2, out var third));
        Assert.Equal("c", third);
    }

    [Fact]
    public void ANodesInstancesClearWhetherOrNotAnyWereAdded()
    {
        var node = new SoldaLix.NodeData.NodeDelayTime();
        node.ClearInstances();
        var instance = new SoldaLix.NodeData.NodeDelayTime();
        node.AddInstance(instance);
        Assert.Same(instance, node.GetInstance(0));
        node.ClearInstances();
        Assert.Null(node.GetInstance(0));
    }
}
