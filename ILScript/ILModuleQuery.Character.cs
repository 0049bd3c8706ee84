using Game.Protobuf.Types;
using ILScript.Core;
using ILScript.Data;
using UnityEngine;
using static Main.Game.Common.CommonDefine;

/// <summary>
/// The members that answer from the character of the login reply (ILLoginSystem.Character): no
/// character before login, so 0, empty or "not mine".
/// </summary>
public partial class ILModuleQuery
{
    private static readonly UICharacterData CharacterData = new UICharacterData();

    private static LoginCharacterData Character => ILLoginSystem.Character;

    public static ulong CharacterID() => Character?.Id ?? 0;

    public static string CharacterName() => Character?.Name ?? string.Empty;

    public static bool IsMine(ulong characterId) => Character != null && characterId == Character.Id;

    public static uint AvatarIconId() => Character?.AvatarIconId ?? 0;

    public static uint AvatarFrameId() => Character?.AvatarFrameId ?? 0;

    public static uint CurCharacterTitleId() => Character?.TitleId ?? 0;

    // A title's expiry is title data (CharacterTitleModule), which the client does not hold: none expires.
    public static bool IsCharacterTitleExpired() => false;

    public static void UnsetExpiredCharacterTitle() { }

    public static uint CountryId() => Character?.CountryId ?? 0;

    public static uint GetMainHallLv() => Character?.MainHallLv ?? 0;

    public static uint GetCastleLookSkinId() => Character?.CastleLookSkinId ?? 0;

    public static uint GetVipLevel() => Character?.VipLevel ?? 0;

    public static ulong MyCastleSerial() => Character?.CastleSerial ?? 0;

    /// <summary>The player's own choice, kept per character (PrefsDefine).</summary>
    public static bool IsWarFrenzyRemind() => PrefsDefine.IsWarFrenzyRemindSet(CharacterID());

    public static uint GuildId() => Character?.GuildId ?? 0;

    public static string GuildName() => Character?.GuildName ?? string.Empty;

    public static bool HaveGuild() => GuildId() != 0;

    /// <summary>
    /// Only the player's own job is known (the login reply carries it; other members are guild
    /// data, which the client does not hold): GuildJob.None for anyone else or without a guild.
    /// </summary>
    public static int GetMemberJob(uint memberId) => HaveGuild() && IsMine(memberId) ? Character.GuildJob : (int)GuildDefine.GuildJob.None;

    public static bool IsGuildLeaderId(ulong id) => IsMine(id) && GetMemberJob((uint)id) == (int)GuildDefine.GuildJob.Leader;

    /// <summary>The leader's castle is known only when the player leads the guild and the castle is in view.</summary>
    public static Vector3 GetGuildLeaderCastlePosition()
    {
        var position = default(Vector3);
        if (IsGuildLeaderId(CharacterID()))
        {
            EntityMgr?.TryGetMyCastleUnitPosition(out position);
        }
        return position;
    }

    public static void AddCharacterObserver(IUIDataObserver observer) => CharacterData.AddObserver(observer);

    public static void RemoveCharacterObserver(IUIDataObserver observer) => CharacterData.RemoveObserver(observer);

    /// <summary>The character data that the resource bar opens with: the login character, none before login.</summary>
    public static IUIData GenCharacterData()
    {
        if (Character == null)
        {
            return null;
        }
        CharacterData.Character = Character;
        return CharacterData;
    }

    public static IUIData GenUIPlayerProfileDetail() => GenCharacterData();
}
