/*
 * Queries the local player's units. It fills caller-supplied lists with troop and scout serials.
 * Try methods return castle, troop or scout info, or the castle position, through out values.
 */
using System.Collections.Generic;
using UnityEngine;
using BRASANO.Game.Map;
public interface IEntityQueryOperationExtension
{
    void GetMyAllTroopSerial(List<ulong> myAllTroops);
    void GetMyAllScoutSerial(List<ulong> myAllscouts);
    bool IsMyCastleAttacking();
    bool TryGetMyCastleUnitInfo(out CastleUnitInfo data);
    bool TryGetMyTroopUnitInfo(ulong serial, out TroopUnitInfo data);
    bool TryGetMyScoutUnitInfo(ulong serial, out ScoutUnitInfo data);
    bool TryGetMyCastleUnitPosition(out Vector3 position);
}
