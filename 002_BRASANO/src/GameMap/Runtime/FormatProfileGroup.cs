/*
 * Bundles twelve formation profiles: idle, attack and move layouts, each in a land and a boat
 * variant, and each of those in a full and an LOD version.
 */
using UnityEngine;

namespace GameMap.Runtime
{
    public class FormatProfileGroup : ScriptableObject
    {
        public FormatProfile idle;
        public FormatProfile attack;
        public FormatProfile move;
        public FormatProfile boatIdle;
        public FormatProfile boatAttack;
        public FormatProfile boatMove;

        public FormatProfile idleLOD;
        public FormatProfile attackLOD;
        public FormatProfile moveLOD;
        public FormatProfile boatIdleLOD;
        public FormatProfile boatAttackLOD;
        public FormatProfile boatMoveLOD;
    }
}
