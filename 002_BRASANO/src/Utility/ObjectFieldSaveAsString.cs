/*
 * A generic, typed layer over the base ObjectFieldSaveAsString, which holds Path, _obj, IsLoaded
 * and IsLoading. LoadAsync and LoadChumkAsync ask an adapter for the object at Path, store it in
 * _obj and set the flags. GetData then converts _obj to T and caches the result in _objT. The
 * image, sprite and material loaders instead give the path and a target component to an adapter,
 * which applies the asset itself; they only set IsLoaded. Call a load method before GetData, and
 * call Unload to drop the cached conversion.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Utility.Resource;
using Object = UnityEngine.Object;

namespace Utility
{
    [Serializable]
    public class ObjectFieldSaveAsString<T>:ObjectFieldSaveAsString
        where T:Object
    {
        /// <summary>
        /// Computed once per closed generic type; for example, PrefabObjectField gets the value
        /// GetAssetFieldType returns for GameObject.
        /// </summary>
        private static readonly Type _assetType = GetAssetFieldType(typeof(T));

        //已经转换的obj类型
        private T _objT;

        /// <summary>
        /// 此asset的类型
        /// </summary>
        public override Type ObjectType { get { return _assetType; } }

        /// <summary>
        /// 获得当前asset
        /// </summary>
        /// <returns></returns>
        public T GetData()
        {
            // IsLoaded must have been set by a load method; otherwise this logs a warning with the
            // path and type and returns null.
            if(!IsLoaded)
            {
                Debug.LogWarningFormat("call load first !!! {0} [{1}]", Path, typeof(T));
                return null;
            }

            // The conversion runs once and is cached until Unload. If it yields null, such as a
            // missing component, it is tried again on the next call.
            if (_objT == null)
            {
                // When T is GameObject, cast directly. When T is a component type and the loaded
                // asset is a GameObject, look up that component on it. Otherwise use a plain cast,
                // which gives null when the types don't match.
                if (typeof(T) == GameObjectType)
                {
                    _objT = _obj as T;
                }
                else if (_obj is GameObject)
                {
                    var go = (GameObject)_obj;
                    _objT = go.GetComponent<T>();
                }
                else
                {
                    _objT = _obj as T;
                }
            }

            return _objT;
        }

        /// <summary>
        /// 卸载asset
        /// </summary>
        public override void Unload()
        {
            base.Unload();
            // Clears the cache after the base unload so a later GetData converts the newly loaded
            // object instead of returning the old one.
            _objT = null;
        }

        /// <summary>
        /// 资源加载
        /// </summary>
        /// <param name="callback"></param>
        public void LoadAsync(Action<T> callback = null)
        {
            // The fast path needs both the flag and a stored object; in that case the callback
            // runs synchronously with the cached data.
            if(IsLoaded && _obj != null)
            {
                if(callback != null)
                {
                    callback(GetData());
                }
            }
            else
            {
                ObjectFieldLoaderAdapt.Load(Path, (obj) =>
                {
                    // _obj is stored before IsLoaded becomes true, so the GetData call inside the
                    // callback can see the object.
                    _obj = obj;
                    IsLoaded = true;
                    IsLoading = false;
                    if(callback != null)
                    {
                        callback(GetData());
                    }
                });
            }
        }

        /// <summary>
        /// async void, so callers can't await it and learn of completion only through the callback.
        /// </summary>
        public async void LoadChumkAsync(ChunkSpawner spawner,Action<T> callback = null)
        {
            if (WndLoaderAdpat.IsLoading)
            {
                // Suspends until WndLoaderAdpat.IsLoading clears, so this load never starts while
                // a window load is in progress.
                await new WaitUntil(()=> !WndLoaderAdpat.IsLoading);
            }

            if (IsLoaded && _obj != null)
            {
                if (callback != null)
                {
                    callback(GetData());
                }
            }
            else
            {
                ChumkLoaderAdapt.LoadObj<T>(Path, null, (obj) =>
                {
                    _obj = obj;
                    IsLoaded = true;
                    IsLoading = false;
                    if (callback != null)
                    {
                        callback(GetData());
                    }
                });
            }
        }

        public async void LoadSpriteAsync(Image img, SimpleIconRecorder recoder, Action<T> callback = null)
        {
            // Outside play mode it returns at once and loads nothing.
            if (!Application.isPlaying)
            {
                return;
            }

            if (WndLoaderAdpat.IsLoading)
            {
                await new WaitUntil(()=> !WndLoaderAdpat.IsLoading);
            }

            var path = Path;
            // Sets IsLoaded without assigning _obj, since the adapter puts the sprite on img
            // itself; GetData afterwards returns whatever _obj already held.
            IsLoaded = true;
            ImageTextLoaderAdapt.LoadImage(path, img, recoder, true);
        }

        public async void LoadSimpleIconAsync(Image img, SimpleIconRecorder recoder, Action<T> callback = null)
        {
            if (!Application.isPlaying)
            {
                return;
            }

            if (WndLoaderAdpat.IsLoading)
            {
                await new WaitUntil(()=> !WndLoaderAdpat.IsLoading);
            }

            var path = Path;
            IsLoaded = true;
            // Same flow as the Image sprite loader, but sent through SimpleIconLoaderAdapt.
            SimpleIconLoaderAdapt.LoadImage(path, img, recoder, true);
        }

        public async void LoadSpriteAsync(SpriteRenderer renderer, SimpleIconRecorder recoder, Action<T> callback = null)
        {
            if (!Application.isPlaying)
            {
                return;
            }

            if (WndLoaderAdpat.IsLoading)
            {
                await new WaitUntil(()=> !WndLoaderAdpat.IsLoading);
            }

            var path = Path;
            IsLoaded = true;
            // The SpriteRenderer overload of the same adapter, called without the trailing true
            // argument.
            ImageTextLoaderAdapt.LoadImage(path, renderer, recoder);
        }

        public async void LoadMapSpriteAsync(SpriteRenderer renderer, SimpleIconRecorder recoder, Action<T> callback = null)
        {
            if (!Application.isPlaying)
            {
                return;
            }

            if (WndLoaderAdpat.IsLoading)
            {
                await new WaitUntil(()=> !WndLoaderAdpat.IsLoading);
            }

            var path = Path;
            IsLoaded = true;
            // Sent to MapObjectIconLoaderAdapt instead of ImageTextLoaderAdapt; otherwise the same
            // as the SpriteRenderer overload.
            MapObjectIconLoaderAdapt.LoadImage(path, renderer, recoder);
        }

        public async void LoadImageMaterialAsync(Image image, Action<T> callback = null)
        {
            if (!Application.isPlaying)
            {
                return;
            }

            if (WndLoaderAdpat.IsLoading)
            {
                await new WaitUntil(()=> !WndLoaderAdpat.IsLoading);
            }

            var path = Path;
            IsLoaded = true;
            // The adapter applies the loaded material to image; null is passed in the recorder
            // position.
            ImageMaterialLoaderAdapt.LoadImageMaterial(path, image, null, true);
        }
    }
}
