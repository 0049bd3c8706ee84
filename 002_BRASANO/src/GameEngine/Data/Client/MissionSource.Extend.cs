using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// What MissionTable works out for a mission row at load: its place in its group and the
    /// missions that open after it.
    /// </summary>
    public sealed partial class MissionSource
    {
        public int GroupIndex;

        public List<MissionSource> NextOpenMission = new List<MissionSource>();

        public void AddNextMission(MissionSource mission)
        {
            NextOpenMission.Add(mission);
        }

        /// <summary>
        /// The progress toward GoalValue, kept between 0 and the goal.
        /// </summary>
        public long ClampProgress(long progress)
        {
            return progress < 0 ? 0 : progress > GoalValue ? GoalValue : progress;
        }

        public bool CanFinish(long progress)
        {
            return progress >= GoalValue;
        }
    }
}
