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
    }
}
