/*
 * Holds the mutable state of one map HUD entry: its id, data, type name, create rule, process
 * state, create action, HUD and canvas index. Clear resets all of them, leaving the state at
 * WaitingCreate and the rule at AlwaysCreate.
 */
using System;
using BRASANO.Game.HUD;

namespace BRASANO.Game.Map
{
    public class HUDContent
    {
        public ulong Id;
        public MapHUDDataBase HUDData;
        public string HUDTypeName;
        public HUDCreateRule CreateRule;
        public HUDCreateProcessState ProcessState;
        public Action CreateAction;
        public HUDBase HUD;
        public int CanvasIndex;
        public void Clear()
        {
            Id = 0;
            HUDData = null;
            HUDTypeName = string.Empty;
            CreateRule = HUDCreateRule.AlwaysCreate;
            ProcessState = HUDCreateProcessState.WaitingCreate;
            CreateAction = null;
            HUD = null;
            CanvasIndex = 0;
        }
    }
}
