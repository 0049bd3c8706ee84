using System;
using System.Collections.Generic;
using UnityEngine;


namespace AssetLoader
{
    /// <summary>
    /// Class whitch load request data contain
    /// </summary>
    public class AssetRequestData
    {
        public System.Type ObjType;

        /// <summary>
        /// 资源路径
        /// </summary>
        public string Path;

        /// <summary>
        /// 获得的资源对象
        /// </summary>
        public UnityEngine.Object Obj;

        /// <summary>
        /// loading ID
        /// </summary>
        public long LoadingID;

        /// <summary>
        /// load method type
        /// </summary>
        public LoadAssetMethodType LoadMethod = LoadAssetMethodType.AssetBundle;

        /// <summary>
        /// request, when loaded , call this
        /// </summary>
        public List<Action<UnityEngine.Object>> LoadCallbacks = new List<Action<UnityEngine.Object>>();

        /// <summary>
        /// load is done
        /// </summary>
        public bool IsDone { get { return Obj != null; } }

        /// <summary>
        /// loading start time
        /// </summary>
        public double StartLoadTime;

        public AssetBundleMgr.RuntimeBundleInfo RuntimeBundleInfo;

        public AssetRequestData(System.Type type, string path, LoadAssetMethodType loadMethod, AssetBundleMgr.RuntimeBundleInfo bundleInfo, Action<UnityEngine.Object> callback)
        {
            Path = path;

            ObjType = type;

            LoadMethod = loadMethod;

            // Replaces the list made by the field initializer, so a new request always starts with
            // no callbacks.
            LoadCallbacks = new List<Action<UnityEngine.Object>>();

            RuntimeBundleInfo = bundleInfo;
            // Registers this request with its bundle so the bundle can track which assets
            // reference it; the bundle may be null.
            if (bundleInfo != null)
            {
                bundleInfo.AddRefAsset(this);
            }

            if (callback != null)
            {
                LoadCallbacks.Add(callback);
            }
        }

        /// <summary>
        /// load done
        /// </summary>
        public void LoadDone()
        {
            // A null Obj means the load failed; callbacks still run and receive null so waiters
            // are never left hanging.
            if (Obj == null)
                CommonUtility.Debug.LogError("Load Asset:" + Path + "Faild", CommonUtility.LogTag.System);

            // Null entries are skipped because callbacks added to a loading asset are not checked
            // for null.
            for (int i = 0; i < LoadCallbacks.Count; i++)
            {
                var cb = LoadCallbacks[i];
                if (cb != null)
                    cb(Obj);
            }
            // Cleared after invoking, so calling LoadDone again fires no callback twice.
            LoadCallbacks.Clear();
        }
    }

}
