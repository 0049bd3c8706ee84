/*
 * Loads chunk assets through a static front set in DoLoaderInit, with at most one load running at
 * a time.
 */
using IFix;
using System;
using UnityEngine;

public class ChumkLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    protected override int MaxLoadingCount()
    {
        return 1;
    }

    protected override void DoLoaderInit( object initData )
    {
        _instance = this;
    }
    public override void EnterFlow( ClientSystemFlow flow )
    {

    }

    static ChumkLoaderAdapt _instance = null;

    public static bool IsLoading
    {
        get
        {
            return _instance.LoadWorkerBusy;
        }
    }

    /// <summary>
    /// The untyped callback is passed straight through, so the caller casts the loaded object
    /// itself.
    /// </summary>
    public static void LoadObj<T>( string path, IAssetHolder assetHolder = null, Action<UnityEngine.Object> callback = null ) where T : UnityEngine.Object
    {
        _instance.LoadAssetByCallBack<T>( path, null, callback );
    }
}
