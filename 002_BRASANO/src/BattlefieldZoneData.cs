/*
 * Holds client state for a battlefield zone: guild entries built from an enter-zone message, lists
 * of city and HQ units, and which of two sides belongs to the player. SetData records the side and
 * rebuilds the guild list. The self and rival lookups then scan the lists linearly, using the side
 * number as the id to match. CityInfos and HQInfos are public lists that this class never fills.
 */
using Game.Protobuf.Types;
using BRASANO.Game.Map;
using System.Collections.Generic;
using UnityEngine;

public class BattlefieldZoneData
{
    public List<BattlefieldGuildData> GuildDatas = new List<BattlefieldGuildData>();
    public List<BattlefieldCityUnitInfo> CityInfos = new List<BattlefieldCityUnitInfo>();
    public List<BattlefieldHQUnitInfo> HQInfos = new List<BattlefieldHQUnitInfo>();

    public int MySide { get; private set; }
    public int RivalSide { get; private set; }

    public void SetData(BF2CEnterZone enterInfo)
    {
        SetMySide(enterInfo.MySide);
        SetGuildData(enterInfo.Guilds);
    }

    public void SetMySide(int mySide)
    {
        MySide = mySide;
        // Maps sides 1 and 2 onto each other: 1 gives 2 % 2 + 1... rather 1 % 2 + 1 = 2, and 2 % 2
        // + 1 = 1; any other value also lands on 1 or 2, so 3 gives 2 and 0 gives 1.
        RivalSide = (mySide % 2 + 1);
    }

    public void SetGuildData(Google.Protobuf.Collections.RepeatedField<BFGuildData> guildDatas)
    {
        // Clearing first keeps guilds from an earlier zone out of the list; each message entry
        // becomes a new object.
        GuildDatas.Clear();
        for (int i = 0; i < guildDatas.Count; i++)
            GuildDatas.Add(new BattlefieldGuildData(guildDatas[i]));
    }

    //내 길드정보 반환
    public bool TryGetSelfGuildData(out BattlefieldGuildData guildData)
    {
        return TryGetGuildData(MySide, out guildData);
    }

    public bool TryGetRivalGuildData(out BattlefieldGuildData guildData)
    {
        return TryGetGuildData(RivalSide, out guildData);
    }

    /// <summary>
    /// First match wins if ids repeat; when nothing matches, the out value is null and the result
    /// false.
    /// </summary>
    public bool TryGetGuildData(int zoneGuildId, out BattlefieldGuildData guildData)
    {
        for (int i = 0; i < GuildDatas.Count; i++)
        {
            if (GuildDatas[i].ZoneGuildId == zoneGuildId)
            {
                guildData = GuildDatas[i];
                return true;
            }
        }

        guildData = null;
        return false;
    }

    public bool TryGetSelfHQInfo(out BattlefieldHQUnitInfo hqInfo)
    {
        return TryGetHQInfo(MySide, out hqInfo);
    }

    public bool TryGetRivalHQInfo(out BattlefieldHQUnitInfo hqInfo)
    {
        return TryGetHQInfo(RivalSide, out hqInfo);
    }

    /// <summary>
    /// Matches the HQ's GuildId against the side number, the same id space as ZoneGuildId.
    /// </summary>
    public bool TryGetHQInfo(int zoneGuildId, out BattlefieldHQUnitInfo hqInfo)
    {
        for (int i = 0; i < HQInfos.Count; i++)
        {
            if (HQInfos[i].GuildId == zoneGuildId)
            {
                hqInfo = HQInfos[i];
                return true;
            }
        }

        hqInfo = null;
        return false;
    }
}

public class BattlefieldGuildData
{
    public int ZoneGuildId;             //전장 임시길드 ID
    public uint MapGuildId;             //실제 길드 ID
    public string GuildName;            //길드 이름
    public uint Country;                //소속 국가
    public uint GuildFlagType;          //길드 깃발 타입
    public uint GuildFlagColor;         //길드 깃발 컬러 타입
    public uint GuildFlagBackgroundColor;//길드 깃발 배경 타입

    public BattlefieldGuildData(BFGuildData guildData)
    {
        Update(guildData);
    }

    /// <summary>
    /// Overwrites every field, so an existing entry can be refreshed in place from a newer message.
    /// </summary>
    public void Update(BFGuildData guildData)
    {
        ZoneGuildId = guildData.ZoneGuildId;
        MapGuildId = guildData.MapGuildId;
        GuildName = guildData.GuildName;
        Country = guildData.Country;
        // A flag type of 0 is stored as 1, so a message carrying 0 yields 1 while 5 stays 5.
        GuildFlagType = guildData.GuildFlagType == 0 ? 1 : guildData.GuildFlagType;
        GuildFlagColor = guildData.GuildFlagColor;
        GuildFlagBackgroundColor = guildData.GuildFlagBackgroundColor;
    }
}
