namespace Game.Chat
{
    /// <summary>
    /// The format strings of the system notices shown in chat (UIStringTable ids).
    /// </summary>
    public enum TextForMatType : long
    {
        RealmGhostBirth = UIStringTable.T12001_WorldBossSpawn,
        RealmGhostDie = UIStringTable.T12002_WorldBossKilled,
        RealmGhostRun = UIStringTable.T12003_WorldBossDisappear,
        RealmProtectionEnd = UIStringTable.T12011_SystemBossProtectionEnd,
        /// <summary>
        /// A player name under its guild name.
        /// </summary>
        StakeGuild = UIStringTable.T4288_playerAndGuildName,
        StakeGuildAttackCity = UIStringTable.T3722_AttackCity,
        StakeGuildAttackCrossServerCity = UIStringTable.T3755_AttackGuildCity,
        StakeGuildSiegeCity = UIStringTable.T3724_CitySiege,
        StakeGuildSiegeCrossServerCity = UIStringTable.T3757_GuildCitySiege,
        StakeGuildTreasurePointsAreOff = UIStringTable.T3732_GuildChest,
    }
}
