namespace Game.Data
{
    /// <summary>
    /// Takes a group's settings from the teaching setting asset.
    /// </summary>
    public sealed partial class TeachGroupData
    {
        public TeachGroupData(TeachingSystem.TeachingGroup group) : this()
        {
            groupID_ = group.GroupID;
            hideGroup_ = group.HideGroup;
            groupName_ = group.GroupName ?? "";
            needPreGroup_ = group.NeedPreGroup;
            preGroupID_ = group.PreGroupID;
            needReward_ = group.NeedReward;
        }
    }
}
