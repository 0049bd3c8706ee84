// Stand-in for the teaching part of the game's map server: it keeps the tutorial groups the player
// has finished (those the world file's "teaching" key lists, then each one reported, for as long as
// this process runs), sends the list after each login, in answer to a finished group and after the GM
// "clearteaching" (which empties it), and answers a group's reward with the items the world file
// lists for it.
using System.Collections.Generic;
using System.Linq;
using Game.Data;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using Newtonsoft.Json;

namespace Server
{
    public class TeachHandlers
    {
        private readonly HashSet<int> _finished;
        private readonly Dictionary<int, List<RewardEntry>> _rewards;

        private TeachHandlers(TeachingEntry teaching)
        {
            _finished = new HashSet<int>(teaching.FinishedGroups);
            _rewards = teaching.Rewards;
        }

        public static void Register(LoginServer login, MapServer map)
        {
            var h = new TeachHandlers(map.World.Get<TeachingEntry>("teaching") ?? new TeachingEntry());
            map.Register(MapServerOpCode.C2M_TeachingFinish, h.Finish);
            map.Register(MapServerOpCode.C2M_TeachingReward, h.Reward);
            map.LoggedIn += h.SendFinished;
            map.GMCommands["clearteaching"] = h.Clear;
        }

        private void SendFinished(MapSession session)
        {
            session.SendEvent(MapServerToClientOpCode.M2C_TeachingFinish, -1, Finished());
        }

        private M2CTeachingFinish Finished()
        {
            var reply = new M2CTeachingFinish();
            lock (_finished)
                reply.FinishGroupIds.AddRange(_finished.OrderBy(id => id));
            return reply;
        }

        private void Finish(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTeachingGroup.Parser.ParseFrom(body);
            lock (_finished)
                _finished.Add(request.GroupId);
            var reply = Finished();
            Log.Line("map", $"#{session.Id} teaching group {request.GroupId} finished: {string.Join(",", reply.FinishGroupIds)}");
            session.SendEvent(MapServerToClientOpCode.M2C_TeachingFinish, rpcId, reply);
        }

        private void Clear(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MGMInstruction.Parser.ParseFrom(body);
            lock (_finished)
                _finished.Clear();
            Log.Line("map", $"#{session.Id} GM {request.MethodName}: finished teaching groups cleared");
            session.Reply(MapServerToClientOpCode.M2C_GMInstruction, rpcId, new M2CGMInstruction { MethodName = request.MethodName });
            SendFinished(session);
        }

        private void Reward(MapSession session, int rpcId, byte[] body)
        {
            var request = C2MTeachingGroup.Parser.ParseFrom(body);
            var reply = new M2CRewardData();
            if (_rewards.TryGetValue(request.GroupId, out var items))
                reply.Rewards.AddRange(items.Select(item => new GotItem { Id = item.Id, Count = item.Count }));
            session.SendEvent(MapServerToClientOpCode.M2C_TeachingReward, rpcId, reply);
        }

        public class TeachingEntry
        {
            [JsonProperty("finishedGroups")] public List<int> FinishedGroups = new List<int>();
            /// <summary>Group id -> the items its reward gives.</summary>
            [JsonProperty("rewards")] public Dictionary<int, List<RewardEntry>> Rewards = new Dictionary<int, List<RewardEntry>>();
        }

        public class RewardEntry
        {
            [JsonProperty("id")] public uint Id;
            [JsonProperty("count")] public int Count;
        }
    }
}
