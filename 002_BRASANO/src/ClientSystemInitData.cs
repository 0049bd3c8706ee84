/*
 * Holds the editor flag handed to client-system initialization; it stays false unless the bool
 * constructor is given true.
 */
using AssetLoader;
using BRASANO.Game;
using System.Collections.Generic;
using UnityEngine;

public partial class ClientSystemInitData
{
    public bool IsEditor;

    public ClientSystemInitData()
    {
        IsEditor = false;
    }

    public ClientSystemInitData(bool isEditor)
    {
        IsEditor = isEditor;
    }

    public ClientSystemInitData(List<BuiltInAsset> builtinAssets)
    {
        IsEditor = false;
    }
}
