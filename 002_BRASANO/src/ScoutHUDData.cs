/*
 * HUD data for a scout unit, filled from a ScoutUnitInfo; its notifying properties go through
 * SetField, while troop-style members return fixed values: always alive, 100 percent HP, no battle
 * value object and no alive count.
 */
using BRASANO.Game;
using BRASANO.Game.HUD;
using BRASANO.Game.Map;
using System;
using UnityEngine;

public class ScoutHUDData : MapHUDDataBase, IScoutFuncHUDData
{
    #region PROPERTY

    public long PathRemainingTime
    {
        get
        {
            return _pathRemainingTime;
        }
        set
        {
            this.SetField(ref _pathRemainingTime, value);
        }
    }

    private long _pathRemainingTime;

    public int MainHeroSettingId
    {
        get
        {
            return _mainHeroSettingId;
        }
        set
        {
            this.SetField(ref _mainHeroSettingId, value);
        }
    }

    private int _mainHeroSettingId;

    /// <summary>
    /// The setter discards its value, so reads always return true.
    /// </summary>
    public bool IsAlive
    {
        get
        {
            return true;
        }
        set
        {

        }
    }

    public float TroopHpPercentage
    {
        get
        {
            return 100f;
        }
        set
        {

        }
    }

    public int TroopAliveCount { get; set; }

    public float AngerPercentage { get; set; }


    #endregion

    #region PUBLIC_FUNCTION

    public override void InitByInfo(IUnitInfo Info)
    {
        var unitInfo = Info as ScoutUnitInfo;
        // Any other info type logs an error and leaves every field unchanged.
        if(unitInfo == null)
        {
            CommonUtility.Debug.LogError("Error : Convert HUD info to scout failed");
            return;
        }
        Id = unitInfo.Id;
        State = unitInfo.State;
        RelationType = unitInfo.Relation;
        Name = unitInfo.Name;
        GuildName = unitInfo.GuildName;
        MainHeroSettingId = (int)unitInfo.HeroId;
        // Integer division drops the fraction; e.g. 45500 becomes 45.
        PathRemainingTime = unitInfo.PathInfo.RemainingTime / 1000;
    }

    public override HUDCreateRule GetHUDCreateRule()
    {
        // The rule is fixed and does not depend on the info passed in.
        return HUDCreateRule.AlwaysCreate;
    }

    bool ITroopInfoHUDData.ActiveBattleValueObj()
    {
        return false;
    }

    public bool IsShowAliveCount()
    {
        return false;
    }

    #endregion
}
