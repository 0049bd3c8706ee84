using System.Collections.Generic;

/// <summary>
/// Base of every game-data module that ModuleManager holds (the built-in ones through
/// NetworkModule.NetworkModuleBase, the script ones through its adapter). It keeps the manager,
/// the data opcode the module syncs, and the observers that its Notify calls reach.
/// </summary>
public abstract class IModuleBase
{
    protected ModuleManager _moduleManager;

    private readonly List<IModuleNotifyObserver> _observers = new List<IModuleNotifyObserver>();

    protected IModuleBase(ModuleManager module)
    {
        _moduleManager = module;
    }

    /// <summary>
    /// The module-data opcode this module registered; 0 while it has none.
    /// </summary>
    public ushort DataOpCode { get; protected set; }

    public bool IsAttached { get; private set; }

    public abstract string GetModuleType();

    public virtual bool ModuleBusy()
    {
        return false;
    }

    public void Attach()
    {
        if (IsAttached)
            return;
        IsAttached = true;
        OnAttach();
    }

    public void Detach()
    {
        if (!IsAttached)
            return;
        IsAttached = false;
        OnDetach();
    }

    public void Update()
    {
        if (IsAttached)
            DoUpdate();
    }

    public void RegisterObserver(IModuleNotifyObserver observer)
    {
        if (observer != null && !_observers.Contains(observer))
            _observers.Add(observer);
    }

    public void UnRegisterObserver(IModuleNotifyObserver observer)
    {
        _observers.Remove(observer);
    }

    /// <summary>
    /// Another module of the same manager, found by its type.
    /// </summary>
    protected T GetModule<T>() where T : IModuleBase
    {
        return _moduleManager.GetModule<T>();
    }

    protected virtual void OnAttach() { }

    protected virtual void OnDetach() { }

    protected virtual void DoUpdate() { }

    /// <summary>
    /// Tells every observer that accepts notices now; the list is copied first, so an observer
    /// may unregister itself while being told.
    /// </summary>
    protected void Notify(int ev, IModuleNotifyData data)
    {
        foreach (IModuleNotifyObserver observer in _observers.ToArray())
        {
            if (observer.NotifyEnable())
                observer.ModuleNotify(ev, data);
        }
    }
}
