/*
 * Bundles an int type, an int number and a callback as one value.
 */
using System;

namespace BRASANO.Game.Battlefield
{
    public struct BattlefieldLookUnitData
    {
        public int Type;
        public int No;
        public Action Callback;
    }
}
