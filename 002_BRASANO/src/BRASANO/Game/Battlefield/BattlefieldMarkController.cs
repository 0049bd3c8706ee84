/*
 * Manages battlefield map markers: when the entry initializes it, location markers listed by the
 * module query are activated and moved into place, and an event lets other code toggle them by
 * slot; releasing destroys the markers and removes that listener before calling back. Slots are
 * 1-based indices into LocationMarkers.
 */
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.Battlefield
{
public class BattlefieldMarkController : MonoBehaviour, IGameEntryComponent
 {
    public Sprite enemyMark;

    public GameObject[] LocationMarkers;

    public void InitByEntry(GameBaseEntry entry)
    {
        CreateLocationMarkers();
        // Must be matched by the Remove in ReleaseWithCallback with the same handler, or the
        // listener stays registered.
        EventNote.Add<uint, bool>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SET_LOCATION_MARKER_ACTIVE, SetLocationMarkerActive);
    }

    public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
    {
        ClearLocationMarks();
        EventNote.Remove<uint, bool>(EventNoteDefine.EVENT_BATTLEFIELD_BF2C_SET_LOCATION_MARKER_ACTIVE, SetLocationMarkerActive);

        callback?.Invoke(this);
    }

    void ClearLocationMarks()
    {
        foreach (var marker in LocationMarkers)
        {
            Destroy(marker);
        }
    }

    /// <summary>
    /// Adds a new sprite child above the given troop on each call; nothing here removes an earlier
    /// one.
    /// </summary>
    public void UpdateEnemyMarker(Transform troopTrans)
    {
        var obj = new GameObject();
        var rst = obj.transform;
        var comp = obj.AddComponent<SpriteRenderer>();
        comp.sprite = enemyMark;
        rst.SetParent(troopTrans);
        rst.localPosition = new Vector3(0, 12f, -5f);
        rst.localScale = new Vector3(5f, 5f, 5f);
        rst.localRotation = Quaternion.Euler(45, 0, 0);
    }

    public void CreateLocationMarkers()
    {
        var locationMarkers = ModuleQueryAdapter.GetLocationMarkers();
        for (int i = 0; i < locationMarkers.Count; ++i)
        {
            var locationMarker = locationMarkers[i];
            // Only the first LocationMarkers.Length entries are considered, and Location is used
            // as a 1-based slot, so an entry with Location above the array length is skipped.
            if (i < LocationMarkers.Length && locationMarker.Location > 0 && locationMarker.Location <= LocationMarkers.Length)
            {
                LocationMarkers[locationMarker.Location - 1].SetActive(true);        
                LocationMarkers[locationMarker.Location - 1].transform.position = new Vector3(locationMarker.PosX, 0, locationMarker.PosY);
            }
        }
    }

    /// <summary>
    /// Location 0 or above the array length is ignored; location 2 toggles LocationMarkers[1].
    /// </summary>
    public void SetLocationMarkerActive(uint location, bool isActive)
    {
        if (location > LocationMarkers.Length || location < 1)
        {
            return;
        }
        LocationMarkers[location - 1].SetActive(isActive);

    }
    public void CloseAllMarker() 
    {
        for (int i = 0; i < LocationMarkers.Length; i++)
        {
            LocationMarkers[i].SetActive(false);
        }
    }
}
}
