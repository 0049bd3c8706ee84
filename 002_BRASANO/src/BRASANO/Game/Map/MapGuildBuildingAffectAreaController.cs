/*
 * Shows the affect-area circle of a tapped guild building. A tap on a guild building moves
 * CircleRoot to it, scales it by AffectSize and colors it by whether its Relation is Guild. A tap
 * on empty ground or any other unit hides the circle. Only taps matter here, since the other touch
 * handlers have empty bodies. A SelectedGuildBuildingChanged event hides the circle only when its
 * serial matches the last building shown.
 */
using System;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapGuildBuildingAffectAreaController : MonoBehaviour, IGameEntryComponent, ITouchEventHandler
    {
        private MapEntry World;
        public Transform CircleRoot;
        public Color AllyColor;
        public Color EnemyColor;
        private SimpleShape _selectEffectCircle;
        /// <summary>
        /// Holds the serial of the last building passed to ActiveSelectCircle; it is set even when
        /// the circle objects are missing.
        /// </summary>
        private ulong _selectUnitSerial;

        /// <summary>
        /// True only while this component is enabled and its GameObject is active.
        /// </summary>
        public bool Enable => isActiveAndEnabled;

        public void InitByEntry(GameBaseEntry entry)
        {
            World = entry as MapEntry;
            EventNote.Add<ulong>((int) EventNoteChannel.SelectedGuildBuildingChanged, CloseCircleBySerial);
            // Looked up once; a null result makes ActiveSelectCircle return early.
            _selectEffectCircle = CircleRoot.GetComponentInChildren<SimpleShape>();
        }
        
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            EventNote.Remove<ulong>((int) EventNoteChannel.SelectedGuildBuildingChanged, CloseCircleBySerial);
            callback?.Invoke(this);
        }
        
        public void OnUnitDown(WorldTouchController.TouchInfo touchInfo)
        {

        }
        public void OnUnitSet(WorldTouchController.TouchInfo touchInfo)
        {
            
        }
        public void OnUnitTap(WorldTouchController.TouchInfo touchInfo)
        {
            if (touchInfo.targetUnit==null)
            {
                CloseSelectCircle();
                return;
            }

            SetUnitCircle(touchInfo.targetUnit);
        }
        public void OnUnitUp(WorldTouchController.TouchInfo touchInfo)
        {

        }
        
        private void CloseCircleBySerial(ulong serial)
        {
            // Events for other buildings are ignored, so a circle shown for one building is not
            // closed by another building's change.
            if (_selectUnitSerial != serial)
            {
                return;
            }
            CloseSelectCircle();
        }

        private void CloseSelectCircle()
        {
            if (CircleRoot == null)
            {
                return;
            }
            CircleRoot.gameObject.SetActive(false);
        }
        
        private void SetUnitCircle(Unit unit)
        {
            if (unit is GuildBuildingUnit guildBuildingUnit)
            {
                var guildBuildingUnitInfo = guildBuildingUnit.Info;
                ActiveSelectCircle(guildBuildingUnitInfo.Id, guildBuildingUnitInfo.Position, guildBuildingUnitInfo.AffectSize,guildBuildingUnitInfo.Relation==UnitRelationType.Guild);
                return;
            }
            CloseSelectCircle();
        }

        private void ActiveSelectCircle(ulong serial,Vector3 position,float affectRadius,bool isSameGuild)
        {
            _selectUnitSerial = serial;
            if (CircleRoot == null || _selectEffectCircle==null)
            {
                return;
            }
            CircleRoot.gameObject.SetActive(true);
            CircleRoot.position = position;
            // The scale is uniform and equal to AffectSize, e.g. 5 gives (5, 5, 5).
            CircleRoot.localScale = new Vector3(affectRadius,affectRadius,affectRadius);
            _selectEffectCircle.color = isSameGuild ? AllyColor : EnemyColor;
        }
    }
}
