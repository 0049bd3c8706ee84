using System.Collections.Generic;
using SoldaLix.Data.Keys;
using SoldaLix.Data.TimelineDatas;
using SoldaLix.Playback;
using UnityEngine;
using Xunit;

public class SoldaLixTests
{
    [Fact]
    public void PlayerRunsATransformTimelineAndAnEventKeyToCompletion()
    {
        long targetId = Identify.GetUniqueID("target");
        long hitId = Identify.GetUniqueID("hit");

        // The effect asset: start node -> timelines node holding a transform timeline (x from 0
        // to 10 over 1000 ms, linear) and an event timeline with one key at 500 ms.
        var asset = StandInEngine.CreateAssetObject("Effect");
        var data = asset.AddComponent<SoldaLix.DataComponent.SoldaLixDataComponent>();
        var start = new GameObject("Start", typeof(SoldaLix.DataComponent.NodeStart));
        start.transform.SetParent(asset.transform, false);
        var timelines = new GameObject("Timelines", typeof(SoldaLix.DataComponent.NodeTimelines));
        timelines.transform.SetParent(asset.transform, false);
        var startNode = start.GetComponent<SoldaLix.DataComponent.NodeStart>();
        var timelinesNode = timelines.GetComponent<SoldaLix.DataComponent.NodeTimelines>();
        startNode.data.id = 1;
        startNode.data.nextNodes.connectedNodes.Add(2);
        timelinesNode.data.id = 2;
        timelinesNode.connectedOrIgnoreConnectState = true;

        var move = timelines.AddComponent<SoldaLix.DataComponent.TimelineTransform>();
        move.data.id = 1;
        move.data.time = 0;
        move.data.duration = 1000;
        move.data.refer = SoldaLix.Data.eTransformRefer.BindingTransforms;
        move.data.binderId = targetId;
        move.data.resetPosition = false;
        move.data.Position = new XYZTimelineData
        {
            x = new[]
            {
                new FloatKey { time = 0, value = 0f, tangentMode = FloatKey.TangentMode.Linear },
                new FloatKey { time = 1000, value = 10f, tangentMode = FloatKey.TangentMode.Linear },
            },
        };

        var hit = timelines.AddComponent<SoldaLix.DataComponent.TimelineEvent>();
        hit.data.id = 2;
        hit.data.time = 0;
        hit.data.duration = 1000;
        hit.data.parameters = new[]
        {
            new EventTimelineData
            {
                parameter = new SoldaLix.Data.EventParameter { binderId = hitId, sendType = eEventSendType.None },
                x = new[] { new TriggerKey { time = 500, value = 1 } },
            },
        };

        timelinesNode.data.timelineComponents = new SoldaLix.DataComponent.TimelineComponent[] { move, hit };
        data.nodes = new SoldaLix.DataComponent.NodeComponent[] { startNode, timelinesNode };
        data.timelines = new SoldaLix.DataComponent.TimelineComponent[] { move, hit };

        // The player, and the transform it moves.
        var target = new GameObject("Target").transform;
        var playerObject = new GameObject("Player");
        playerObject.SetActive(false);
        var player = playerObject.AddComponent<SoldaLixPlayer>();
        player.playOnAwake = false;
        playerObject.SetActive(true);
        player.SetGrapeData(asset);
        player.BindTransform(targetId, target);

        var hitTimes = new List<float>();
        player.BindEvent(hitId, (sender, e) => hitTimes.Add(player.CurrentSeconds));
        GrapeStopEventArgs? stopped = null;
        player.OnStop += (sender, e) => stopped = e;

        float startTime = Time.time;
        player.Play();
        Assert.True(player.IsPlaying);

        // Half way through, the bound transform is half way along its keys.
        StandInEngine.RunUntil(() => Time.time - startTime >= 0.5f, 100);
        Assert.InRange(target.position.x, 3.5f, 6.5f);

        Assert.True(StandInEngine.RunUntil(() => stopped.HasValue, 200));
        Assert.Single(hitTimes);
        Assert.InRange(hitTimes[0], 0.45f, 0.7f);
        Assert.Equal(10f, target.position.x, 3);
        Assert.True(stopped.Value.completed);
        Assert.InRange(stopped.Value.playSeconds, 1.0, 1.3);
        Assert.False(player.IsPlaying);
    }
}
