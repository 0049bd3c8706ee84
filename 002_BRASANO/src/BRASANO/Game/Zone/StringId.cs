namespace BRASANO.Game.Zone
{
    /// <summary>
    /// Language string ids the zone UI shows (FormSystem.GetString); each name carries its id.
    /// </summary>
    public static class StringId
    {
        public const int StringId_117 = 117;
        public const int StringId_118 = 118;
        public const int StringId_148 = 148;
        public const int StringId_165 = 165;
        public const int StringId_1320 = 1320;
        public const int StringId_1325 = 1325;
        public const int StringId_1626 = 1626;
        public const int StringId_2092 = 2092;
        public const int StringId_3506 = 3506;
        public const int StringId_3507 = 3507;
        public const int StringId_3528 = 3528;
        public const int StringId_4286 = 4286;
    }
}
