/*
 * Owns one module per ModuleType value, all created by ModuleFactory in the constructor. Each
 * module is kept in a dictionary for lookup and in a list whose order drives updates and
 * first-sync notifications. Creation and attachment are separate steps, so callers attach modules
 * after construction through AttachAllModule or AttachModule. DetachModule removes a module from
 * both collections, so later lookups for it return null.
 */
using Game;
using Game.Module;
using System;
using System.Collections.Generic;

public class ModuleManager
{
    readonly Dictionary<ModuleType, IModuleBase> _moduleDict = new Dictionary<ModuleType, IModuleBase>();
    /// <summary>
    /// Keeps creation order, which is the enum's declaration order; DoUpdate, ModuleFirstSyncDone
    /// and the busy checks all walk it.
    /// </summary>
    List<IModuleBase> _moduleList = new List<IModuleBase>();

    private NetSystem _netInstance;

    public ModuleManager(NetSystem net)
    {
        _netInstance = net;
        InitModule();
    }

  

    public void Release()
    {
        foreach (var module in _moduleDict.Values)
        {
            module.Detach();
        }
        _moduleDict.Clear();
    }

    private void InitModule()
    {
        foreach (ModuleType type in Enum.GetValues(typeof(ModuleType)))
        {
            var module = ModuleFactory.CreateModule(this, type, _netInstance);
            CommonUtility.Debug.Log($"Attach Module:{module.GetModuleType()}");
            _moduleDict.Add(type, module);
            _moduleList.Add(module);
        }
    }

    public void AttachAllModule()
    {
        foreach (ModuleType type in Enum.GetValues(typeof(ModuleType)))
        {
            AttachModule(type);
        }
    }

    public void AttachModule(ModuleType type)
    {
        var module = GetModule(type);
        if (module == null)
        {
            CommonUtility.Debug.LogError($"Init Need Create Module:{type.ToString()}",CommonUtility.LogTag.System);
            return;
        }
        module.Attach();
    }

    public void DetachModule(ModuleType type)
    {
        var module = GetModule(type);
        if (module == null)
        {
            return;
        }
        CommonUtility.Debug.Log($"Detach Module:{module.GetModuleType()}" );
        module.Detach();

        _moduleDict.Remove(type);
        _moduleList.Remove(module);
    }


    public IModuleBase GetModule(ModuleType type)
    {
        if (_moduleDict.TryGetValue(type, out var module))
            return module;
        return null;
    }

    public void UnBindModuleObserver(IModuleNotifyObserver observer)
    {
        foreach (var module in _moduleDict.Values)
        {
            module.UnRegisterObserver(observer);
        }
    }

    /// <summary>
    /// Returns the first module, in dictionary enumeration order, that is a T, or null if none is.
    /// </summary>
    public T GetModule<T>() where T : IModuleBase
    {
        foreach (var module in _moduleDict.Values)
        {
            var m = module as T;
            if (m != null)
            {
                return m;
            }
        }

        return default;
    }

    public IEntityQueryOperationExtension GetEntityQueryModuleByScene()
    {
        // The zone scene is checked before the battlefield, so if both flags were set the zone
        // module would answer. Outside both scenes, the entity manager module answers.
        if (_netInstance.IsNowInZoneScene)
        {
            return GetModule<BattleZoneModule>();
        }

        if (_netInstance.IsNowInBattlefieldScene)
        {
            return GetModule<BattlefieldZoneModule>();
        }

        return GetModule<EntityManagerModule>();
    }

    public void ClearData()
    {
        EntityManagerModule entityManagerModule = GetModule<EntityManagerModule>();
        if (entityManagerModule != null)
        {
            entityManagerModule.ClearData();
        }
    }

    public void DoUpdate()
    {
        for (int i=0; i < _moduleList.Count; i++)
        {
            _moduleList[i].Update();
        }
    }

    public void ModuleFirstSyncDone(IModuleBase targetModule)
    {
        // Only network modules placed before targetModule are notified, and the loop stops on
        // reaching it. If targetModule is not in the list, every network module is notified.
        for (int i=0;i < _moduleList.Count; i++)
        {
            if (_moduleList[i] == targetModule)
                break;

            var module = _moduleList[i] as NetworkModule.NetworkModuleBase;
            if (module != null)
            {
                module.ModuleFirstSyncDone(targetModule.GetModuleType());
            }
        }
    }

    public bool ModuleBusy()
    {
        for (int i = 0; i < _moduleList.Count; i++)
        {
            if (_moduleList[i].ModuleBusy())
                return true;
        }

        return false;
    }

    /// <summary>
    /// Returns true when another module with a positive DataOpCode below the target's is busy. For
    /// example, a target with opcode 5 waits on a busy module with 3, but not on one with 0 or 7.
    /// </summary>
    public bool NeedWaitModuleFirstSyncDone(IModuleBase targetModule)
    {
        for (int i = 0; i < _moduleList.Count; i++)
        {
            var targetOpCode = targetModule.DataOpCode;
            var module = _moduleList[i];
            var opcode = module.DataOpCode;

            if (targetModule != module && opcode > 0 && opcode < targetOpCode)
            {
                if (module.ModuleBusy())
                    return true;
            }
        }

        return false;
    }

}
