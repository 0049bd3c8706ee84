/*
 * Holds data for simple icon loads. LoadSimpleIconData bundles the path, Image, recorder and hide
 * flag of one request. SimpleIconRecorder keeps a name, a GameObject and a list of asset paths
 * with no duplicates. Its methods defer to a registered patch for their id when one exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using IFix;

public class LoadSimpleIconData
{
    public string Path;
    public Image Img;
    public SimpleIconRecorder Recorder;
    public bool DisableImgOnLoading;

    public LoadSimpleIconData(string path, Image img, SimpleIconRecorder recorder, bool disableImgOnLoading)
    {
        Path = path;
        Img = img;
        Recorder = recorder;
        DisableImgOnLoading = disableImgOnLoading;
    }
}

public class SimpleIconRecorder
{
    public string Name;
    public GameObject Holder { get; private set; }
    /// <summary>
    /// This list is public, so it can be written directly. AddSprite keeps it free of duplicates,
    /// but direct writes bypass that check.
    /// </summary>
    public List<string> _assetPaths = new List<string>();

    public SimpleIconRecorder(string name, GameObject go)
    {
        Name = name;
        Holder = go;
    }

    public void ClearPath()
    {
        if (WrappersManagerImpl.IsPatched(2960))
        {
             WrappersManagerImpl.GetPatch(2960).__Gen_Wrap_1(this);
             return;
        }
        _assetPaths.Clear();
    }

    public bool PathIsRef(string path)
    {
        if (WrappersManagerImpl.IsPatched(2929))
        {
            return (bool)WrappersManagerImpl.GetPatch(2929).__Gen_Wrap_20(this, path);
        }
        return _assetPaths.Contains(path);
    }

    public void AddSprite(string path)
    {
        if (WrappersManagerImpl.IsPatched(2928))
        {
             WrappersManagerImpl.GetPatch(2928).__Gen_Wrap_2(this, path);
             return;
        }
        // PathIsRef uses a linear Contains, so adding a path that is already present does nothing.
        // For example, adding the same path twice leaves one entry.
        if (PathIsRef(path))
        {
            return;
        }
        _assetPaths.Add(path);
    }
}
