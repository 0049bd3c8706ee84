/*
 * Presents battlefield city rows and walled city rows through one shared set of read-only
 * properties. Update sets IsCity and loads the row with the given id from the matching table. Each
 * property then reads that field from the row that IsCity selects. Fields that exist on only one
 * kind of row read as 0 for the other kind.
 */
using UnityEngine;


namespace BRASANO.Game.Map
{
    public class BattlefieldCityTableSettingWrap
    {
        /// <summary>
        /// This flag decides which row backs every property: true reads the city row and false
        /// reads the walled city row.
        /// </summary>
        public bool IsCity = false;
        /// <summary>
        /// Update reloads only the row that matches the flag, so the row of the other kind keeps
        /// whatever an earlier Update loaded.
        /// </summary>
        private GameEngine.Data.Client.BattlefieldCityRow _cityTableSetting;
        private GameEngine.Data.Client.BattlefieldWalledCityRow _walledCityTableSetting;


        public int Id => !IsCity ? _walledCityTableSetting.Id : _cityTableSetting.Id;
        public int Name => !IsCity ? _walledCityTableSetting.Name : _cityTableSetting.Name;
        public int Explain => !IsCity ? _walledCityTableSetting.Explain : _cityTableSetting.Explain;
        public string CastleModel => !IsCity ? _walledCityTableSetting.CastleModel : _cityTableSetting.CastleModel;
        public string ProtectionEffect => !IsCity ? _walledCityTableSetting.ProtectionEffect : _cityTableSetting.ProtectionEffect;
        public string MapIcon => !IsCity ? _walledCityTableSetting.MapIcon : _cityTableSetting.MapIcon;
        public int ArrowtowerHp => !IsCity ? _walledCityTableSetting.ArrowtowerHp : _cityTableSetting.ArrowtowerHp;
        public int ArrowtowerAtk => !IsCity ? _walledCityTableSetting.ArrowtowerAtk : _cityTableSetting.ArrowtowerAtk;
        public int Armies => !IsCity ? _walledCityTableSetting.Armies : _cityTableSetting.Armies;
        public int GarrisonMax => !IsCity ? _walledCityTableSetting.GarrisonMax : _cityTableSetting.GarrisonMax;
        public int TroopMax => !IsCity ? _walledCityTableSetting.TroopMax : _cityTableSetting.TroopMax;
        /// <summary>
        /// FirstPoint, ContinuePoint and Type exist only on city rows, so a walled city reads 0 for
        /// them.
        /// </summary>
        public int FirstPoint => !IsCity ? 0 : _cityTableSetting.FirstPoint;
        public int ContinuePoint => !IsCity ? 0 : _cityTableSetting.ContinuePoint;
        /// <summary>
        /// The two tables name this field differently, and a walled city exposes its
        /// FirstProtectBuff value under this name.
        /// </summary>
        public int FirstProtectTimes => !IsCity ? _walledCityTableSetting.FirstProtectBuff : _cityTableSetting.FirstProtectTimes;
        public Google.Protobuf.Collections.RepeatedField<int> CannotsiegeRanking => !IsCity ? _walledCityTableSetting.CannotsiegeRanking : _cityTableSetting.CannotsiegeRanking;
        public int Type => !IsCity ? 0 : _cityTableSetting.Type;
        public int PositionX => !IsCity ? _walledCityTableSetting.PositionX : _cityTableSetting.PositionX;
        public int PositionY => !IsCity ? _walledCityTableSetting.PositionY : _cityTableSetting.PositionY;
        /// <summary>
        /// SuccesPoint, FailedPoint and Camp exist only on walled city rows, so a city reads 0 for
        /// them.
        /// </summary>
        public int SuccesPoint => !IsCity ? _walledCityTableSetting.SuccesPoint : 0;
        public int FailedPoint => !IsCity ? _walledCityTableSetting.FailedPoint : 0;
        public int Camp => !IsCity ? _walledCityTableSetting.Camp : 0;


        /// <summary>
        /// Run this before reading any property, so that the row IsCity points at has been loaded
        /// for this id.
        /// </summary>
        public void Update(bool isCity, int cityId)
        {
            IsCity = isCity;
            if (isCity)
                _cityTableSetting = FormSystem.Table.BattlefieldCityTable.GetData(cityId);
            else
                _walledCityTableSetting = FormSystem.Table.BattlefieldWalledCityTable.GetData(cityId);
        }
    }
}
