/*
 * Manages Spine prefab instances under a single container transform and shows only the instance
 * whose name equals the active name. LoadSpinePrefab releases instances whose names are absent
 * from the new list, then asks PrefabLoaderAdapt to load each distinct file with this container as
 * holder. AddSpineGameObject instantiates a prefab under the container, wraps it in
 * SpineGameObject and reapplies visibility. Each wrapper's Release destroys its instance and
 * reports the file path back to PrefabLoaderAdapt. The last applied animation is cached, so
 * repeating the same name does not restart the skeleton.
 */
using System.Collections.Generic;
using System;

using CommonUtility;
using AssetLoader;
using UnityEngine;
using UIFramework;

using Debug = CommonUtility.Debug;

// 選擇　當前active哪個Spinedata
// 負責在ResourcesManager可以取得Spine Prefab時，保證Spine Prefab的Spine Data已經被正確生成完成
public class SpineContainer
{
    /// <summary>
    /// Logged when LoadSpinePrefab receives an empty list.
    /// </summary>
    private const string LOAD_FILE_NAMES_NO_DATA = "SpineContainer Error, 沒有提供Load檔案名稱";
    private const string PREFAB_FILENAME_EXTENSION = ".prefab";

    /// <summary>
    /// Wraps one instantiated prefab together with the path it was loaded from, which Release
    /// passes back to the loader.
    /// </summary>
    public class SpineGameObject : IAssetHolder
    {
        public string FilePath;
        public string Name;
        public GameObject Spine;
        public RectTransform RectTransform;
        public Spine.Unity.SkeletonGraphic SkeletonGraphic;

        public SpineGameObject(string filePath, string name, GameObject spineObj)
        {
            this.FilePath = filePath;
            this.Name = name;
            this.Spine = spineObj;
            // Null if the root's transform is not a RectTransform.
            this.RectTransform = spineObj.transform as RectTransform;
            // Takes the first SkeletonGraphic on the root or its children; it can be null.
            this.SkeletonGraphic = spineObj.GetComponentInChildren<Spine.Unity.SkeletonGraphic>();
        }

        public void Active(bool active)
        {
            Spine.SetActive(active);
        }

        /// <summary>
        /// FilePath is deliberately left set, because it is still needed for the ReleaseSpine call
        /// after the object is destroyed.
        /// </summary>
        public void Release()
        {
            Name = string.Empty;

            if (this.Spine != null)
            {
                GameObject.Destroy(Spine);
            }

            Spine = null;

            PrefabLoaderAdapt.ReleaseSpine(FilePath, this);
        }
    }

    private string _spinePrefabFolderPath = string.Empty;
    
    private List<SpineGameObject> _spineGameObjectList;
    private string _activeSpineName;
    private string _prevAnimation; // 目前被設置上的動作

    private Transform _containerTransForm;

    /// <summary>
    /// A scratch list reused on each release pass, cleared at the start of every pass.
    /// </summary>
    private List<SpineGameObject> _releaseSpineList;

    public SpineContainer(Transform containerTransForm, string folderPath)
    {
        _spineGameObjectList = new List<SpineGameObject>();

        _containerTransForm = containerTransForm;
        // Walks in reverse; Destroy is deferred to the end of the frame, so childCount does not
        // shrink during the loop.
        for (int i = _containerTransForm.childCount - 1; i >= 0; i--)
        {
            GameObject.Destroy(_containerTransForm.GetChild(i).gameObject);
        }

        ResPrefabLoader spineObjLoader = _containerTransForm.GetComponent<ResPrefabLoader>();
        if (spineObjLoader != null)
        {
            GameObject.Destroy(spineObjLoader);
        }

        _spinePrefabFolderPath = folderPath;
        _releaseSpineList = new List<SpineGameObject>();
    }

    // 隱藏非當前激活的SpineData
    public void SetActiveAndLoadSpinePrefab(string activeTargetName, List<string> loadFileNameList)
    {
        // The active name is set before loading, so instances added by the load are shown or
        // hidden against the new name.
        SetActiveSpine(activeTargetName);
        LoadSpinePrefab(loadFileNameList);
    }

    public void SetActiveSpine(string activeTargetName)
    {
        _activeSpineName = activeTargetName;
        // Cleared so the next SetNowActiveSpineAnimation always applies, even if the name repeats.
        _prevAnimation = string.Empty;
        ActiveSpineGameObject();
    }

    public void LoadSpinePrefab(List<string> loadFileNameList)
    {
        // An empty list returns early without releasing anything; a null list would throw on
        // Count.
        if (loadFileNameList.Count <= 0)
        {
            Debug.Log(LOAD_FILE_NAMES_NO_DATA);
            return;
        }

        ReleaseNotCurrentLoadSpine(loadFileNameList);

        // Duplicates load once: for ["a","b","a"], only "a" and "b" are requested.
        HashSet<string> loadedFiles = new HashSet<string>();
        for (int i = 0; i < loadFileNameList.Count; i++)
        {
            if (!loadedFiles.Contains(loadFileNameList[i]))
            {
                string fileName = loadFileNameList[i];
                PrefabLoaderAdapt.LoadSpinePrefab(SpineFilePath(fileName), this, fileName);
                loadedFiles.Add(fileName);
            }
        }
        loadedFiles.Clear();
    }

    public SpineGameObject GetNowActiveSpineGameObject()
    {
        for (int i = 0; i < _spineGameObjectList.Count; i++)
        {
            if (_spineGameObjectList[i].Name == _activeSpineName)
            {
                return _spineGameObjectList[i];
            }
        }
        return null;
    }

    public void SetNowActiveSpineAnimation(string animationName)
    {
        SpineGameObject activeSpineObj = GetNowActiveSpineGameObject();
        if (activeSpineObj == null)
        {
            return;
        }

        // 重新設置動畫會讓骨架重新播放，有時候會影響美觀，如果已經設定過了就直接返回
        if (_prevAnimation == animationName)
            return;

        try
        {
            // Track 0, looping. On an exception _prevAnimation keeps its old value, so the next
            // call with the same name tries again.
            activeSpineObj.SkeletonGraphic.AnimationState.SetAnimation(0, animationName, true);
            _prevAnimation = animationName;
        }
        catch (Exception)
        {
            Debug.LogError(activeSpineObj.Name + " no contain animation " + animationName + "!!");
        }
    }

    /// <summary>
    /// After this the active name is empty, so newly added instances stay hidden until
    /// SetActiveSpine is called.
    /// </summary>
    public void ReleaseAll()
    {
        for (int i = 0; i < _spineGameObjectList.Count; i++)
        {
            _spineGameObjectList[i].Release();
        }

        _spineGameObjectList.Clear();
        _prevAnimation = string.Empty;
        _activeSpineName = string.Empty;
    }

    public IAssetHolder AddSpineGameObject(string path, string name, GameObject spinePrefab)
    {
        // 因為上面可能會用name來加速取得SpineData，所以不能重複name
        if (_spineGameObjectList.Find(spineObjData => spineObjData.Name.Equals(name)) == null)
        {
            // A duplicate name skips instantiation and returns null, so the caller receives no
            // holder.
            GameObject spineObj = PerformanceSystem.InstantiateObj<GameObject>(spinePrefab, _containerTransForm, false);
            if (spineObj.GetComponent<SpinPerformanceControler>() == null)
            {
                spineObj.AddComponent<SpinPerformanceControler>();
            }

            SpineGameObject spineObjData = new SpineGameObject(path, name, spineObj);
            _spineGameObjectList.Add(spineObjData);

            // The new instance is made visible only if its name matches the active name; every
            // other instance is hidden.
            ActiveSpineGameObject();

            return spineObjData;
        }
        return null;
    }

    private string SpineFilePath(string fileName)
    {
        // No separator is inserted, so folderPath must end with one; "Spine/" and "hero" become
        // "Spine/hero.prefab".
        return _spinePrefabFolderPath + fileName + PREFAB_FILENAME_EXTENSION;
    }

    private void ReleaseNotCurrentLoadSpine(List<string> loadFileNameList)
    {

        _releaseSpineList.Clear();

        {
            int i = 0;
            // Candidates are collected first and removed afterwards, because removing during this
            // scan would shift the indices.
            while (i < _spineGameObjectList.Count)
            {
                // 找是否存在資料
                if (loadFileNameList.Find(fileName => fileName == _spineGameObjectList[i].Name) == null)
                {
                    // 沒有存在則要釋放
                    _releaseSpineList.Add(_spineGameObjectList[i]);
                }
                i++;
            }
        }

        for (int i = 0; i < _releaseSpineList.Count; i++)
        {
            _releaseSpineList[i].Release();

            _spineGameObjectList.Remove(_releaseSpineList[i]);
        }
    }

    private void ActiveSpineGameObject()
    {
        for (int i = 0; i < _spineGameObjectList.Count; i++)
        {
            var spineObj = _spineGameObjectList[i];
            bool isActive = false;
            // Exact, case-sensitive comparison; an empty active name hides every instance with a
            // non-empty name.
            if (spineObj.Name == _activeSpineName)
            {
                isActive = true;
            }
            spineObj.Active(isActive);
        }
    }
}
