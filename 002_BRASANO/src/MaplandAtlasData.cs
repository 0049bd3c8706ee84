/*
 * Asset holding, per map block, a layout rectangle and a matching UV rectangle.
 */
using UnityEngine;

public class MaplandAtlasData : ScriptableObject
{
    public Rect[] positions;
    public Rect[] uvs;
}
