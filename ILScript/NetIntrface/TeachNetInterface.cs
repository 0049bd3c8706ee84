using System.Collections.Generic;
using System.Linq;
using Game.Protobuf.Types;
using Main.Game.Shared.OpCode;
using TeachingSystem;
using Telveza.BaseServer.Net;
using UIFramework;

namespace ILScript.NetIntrface
{
    /// <summary>
    /// The map server's answers to the teaching requests (ILNetSystem.C2MFinishGroup and
    /// C2MGetGroupReward): the finished groups, which TeachSystem waits for before it goes on, and
    /// a group's rewards.
    /// </summary>
    public class TeachNetInterface
    {
        public static void Book()
        {
            NetSystem.BookNetEvent(new TeachingFinishEvent());
            NetSystem.BookNetEvent(new TeachingRewardEvent());
        }
    }

    /// <summary>
    /// M2C_TeachingFinish: every group the server has as finished, sent after a finish request and
    /// after login; TeachSystem takes the list as the player's progress.
    /// </summary>
    public class TeachingFinishEvent : NetInterface.NetEvent
    {
        private M2CTeachingFinish _reply;

        protected override string GetEventName()
        {
            return "TeachingFinish";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_TeachingFinish);
        }

        protected override void Deserialize(Packet packet)
        {
            _reply = packet.ReadMessage<M2CTeachingFinish>();
        }

        protected override void Execute()
        {
            if (_errorID != 0 || _reply == null)
            {
                CommonUtility.Debug.LogError("M2C_TeachingFinish error " + _errorID);
                return;
            }

            TeachSystem.SyncServerFinishTeaching(new HashSet<int>(_reply.FinishGroupIds));
        }
    }

    /// <summary>
    /// M2C_TeachingReward: the items a group's reward gave, shown to the player.
    /// </summary>
    public class TeachingRewardEvent : NetInterface.NetEvent
    {
        private M2CRewardData _reply;

        protected override string GetEventName()
        {
            return "TeachingReward";
        }

        protected override void BookEventOpCode()
        {
            RegisterMapServerOpCode((ushort)MapServerToClientOpCode.M2C_TeachingReward);
        }

        protected override void Deserialize(Packet packet)
        {
            _reply = packet.ReadMessage<M2CRewardData>();
        }

        protected override void Execute()
        {
            if (_errorID != 0 || _reply == null)
            {
                CommonUtility.Debug.LogError("M2C_TeachingReward error " + _errorID);
                return;
            }

            if (_reply.Rewards.Count > 0)
            {
                UISystem.NotifyGetReward(_reply.Rewards.Select(r => new UIItemSimpleData(Main_TableDefine.RewardType.Item, (int)r.Id, r.Count)).ToList());
            }
        }
    }
}
