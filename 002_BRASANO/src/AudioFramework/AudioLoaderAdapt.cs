/*
 * Adapts the asset loader base class for audio and exposes one instance through static members, so
 * audio code can load assets and check loading state without holding a reference.
 */
using System;
using AssetLoader;
using UnityEngine;

namespace AudioFramework
{
    public class AudioLoaderAdapt : IAssetLoaderAdapt
    {
        /// <summary>
        /// This is set in DoLoaderInit, and every static member reads it, so using them before init
        /// throws NullReferenceException.
        /// </summary>
        private static AudioLoaderAdapt _instance;
        
        public static bool IsLoading
        {
            get
            {
                return _instance.LoadWorkerBusy;
            }
        }
        
        public static int WaitLoadingCount
        {
            get
            {
                return _instance.WorkerWaitLoadingCount;
            }
        }

        public override void EnterFlow(ClientSystemFlow flow)
        {
            
        }

        protected override void DoLoaderInit(object initData)
        {
            _instance = this;
        }

        protected override int MaxLoadingCount()
        {
            return 15;
        }

        /// <summary>
        /// The callback receives the loaded asset typed as UnityEngine.Object, so callers cast it
        /// back to T.
        /// </summary>
        public static void Load<T>(string path, Action<UnityEngine.Object> callback = null) where T : ScriptableObject
        {
            _instance.LoadAssetByCallBack<T>(path, null, callback);
        }
    }
}
