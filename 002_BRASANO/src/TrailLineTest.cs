/*
 * On enable, passes the positions of pointTrans to a TrailLineGroup and stores the returned total
 * length in TestLength; editing TestLength in the Inspector during play then calls ModifyLength
 * with it.
 */
using System.Collections.Generic;
using UnityEngine;

public class TrailLineTest : MonoBehaviour
{
    public TrailLineGroup trailLineGroup;
    public List<Transform> pointTrans = new List<Transform>();

    public float TestLength;
    public void OnEnable()
    {
        var list = new List<Vector3>();
        for (int i = 0; i < pointTrans.Count; i++)
        {
            list.Add(pointTrans[i].position);
        }
        TestLength = trailLineGroup.SetPoints(list);
    }

    private void OnValidate()
    {
        if (Application.isPlaying && trailLineGroup != null)
        {
            trailLineGroup.ModifyLength(TestLength);
        }
    }
}
