/*
 * Keeps a set of chapter prefab instances under one container transform: it loads the requested
 * ones, destroys those no longer requested, and shows only the active chapter. SetAndLoadChapter
 * is the entry point. It stores the callback, activates the matching instances already held, then
 * releases unrequested instances and requests loads for names not yet held. AddChapterGameObject
 * takes a loaded prefab, instantiates it under the container once, and reapplies activation,
 * firing the callback for each active instance.
 */
using IFix;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChapterLoader
{
    private const string LOAD_FILE_NAMES_NO_DATA = "ChapterLoader Error, 沒有提供Load檔案名稱";
    private const string PREFAB_FILENAME_EXTENSION = ".prefab";

    private Transform _containerTransform = null;
    private string _chapterPrefabsFolder = null;
    private string _activeChpaterName = null;
    private bool _isCheckingDrop = false;
    /// <summary>
    /// Instantiated chapter objects owned by this loader; ReleaseAll and the release pass destroy
    /// them.
    /// </summary>
    private List<GameObject> _chapterPrefabs = new List<GameObject>();
    private List<GameObject> _releaseChapters = new List<GameObject>();
    private Action<GameObject> _actionCallback = null;

    public ChapterLoader( Transform containerTransform , string chapterPrefabsFolder )
    {
        _containerTransform = containerTransform;
        _chapterPrefabsFolder = chapterPrefabsFolder;
        _activeChpaterName = string.Empty;
        _isCheckingDrop = false;
        _chapterPrefabs = new List<GameObject>();
        _releaseChapters = new List<GameObject>();

        // Clears whatever the container already holds so that it contains only instances this
        // loader creates.
        for ( int index = _containerTransform.childCount - 1 ; index >= 0 ; index-- )
        {
            GameObject.Destroy( _containerTransform.GetChild( index ).gameObject );
        }
    }

    private void LoadChapterPrefabs( List<string> loadChapterPrefabNames )
    {
        // An empty list logs and returns before the release pass, so the current instances stay.
        if ( loadChapterPrefabNames.Count <= 0 )
        {
            CommonUtility.Debug.Log( LOAD_FILE_NAMES_NO_DATA );
            return;
        }

        // Releasing runs before loading, so instances not named in this request are destroyed
        // first.
        ReleaseNotCurrentLoadChapter( loadChapterPrefabNames );

        // Holds the names already requested in this pass, so a list like [A, A] requests A only
        // once.
        List<string> LoadingName = new List<string>();
        for ( int i = 0 ; i < loadChapterPrefabNames.Count ; i++ )
        {
            if ( LoadingName.Contains( loadChapterPrefabNames[ i ] ) == false )
            {
                GameObject chapterPrefab = _chapterPrefabs.Find( chapterPrefab1 => chapterPrefab1.name == loadChapterPrefabNames[ i ] );
                if ( chapterPrefab == null )
                {
                    string fileName = loadChapterPrefabNames[ i ];
                    LoadingName.Add( fileName );
                    PrefabLoaderAdapt.LoadChapterPrefab( ChapterFilePath( fileName ) , this , fileName );
                }
            }
        }

        LoadingName.Clear();
    }

    private string ChapterFilePath( string fileName )
    {
        return _chapterPrefabsFolder + fileName + PREFAB_FILENAME_EXTENSION;
    }

    /// <summary>
    /// Unwanted instances are collected first and removed afterwards, so _chapterPrefabs is not
    /// changed while the loop walks it.
    /// </summary>
    private void ReleaseNotCurrentLoadChapter( List<string> loadChapterPrefabNames )
    {
        _releaseChapters.Clear();
        { //釋放不需要的場景物件
            for ( int i = 0 ; i < _chapterPrefabs.Count ; i++ )
            {
                if ( loadChapterPrefabNames.Find( fileName => fileName == _chapterPrefabs[ i ].name ) == null )
                {
                    _releaseChapters.Add( _chapterPrefabs[ i ] );
                }
            }
        }

        for ( int i = 0 ; i < _releaseChapters.Count ; i++ )
        {
            _chapterPrefabs.Remove( _releaseChapters[ i ] );
            GameObject.Destroy( _releaseChapters[ i ] );
        }
    }

    public void ReleaseAll()
    {
        for ( int i = 0 ; i < _chapterPrefabs.Count ; i++ )
        {
            GameObject.Destroy( _chapterPrefabs[ i ] );
        }

        _chapterPrefabs.Clear();
        // After this the active name is empty, and Contains("") is true, so every instance added
        // later is activated.
        _activeChpaterName = string.Empty;
    }

    public void SetAndLoadChapter( string activeTargetName , Action<GameObject> callback , bool isCheckingDrop , List<string> loadChapterPrefabNames )
    {
        // The callback is stored before activation so that the pass below already uses the new
        // one.
        _actionCallback = callback;
        SetActiveChapter( activeTargetName , isCheckingDrop );
        LoadChapterPrefabs( loadChapterPrefabNames );
    }

    private void SetActiveChapter( string activeTargetName , bool isCheckingDrop )
    {
        _activeChpaterName = activeTargetName;
        _isCheckingDrop = isCheckingDrop;
        ActiveChapterPrefab();
    }

    private void ActiveChapterPrefab()
    {
        for ( int i = 0 ; i < _chapterPrefabs.Count ; i++ )
        {
            // Matching uses Contains, so "Chapter1" also activates "Chapter10" and fires the
            // callback for it.
            bool IsActive = _chapterPrefabs[ i ].name.Contains( _activeChpaterName );
            _chapterPrefabs[ i ].SetActive( IsActive );
            if ( IsActive && _actionCallback != null )
            {
                _actionCallback( _chapterPrefabs[ i ] );
            }
        }
    }

    public void AddChapterGameObject( string name , GameObject chapterPrefabObject )
    {
        // This skips a name already held by an instance (named with the "(Clone)" that
        // instantiating adds), so each chapter is instantiated only once.
        if ( _chapterPrefabs.Find( chapterPrefab => chapterPrefab.name == name + "(Clone)" ) == null )
        {
            GameObject chaperPrefab = PerformanceSystem.InstantiateObj<GameObject>( chapterPrefabObject , _containerTransform , false );
            _chapterPrefabs.Add( chaperPrefab );
            // Activation is reapplied to every instance, so the callback fires again for chapters
            // that were already active, not only for the new one.
            ActiveChapterPrefab();
        }
    }
}
