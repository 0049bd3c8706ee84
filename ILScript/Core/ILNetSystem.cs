/*
 * Builds each protobuf request from the caller's arguments and hands it to NetSystem:
 * SendWaitReponse with a request and a reply opcode where an answer is awaited, Send where none
 * is. Small private helpers share the building: PlayerLogin for the four login kinds, Report for
 * the three report requests, and Collect for the building collects, which carry an empty message.
 * Null strings become empty strings before they go into a message, because protobuf string setters
 * reject null.
 */
using System;
using Game.Protobuf.Types;
using Google.Protobuf.WellKnownTypes;
using Main.Game.Shared.OpCode;

/// <summary>
/// The script side of NetSystem's senders: NetSystem calls these by name (InvokeILModuleQueryMethod).
/// Each sends the request its name and the opcode enums name; where a reply opcode of the same
/// name exists, the request waits for it (the short loading window stays up until it comes).
/// </summary>
public static class ILNetSystem
{
    #region Login

    /// <summary>
    /// Token login sends both the access token and the reconnect token, each defaulting to empty
    /// when null.
    /// </summary>
    public static void C2MTokenLogin(int mapId, uint loginCharacterId, string accessToken, string reconnectToken)
    {
        PlayerLogin(new C2MPlayerLogin
        {
            LoginType = C2MPlayerLogin.Types.LoginType.Token,
            MapId = mapId,
            CharacterId = loginCharacterId,
            AccessToken = accessToken ?? string.Empty,
            ReconnectToken = reconnectToken ?? string.Empty
        });
    }

    /// <summary>
    /// Guest login sends only the map; the character id and the tokens keep their protobuf defaults
    /// (0 and empty).
    /// </summary>
    public static void C2MGuestLogin(int mapId)
    {
        PlayerLogin(new C2MPlayerLogin { LoginType = C2MPlayerLogin.Types.LoginType.Guest, MapId = mapId });
    }

    /// <summary>
    /// Logs in directly as a given character, with no token.
    /// </summary>
    public static void C2MCharacterIdLogin(int mapId, uint characterId)
    {
        PlayerLogin(new C2MPlayerLogin { LoginType = C2MPlayerLogin.Types.LoginType.CharacterId, MapId = mapId, CharacterId = characterId });
    }

    /// <summary>
    /// Mars login carries the session token instead of the access token.
    /// </summary>
    public static void C2MMarsLogin(int mapId, uint characterId, string sessionToken)
    {
        PlayerLogin(new C2MPlayerLogin
        {
            LoginType = C2MPlayerLogin.Types.LoginType.Mars,
            MapId = mapId,
            CharacterId = characterId,
            SessionToken = sessionToken ?? string.Empty
        });
    }

    /// <summary>
    /// All four login kinds share one opcode pair; only LoginType and the fields that are filled
    /// set them apart.
    /// </summary>
    private static void PlayerLogin(C2MPlayerLogin request)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_PlayerLogin, MapServerToClientOpCode.M2C_PlayerLogin, request);
    }

    public static void C2MLogout()
    {
        // The flag is set before sending, so whatever reads it while the logout reply is handled
        // already sees it as true.
        ILScript.NetIntrface.LoginNetInterface.LogoutAsked = true;
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_Logout, MapServerToClientOpCode.M2C_Logout, new EmptyMessage());
    }

    public static void C2MPreparEnterGame()
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_PreparEnterGame, MapServerToClientOpCode.M2C_PreparEnterGame, new EmptyMessage());
    }

    #endregion

    #region Map

    public static void C2MEnterMap(bool fromEntry)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_EnterMap, MapServerToClientOpCode.M2C_EnterMap, new C2MEnterMap { FromEntry = fromEntry });
    }

    public static void C2MLeaveMap()
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_LeaveMap, MapServerToClientOpCode.M2C_LeaveMap, new EmptyMessage());
    }

    #endregion

    #region Character

    public static void C2MChangeName(string changeName)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_ChangeName, MapServerToClientOpCode.M2C_ChangeName, new C2MChangeName { Name = changeName ?? string.Empty });
    }

    /// <summary>
    /// Icon and frame changes send only the chosen id, each awaiting the reply opcode of the same
    /// name.
    /// </summary>
    public static void C2MChangeAvatarIcon(uint avatarIconId)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_ChangeAvatarIcon, MapServerToClientOpCode.M2C_ChangeAvatarIcon, new C2MChangeAvatarIcon { AvatarIconId = avatarIconId });
    }

    public static void C2MChangeAvatarFrame(uint avatarFrameId)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_ChangeAvatarFrame, MapServerToClientOpCode.M2C_ChangeAvatarFrame, new C2MChangeAvatarFrame { AvatarFrameId = avatarFrameId });
    }

    #endregion

    #region Reports

    public static void C2M_LoadBattleReport(string guid, DateTime time, int purpose)
    {
        // Battle and scout loads differ only in their opcode pair; both messages come from Report.
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_LoadBattleReport, MapServerToClientOpCode.M2C_LoadBattleReport, Report(guid, time, purpose));
    }

    public static void C2M_LoadScoutReport(string guid, DateTime time, int purpose)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_LoadScoutReport, MapServerToClientOpCode.M2C_LoadScoutReport, Report(guid, time, purpose));
    }

    /// <summary>
    /// No reply opcode is named for sharing, so nothing is awaited.
    /// </summary>
    public static void C2M_ShareBattleReport(string guid, DateTime time, int purpose)
    {
        NetSystem.Send(MapServerOpCode.C2M_ShareBattleReport, Report(guid, time, purpose));
    }

    private static C2MReportRequest Report(string guid, DateTime time, int purpose)
    {
        // The time is converted to UTC first, because Timestamp.FromDateTime throws on a DateTime
        // whose Kind is not Utc. ToUniversalTime treats a Local or Unspecified value as local
        // time, so 12:00 local at UTC+2 is sent as 10:00 UTC.
        return new C2MReportRequest
        {
            Guid = guid ?? string.Empty,
            Time = Timestamp.FromDateTime(time.ToUniversalTime()),
            Purpose = purpose
        };
    }

    public static void C2M_QueryPvpResult(ulong pvpUid)
    {
        // The opcode names (PVPQueryResult) differ from the method and message names
        // (QueryPvpResult).
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_PVPQueryResult, MapServerToClientOpCode.M2C_PVPQueryResult, new C2MQueryPvpResult { PvpUid = pvpUid });
    }

    #endregion

    #region Guild

    public static void C2M_GuildRallyCreate(ulong targetEntity, uint[] heroId, int soldierCount, int timeType)
    {
        // heroId may be null; the repeated HeroIds field then stays empty, since AddRange would
        // reject null.
        var request = new C2MGuildRallyCreate { TargetEntity = targetEntity, SoldierCount = soldierCount, TimeType = timeType };
        if (heroId != null)
            request.HeroIds.AddRange(heroId);
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_GuildRallyCreate, MapServerToClientOpCode.M2C_GuildRallyCreate, request);
    }

    #endregion

    #region Teaching

    /// <summary>
    /// A direct request (the tutorial is skipped) is sent without waiting for the reply.
    /// </summary>
    public static void C2MFinishGroup(int groupID, bool directSendRequest)
    {
        var request = new C2MTeachingGroup { GroupId = groupID };
        // The same request and opcode go out either way; only the waiting, and the loading window
        // it keeps up, differs.
        if (directSendRequest)
            NetSystem.Send(MapServerOpCode.C2M_TeachingFinish, request);
        else
            NetSystem.SendWaitReponse(MapServerOpCode.C2M_TeachingFinish, MapServerToClientOpCode.M2C_TeachingFinish, request);
    }

    public static void C2MGetGroupReward(int groupID)
    {
        // The reward request reuses C2MTeachingGroup, the finish request's message, with only the
        // opcode pair changed.
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_TeachingReward, MapServerToClientOpCode.M2C_TeachingReward, new C2MTeachingGroup { GroupId = groupID });
    }

    /// <summary>
    /// The opcode enums name no teaching-step request, so there is nothing to send.
    /// </summary>
    public static void C2MTeachingStep(string step, bool bStart)
    {
    }

    #endregion

    #region Stage

    public static void C2M_StageReady(ulong zoneId)
    {
        // The stage-ready request goes out under the quest-stage opcodes (QuestStageReady) and
        // carries the zone id.
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_QuestStageReady, MapServerToClientOpCode.M2C_QuestStageReady, new C2MQuestStageReady { ZoneId = zoneId });
    }

    public static void C2M_ZoneStageStartStage(ulong zoneId)
    {
        NetSystem.SendWaitReponse(MapServerOpCode.C2M_ZoneStageStartStage, MapServerToClientOpCode.M2C_ZoneStageStartStage, new C2MZoneStartStage { ZoneId = zoneId });
    }

    #endregion

    #region Building collects

    public static void C2M_BuildingCampReciveProductSolider()
    {
        Collect(MapServerOpCode.C2M_BuildingCampReciveProductSolider, MapServerToClientOpCode.M2C_BuildingCampReciveProductSolider);
    }

    public static void C2M_BuildingAcademyReceiveTech()
    {
        Collect(MapServerOpCode.C2M_BuildingAcademyReceiveTech, MapServerToClientOpCode.M2C_BuildingAcademyReceiveTech);
    }

    public static void C2M_BuildingManorReceiveTech()
    {
        Collect(MapServerOpCode.C2M_BuildingManorReceiveTech, MapServerToClientOpCode.M2C_BuildingManorReceiveTech);
    }

    public static void C2M_BuildingHospitalReceiveCure()
    {
        Collect(MapServerOpCode.C2M_BuildingHospitalReceiveCure, MapServerToClientOpCode.M2C_BuildingHospitalReceiveCure);
    }

    public static void C2M_TradeResourceReceive()
    {
        Collect(MapServerOpCode.C2M_TradeResourceReceive, MapServerToClientOpCode.M2C_TradeResourceReceive);
    }

    public static void C2M_BuildingMarketCollect()
    {
        Collect(MapServerOpCode.C2M_BuildingMarketCollect, MapServerToClientOpCode.M2C_BuildingMarketCollect);
    }

    /// <summary>
    /// Every collect sends an empty message, so the opcode alone names the building being collected
    /// from. Adding one takes a new opcode pair and a one-line wrapper.
    /// </summary>
    private static void Collect(MapServerOpCode request, MapServerToClientOpCode reply)
    {
        NetSystem.SendWaitReponse(request, reply, new EmptyMessage());
    }

    #endregion
}
