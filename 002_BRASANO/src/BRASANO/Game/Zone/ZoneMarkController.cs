/*
 * Manages the zone's map markers. When the entry initialises it, it places and shows the preset
 * location marker objects at positions from the module query. It then subscribes to an event that
 * toggles one marker by its 1-based location number. Release destroys the marker objects and
 * unsubscribes, CloseAllMarker hides them all, and UpdateEnemyMarker attaches a sprite to a troop.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Game.Protobuf.Types;
namespace BRASANO.Game.Zone
{
    public class ZoneMarkController : MonoBehaviour, IGameEntryComponent
    {
        public Sprite enemyMark;
        public GameObject[] LocationMarkers;
        public void InitByEntry(GameBaseEntry entry)
        {
            CreateLocationMarkers();
            EventNote.Add<uint, bool>((int)ClientGameEvent.OnSetLocationMarkerActive, SetLocationMarkerActive);
        }

        /// <summary>
        /// Unsubscribes the same handler that InitByEntry added, then hands this component to the
        /// optional callback.
        /// </summary>
        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            ClearLocationMarks();
            EventNote.Remove<uint, bool>((int)ClientGameEvent.OnSetLocationMarkerActive, SetLocationMarkerActive);
            if (callback != null)
            {
                callback(this);
            }
        }
        private void ClearLocationMarks()
        {
            foreach (var item in LocationMarkers)
            {
                Destroy(item);
            }
        }
        /// <summary>
        /// Each call creates a new child object carrying the enemy sprite, so calling it twice for
        /// one troop leaves two marks.
        /// </summary>
        public void UpdateEnemyMarker(Transform troopTrans)
        {
            var mark = new GameObject();
            var rectTrans = mark.transform;
            var spriteRenderer = mark.AddComponent<SpriteRenderer>();
            spriteRenderer.sprite = enemyMark;
            rectTrans.SetParent(troopTrans);
            rectTrans.localPosition = new Vector3(0, 12, -5);
            rectTrans.localScale = new Vector3(5, 5, 5);
            rectTrans.localRotation = Quaternion.Euler(45, 0, 0);
        }
        public void CreateLocationMarkers()
        {
            List<LocationMarkerPos> locationMarkers = ModuleQueryAdapter.GetLocationMarkers();
            for (int i = 0; i < locationMarkers.Count; i++)
            {
                var iter = locationMarkers[i];
                // The check compares Location against the array length.
                // Location must also be 1 or more.
                if (iter.Location <= LocationMarkers.Length && iter.Location > 0)
                {
                    // Location is 1-based: Location 1 uses LocationMarkers[0]. PosY is placed on
                    // world Z, with the height fixed at 0.
                    LocationMarkers[iter.Location - 1].SetActive(true);
                    LocationMarkers[iter.Location - 1].transform.position = new Vector3(iter.PosX, 0, iter.PosY);
                }

            }
        }
        /// <summary>
        /// Uses the same 1-based numbering; because location is unsigned, the location &lt; 1 check
        /// only rejects 0. Example: location 3 with two markers is ignored.
        /// </summary>
        public void SetLocationMarkerActive(uint location, bool isActive)
        {
            if (location > LocationMarkers.Length || location < 1)
                return;
            LocationMarkers[location - 1].SetActive(isActive);
        }
        /// <summary>
        /// Markers are only deactivated, not destroyed, so the location marker event can show them
        /// again.
        /// </summary>
        public void CloseAllMarker()
        {
            for (int i = 0; i < LocationMarkers.Length; i++)
            {
                LocationMarkers[i].SetActive(false);
            }

        }
    }

}
