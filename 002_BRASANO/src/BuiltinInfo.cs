/*
 * A ScriptableObject config, created from the asset menu, that keeps a serialized list of built-in
 * assets and returns the stored object for a given asset path.
 */
using System.Collections.Generic;

using UnityEngine;

[CreateAssetMenu(fileName = "BuiltinInfo", menuName = "Config/Create BuiltinInfo")]
public class BuiltinInfo : ScriptableObject
{
    public const string PATH = "Config/BuiltinInfo";

    [SerializeField] private List<BuiltInAsset> _builtinAssets = new List<BuiltInAsset>();

    public List<BuiltInAsset> BuiltinAssets
    {
        get
        {
            return _builtinAssets;
        }
    }

    public Object GetAsset(string path)
    {
        // Scans the list for an exact, case-sensitive path match; with duplicate paths the first
        // entry wins, and null means no entry matched.
        for (var i = 0; i < _builtinAssets.Count; i++)
        {
            if (_builtinAssets[i].AssetPath == path)
            {
                return _builtinAssets[i].obj;
            }
        }

        return null;
    }
}
