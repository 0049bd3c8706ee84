/*
 * Lazy wrapper that loads a HUD component prefab by path through WorldHUDManager, instantiates it
 * once under its own transform, then runs the requested action on that instance. CallInstanceFunc
 * runs the action at once if an instance exists; otherwise it requests a load whose callback
 * instantiates the prefab and then invokes the action.
 */
using BRASANO.Game;
using BRASANO.Game.Map;
using System;
using UnityEngine;

public class HUDComponentTemplate<T> : HUDComponentTemplateBase where T : HUDComponentBase
{
    #region FIELD_SECTION

    protected T _instance;

    #endregion


    #region VIRTUAL_PROPERTY

    protected override string path => HUDComponentUtitliy.GetHUDComponentPath(typeof(T).Name);

    #endregion

    #region PRIVATE_FUNCTION

    protected void Awake()
    {
        OnAwake();
    }
    protected virtual void OnAwake()
    {
        selfTransform = transform;
    }

    protected void CallInstanceFunc(Action callback = null)
    {
        if (_instance != null)
        {
            callback?.Invoke();
            return;
        }

        LoadInstance(callback);
    }

    private void LoadInstance(Action callback = null)
    {
        WorldHUDManager.LoadHUDComponentInstance(path, component => HandleInstanceLoaded(component as T, callback));
    }

    private void HandleInstanceLoaded(T Instance, Action callback)
    {
        if (Instance == null) return;
        // A second load that finishes after the first has already instantiated reuses the existing
        // instance instead of making a duplicate.
        if (_instance != null)
        {
            callback?.Invoke();
            return;
        }

        // selfTransform is set only in OnAwake, so a load completing without it creates nothing
        // and drops the callback.
        if (selfTransform == null) return;

        var instance = Instantiate(Instance);
        _instance = instance;
        _instance.transform.SetParent(selfTransform, false);
        callback?.Invoke();
    }

    #endregion

    #region PUBLIC_FUNCTION

    public void ChangeActive(bool isActive)
    {
        CallInstanceFunc(() => _instance.ChangeActive(isActive));
    }

    #endregion
}
