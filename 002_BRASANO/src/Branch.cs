/*
 * Keeps this object's position at the midpoint of its two waypoints each frame, once both are
 * assigned.
 */
using UnityEngine;

public class Branch : MonoBehaviour
{
    public int serialId;
    public WayPoint _startingPoint;
    public WayPoint _endPoint;

    private void Update()
    {
        if(_startingPoint != null && _endPoint != null)
        {
            transform.position = (_startingPoint.transform.position + _endPoint.transform.position) / 2;
        }
    }
}
