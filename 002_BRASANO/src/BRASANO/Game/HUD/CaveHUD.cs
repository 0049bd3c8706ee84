/*
 * Shows a cave's scout progress and scouted state on the map at two detail levels, each with a
 * single cave widget. InitLODParent places the two parents, InitTemplate creates a widget under
 * each one, and HandleHUDDataChanged sends the two cave properties to handlers that write the same
 * value into both widgets.
 */
using Game.Protobuf.Entity;
using UnityEngine;
using UnityEngine.EventSystems;

namespace BRASANO.Game.HUD
{
    public class CaveHUD : MapHUDBase<CaveHUDData>
    {
        [Header("LOD Parent")]
        public Transform CaveHUD_LOD0_Parent;
        public Transform CaveHUD_LOD1_Parent;

        [Header("LOD0 Components")]
        Widget_MapObject_CaveTemplate Cave_LOD0;

        [Header("LOD1 Components")]
        Widget_MapObject_CaveTemplate Cave_LOD1;

        protected override HLODGroupType SetLODGroupType => HLODGroupType.CaveHUD;

        protected override void InitLODParent()
        {
            InitParentByPos(ref CaveHUD_LOD0_Parent, nameof(CaveHUD_LOD0_Parent), new Vector3(0, 40, 0), new Vector3());
            InitParentByPos(ref CaveHUD_LOD1_Parent, nameof(CaveHUD_LOD1_Parent), new Vector3(0, -63, 0), new Vector3());
        }

        protected override void InitTemplate()
        {
            CreateHUDComponentTemplate(ref Cave_LOD0, CaveHUD_LOD0_Parent, new Vector3(0, 100, 0));
            CreateHUDComponentTemplate(ref Cave_LOD1, CaveHUD_LOD1_Parent, new Vector3(0, 100, 0));
        }

        protected override void HandleHUDDataChanged(int propertyId)
        {
            // Only scout time and hold id are handled; every other property id is ignored.
            switch(propertyId)
            {
                case (int)WorldUnit.Property.CaveScoutTimePrecent:
                    ScheduleRefreshHUDFunc(HandleCaveScoutTimePrecent);
                    break;
                case (int)WorldUnit.Property.CaveHoldId:
                    ScheduleRefreshHUDFunc(HandleCaveHoldId);
                    break;
            }
        }

        public void InitExtension()
        {
            // Returns without renaming when no data has been set yet; otherwise the GameObject is
            // named after the data id, so id 42 gives TES_CaveHUD_42.
            var data = _data;
            if (data == null)
                return;
            gameObject.name = $"TES_CaveHUD_{data.Id}";
        }

        void HandleCaveScoutTimePrecent(CaveHUDData data)
        {
            Cave_LOD0.SetScoutTImePercent(data.CaveScoutTimePrecent);
            Cave_LOD1.SetScoutTImePercent(data.CaveScoutTimePrecent);
        }

        void HandleCaveHoldId(CaveHUDData data)
        {
            // Any nonzero hold id counts as scouted, and 0 counts as not scouted.
            var isScout = data.CaveHoldId != 0;
            Cave_LOD0.SetIsScout(isScout);
            Cave_LOD1.SetIsScout(isScout);
        }
    }
}
