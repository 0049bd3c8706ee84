/*
 * Serializable entry that pairs an asset path with a Unity object and a release flag.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class BuiltInAsset
{
    public string AssetPath;

    public Object obj;

    public bool CanRelease;
}
