/*
 * Turns a raw milestone table row into a read-only object with parsed fields. The constructor
 * copies plain values and casts stored integers to the milestone enums. It also turns the
 * four-part Timecount into seconds and collects the three reward columns into a Rewards list
 * through NewReward. All setters are private, so the values are fixed once the object is built.
 */
using System.Collections.Generic;
using GameEngine.Data.Client;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
/// <summary>
/// One reward entry: an id and an amount, taken from a two-value reward column.
/// </summary>
public struct MilestoneReward
{
    public uint Id;
    public int Amount;

    public MilestoneReward(uint id, int amount)
    {
        Id = id;
        Amount = amount;
    }
}

public sealed class MilestoneData
{
    public uint Id { get; private set; }
    public int Group { get; private set; }
    public int TitleId { get; private set; }
    public string BackPic { get; private set; }
    public uint StartCondition { get; private set; }
    public int TimeCount { get; private set; }
    public int ConditionText { get; private set; }
    public MilestoneCase ConditionCase { get; private set; }
    public List<int> Parameters { get; private set; }
    public int GoalValue { get; private set; }
    public MilestoneTarget RewardTarget { get; private set; }
    public List<MilestoneReward> Rewards { get; private set; }

    public int TrashText { get; private set; }
    public int SuccessText { get; private set; }
    public int FailText { get; private set; }
    public MilestoneFinishAction FinishAction { get; private set; }
    public int ActionParameter1 { get; private set; }
    public int ActionParameter2 { get; private set; }
    public int ActionParameter3 { get; private set; }
    public int ActionText { get; private set; }

    public MilestoneData(MilestoneSource source)
    {
        Id             = source.Id;
        Group          = source.Group;
        TitleId        = source.TitleId;
        BackPic        = source.BackPic;
        StartCondition = source.StartCondition;

        // Timecount is read as days, hours, minutes and seconds; e.g. [1, 2, 3, 4] gives 86400 +
        // 7200 + 180 + 4 = 93784. Fewer than four parts gives 0, and parts past the fourth are
        // ignored.
        if (source.Timecount.Count >= 4)
        {
            TimeCount = source.Timecount[0] * 24 * 3600 + source.Timecount[1] * 3600 + source.Timecount[2] * 60 + source.Timecount[3];
        } 
        else
        {
            TimeCount = 0;
        }

        ConditionText = source.ConditionText;
        ConditionCase = (MilestoneCase) source.ConditionCase;
        // Parameters always holds three entries, in Parameter1 to Parameter3 order, zeros
        // included.
        Parameters = new List<int>() { source.Parameter1, source.Parameter2, source.Parameter3 };
        GoalValue = source.Count;
        RewardTarget = (MilestoneTarget)source.RewardTarget;
        // Rewards must exist before the NewReward calls below, which add to it.
        Rewards = new List<MilestoneReward>();

        TrashText = source.TrashText;
        SuccessText = source.SuccessText;
        FailText = source.FailText;

        NewReward(source.Reward1);
        NewReward(source.Reward2);
        NewReward(source.Reward3);

        FinishAction = (MilestoneFinishAction)source.FinishAction;
        ActionParameter1 = source.ActionParameter1;
        ActionParameter2 = source.ActionParameter2;
        ActionParameter3 = source.ActionParameter3;

        ActionText = source.ActionText;
    }
    
    private void NewReward(IList<int> reward)
    {
        // Only a column of exactly two values makes a reward, e.g. [1001, 5] gives Id 1001 and
        // Amount 5. An empty column or any other length adds nothing, so Rewards holds 0 to 3
        // entries.
        if (reward.Count != 2)
        {
            return;
        }
        Rewards.Add(new MilestoneReward((uint)reward[0], reward[1]));
    }
}
}
