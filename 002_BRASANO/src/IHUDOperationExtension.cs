/*
 * HUD commands on a unit identified by a ulong serial: return, idle, attack, scout, rally,
 * guild-member check, rally membership and scout recall.
 */
using UnityEngine;
public interface IHUDOperationExtension
{
    void ReturnSelectUnit(ulong serial);
    void IdleSelectUnit(ulong serial);
    void AttackSelectUnit(ulong serial);
    void ScoutSelectUnit(ulong serial);
    void RallySelectUnit(ulong serial);


    void CheckGuildMemberInfo(ulong serial);

    void AddRallyMember(ulong serial);

    void CancelRally(ulong serial);

    void BackSelectScout(ulong serial);
}
