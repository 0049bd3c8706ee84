/*
 * Holds display values for a cave marker: scout time progress and the serial of the troop holding
 * it. InitByInfo copies them from a CaveUnitInfo after a type check, logging and returning on a
 * mismatch. It sets no guild name.
 */
using BRASANO.Game.Map;

namespace BRASANO.Game.HUD
{
    public class CaveHUDData : MapHUDDataBase
    {
        public float CaveScoutTimePrecent
        {
            get => _scoutTimePercent;
            set => SetField(ref _scoutTimePercent, value);
        }

        public ulong CaveHoldId
        {
            get => _caveHoldId;
            set => SetField(ref _caveHoldId, value);
        }

        private float _scoutTimePercent;
        private ulong _caveHoldId;

        public override void InitByInfo(IUnitInfo Info)
        {
            CaveUnitInfo tmpInfo = Info as CaveUnitInfo;
            if (tmpInfo == null)
            {
                CommonUtility.Debug.LogError("Error : Convert HUD info to castle failed");
                return;
            }

            Id = tmpInfo.Id;
            State = tmpInfo.State;
            RelationType = tmpInfo.Relation;
            Name = tmpInfo.Name;
           
            Position = tmpInfo.Position;
            // The scout percentage is taken from the info's CollectTimePercent, and the hold id
            // from CollectingTroopSerial.
            CaveScoutTimePrecent = tmpInfo.CollectTimePercent;
            CaveHoldId = tmpInfo.CollectingTroopSerial;
        }

        /// <summary>
        /// Ignorable, unlike the AlwaysCreate rule of the other markers.
        /// </summary>
        public override HUDCreateRule GetHUDCreateRule()
        {
            return HUDCreateRule.Ignorable;
        }
    }
}
