using UnityEngine.Serialization;

namespace TeachingSystem
{
    /// <summary>
    /// Group ids fixed in code rather than looked up by GroupName.
    /// </summary>
    public class TeachingDefine
    {
        /// <summary>
        /// 集結戰鬥 CampCollect
        /// </summary>
        public const int GroupCampCollect = 24;
        
        /// <summary>
        /// 巨人來襲 GuildTeach
        /// </summary>
        public const int GroupGuildTeach = 34;
    }
}
