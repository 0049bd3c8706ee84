/*
 * Carries a list of buff-type and text-id pairs for one buff refresh.
 */
using static Main_TableDefine;
using System.Collections.Generic;

namespace BRASANO.Game.Map
{
    public struct BuffRefreshData
    {
        public List<(BuffSystemDef.BuffType, string)> effectTextIdList;
    }
}
