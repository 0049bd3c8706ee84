/*
 * Lists troop functions: idle, emoji, return, attack and scout.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public enum TroopFuncType
    {
        Idle,//原地待命
        Emoji,
        Return,
        Attack,//攻击
        Scout,//侦查
    }
}
