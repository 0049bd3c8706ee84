/*
 * Manages one browser object under the scene's MainCanvas through coroutines. LoadUrl is meant to
 * create it from a Resources prefab on first use, HideBrowser deactivates it and RemoveBrowser
 * destroys it, all sharing zfBrowserObject. Because isSupport returns false, LoadUrl as shown only
 * logs a warning and stops.
 */
using System;
using System.Collections;
using ZalroTro;
using UnityEngine;
namespace ZalroTro.Demo.UI
{
    public class DemoEmbeddedBrowserTest : MarsSingletonBase<DemoEmbeddedBrowserTest>
    {
        private GameObject zfBrowserPrefabs;
        private GameObject zfBrowserObject;
        public static bool isSupport()
        {
            bool result = false;
            return result;
        }
        public bool activeSelf
        {
            get
            {
                // Reports false instead of throwing when no browser object exists yet or it has
                // been destroyed.
                return zfBrowserObject != null ? zfBrowserObject.activeSelf : false;
            }
        }
        void Start()
        {
        }
        private IEnumerator attachBrowserObject()
        {
            if (zfBrowserObject != null) yield return null;

            Transform canvasTransform = GameObject.Find("MainCanvas").transform;

            string path = "ZFBrowser/Prefabs/Browser (GUI).prefab";
            // Resources.Load expects a path without the file extension, so this yields
            // "ZFBrowser/Prefabs/Browser (GUI)".
            string desFilePath = path.Replace(".prefab", "");

            zfBrowserPrefabs = Resources.Load<GameObject>(desFilePath);
            if (zfBrowserPrefabs == null)
            {
                Debug.LogWarningFormat("Load Prefabs from : {0}, is not found.", desFilePath);
                yield break;
            }

            zfBrowserObject = Instantiate(zfBrowserPrefabs, new Vector3(0, 0, 0), Quaternion.identity);
            if (zfBrowserObject == null)
            {
                Debug.LogWarningFormat("Instantiate Prefabs : {0} not found.", desFilePath);
                yield return null;
            }
            zfBrowserObject.transform.SetParent(canvasTransform, false);
        }
        public IEnumerator LoadUrl(string url)
        {
            if (!isSupport())
            {
                Debug.LogWarning("Embedded browser plugin not found.");
                yield break;
            }

            Debug.LogFormat("Show url:{0}", url);
            if (zfBrowserObject == null)
            {
                Debug.LogFormat("zfBrowserObject is NULL. try attach new");
                // Yielding the nested IEnumerator makes Unity run attachBrowserObject to
                // completion before LoadUrl resumes, provided LoadUrl was started with
                // StartCoroutine.
                yield return attachBrowserObject();
            }
        }
        public IEnumerator HideBrowser()
        {
            if (zfBrowserObject != null && zfBrowserObject.activeSelf)
            {
                zfBrowserObject.SetActive(false);
            }
            yield return null;
        }
        public IEnumerator RemoveBrowser()
        {
            // An object that is already inactive, such as after HideBrowser, is left in place and
            // not destroyed.
            if (zfBrowserObject && zfBrowserObject.activeSelf)
            {
                zfBrowserObject.SetActive(false);
                Destroy(zfBrowserObject);
            }
            yield return null;
        }
    }
}
