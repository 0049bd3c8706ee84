/*
 * Loads building effect assets through a static front whose instance is set in DoLoaderInit,
 * allowing at most five loads at once.
 */
using IFix;
using System;
using UnityEngine;

public class BuildingFxLoaderAdapt : AssetLoader.IAssetLoaderAdapt
{
    protected override int MaxLoadingCount()
    {
        return 5;
    }

    protected override void DoLoaderInit( object initData )
    {
        _instance = this;
    }
    public override void EnterFlow( ClientSystemFlow flow )
    {

    }

    static BuildingFxLoaderAdapt _instance = null;

    public static bool IsLoading
    {
        get
        {
            return _instance.LoadWorkerBusy;
        }
    }

    /// <summary>
    /// Casts each result to T before the caller's callback runs. A null callback is skipped.
    /// </summary>
    public static void LoadObj<T>( string path , Action<T> callback = null ) where T : UnityEngine.Object
    {
        _instance.LoadAssetByCallBack<T>( path, null , (res) =>
        {
            if ( callback != null )
                callback( res as T );
        } );
    }
}
