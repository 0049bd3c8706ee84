/*
 * Castle message receiver built from ten receiver interfaces (unit, battle, target, holder, level,
 * defend hero, avatar, buff, under attack, wall), plus castle-only calls for teleport, upgrade,
 * country and empire position, and skin changes.
 */
using Game.Protobuf.Entity;
using Game.Protobuf.Types;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface ICastleInfoReceiver : IUnitInfoReceiver , IBattleInfoReceiver , ITargetInfoReceiver , IHolderInfoReceiver , 
        ILevelInfoReceiver, IDefendTroopHeroReceiver, IAvatarInfoRecevier, IBuffInfoReceiver, IUnderAttackInfoReceiver,IWallInfoRecevier
    {
        void OnTeleport(Vector3 newPos);
        
        void OnPlayerCastleUpgrade();
        
        void OnCountryPositionChange(uint countryPosition);
        void OnEmpirePositionChange(uint empirePosition);
        void OnSkinChange(M2CEntitySkinChange skinData);
    }
}
