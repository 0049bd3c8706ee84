/*
 * Serializable description of one HUD node to create: name, parent name, position, scale, HUD
 * component name and creation mode.
 */
using System;
using UnityEngine;

[Serializable]
public class HUDCreatedNode
{
    public enum HUDCreatedNodeMode
    {
        Component,
        Normal
    }

    public string Name;
    public string ParentName;
    public Vector3 Position;
    public Vector3 Scale;
    public string HudComponentName;
    public HUDCreatedNodeMode CreatedMode;
    public GameObject CreatedObj { get => _createdObj; }
    private GameObject _createdObj;
}
