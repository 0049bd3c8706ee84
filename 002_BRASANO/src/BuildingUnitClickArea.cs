/*
 * Places a clickable area under a parent transform at a given local position and rotation. It
 * sizes a BoxCollider for the area and tags it with an id that can be read back through AreaId.
 */
using BRASANO.Game.City;
using UnityEngine;

public class BuildingUnitClickArea : MonoBehaviour
{
    public uint AreaId { get; private set; }

    private BoxCollider _collider;
    private Vector3 colliderSize = Vector3.zero;
    private Color gizmosColor = Color.white;

    public void SetAreaInfo(uint areaId, Transform parent, Vector3 position, Quaternion rotation, Vector3 colliderSize, Color gizmosColor)
    {
        AreaId = areaId;
        Transform transform = gameObject.transform;
        transform.SetParent(parent);
        transform.localPosition = position;
        transform.localRotation = rotation;
        // An existing BoxCollider is reused, so calling SetAreaInfo again resizes the same
        // collider instead of adding another.
        _collider = gameObject.GetComponent<BoxCollider>() == null ? gameObject.AddComponent<BoxCollider>() : gameObject.GetComponent<BoxCollider>();
        _collider.size = colliderSize;

        this.colliderSize = colliderSize;
        this.gizmosColor = gizmosColor;
    }
}
