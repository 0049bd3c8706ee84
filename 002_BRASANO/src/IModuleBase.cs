using System.Collections.Generic;

/// <summary>
/// Base for game-data modules. Observers are held by reference until they unregister or Detach
/// clears them.
/// </summary>
public abstract class IModuleBase
{
    /// <summary>
    /// This struct holds a list, so copies share one WaitNotifyList, and adding through a copy also
    /// changes the stored entry.
    /// </summary>
    public struct QueueModuleNotify
    {
        public int Ev;

        public List<IModuleNotifyData> WaitNotifyList;

        public QueueModuleNotify(int ev, IModuleNotifyData data)
        {
            Ev = ev;
            WaitNotifyList = new List<IModuleNotifyData>();
            WaitNotifyList.Add(data);
        }

        /// <summary>
        /// Duplicates are matched by reference, so the same data object is queued at most once per
        /// event.
        /// </summary>
        public void AddNotifyData(IModuleNotifyData notifyData)
        {
            for (int i = 0; i < WaitNotifyList.Count; i++)
            {
                if (WaitNotifyList[i] == notifyData) return;
            }
            WaitNotifyList.Add(notifyData);
        }
    }

    protected ModuleManager _moduleManager;

    private bool _attached;

    protected List<QueueModuleNotify> _moduleNotifyList = new List<QueueModuleNotify>();

    protected List<IModuleNotifyObserver> _observerList = new List<IModuleNotifyObserver>();

    public ushort DataOpCode { get; protected set; }

    public IModuleBase(ModuleManager moduleManager)
    {
        _moduleManager = moduleManager;
    }

    /// <summary>
    /// _attached is set only after OnAttach returns, so if OnAttach throws, the next Attach calls
    /// it again.
    /// </summary>
    public void Attach()
    {
        if (_attached) return;
        OnAttach();
        _attached = true;
    }

    /// <summary>
    /// There is no attached check, so OnDetach runs on every call. Observers must register again
    /// after a later Attach.
    /// </summary>
    public void Detach()
    {
        OnDetach();
        _observerList.Clear();
        _attached = false;
    }

    public bool RegisterObserver(IModuleNotifyObserver observer)
    {
        if (_observerList.IndexOf(observer) >= 0) return false;
        _observerList.Add(observer);
        return true;
    }

    public void UnRegisterObserver(IModuleNotifyObserver observer)
    {
        int index = _observerList.IndexOf(observer);
        if (index < 0) return;
        _observerList.RemoveAt(index);
    }

    /// <summary>
    /// Observers whose NotifyEnable returns false miss this event, and nothing is queued for them.
    /// </summary>
    protected void Notify(int ev, IModuleNotifyData data = null)
    {
        for (int i = 0; i < _observerList.Count; i++)
        {
            if (_observerList[i].NotifyEnable())
                _observerList[i].ModuleNotify(ev, data);
        }
    }

    private void DoNotify()
    {
        if (_moduleNotifyList.Count <= 0)
            return;

        for (int i = 0; i < _moduleNotifyList.Count; i++)
        {
            QueueModuleNotify queueModuleNotify = _moduleNotifyList[i];
            int ev = queueModuleNotify.Ev;
            for (int j = 0; j < queueModuleNotify.WaitNotifyList.Count; j++)
            {
                IModuleNotifyData data = queueModuleNotify.WaitNotifyList[j];
                for (int k = 0; k < _observerList.Count; k++)
                {
                    _observerList[k].ModuleNotify(ev, data);
                }
            }
        }
        _moduleNotifyList.Clear();
    }

    protected void NotifyRefreshData(IModuleNotifyData data)
    {
        Notify(10000, data);
    }

    protected void NotifyAddData(IModuleNotifyData data)
    {
        Notify(10001, data);
    }

    protected void NotifyDeleteData(IModuleNotifyData data)
    {
        Notify(10002, data);
    }

    public T GetModule<T>() where T : IModuleBase
    {
        return _moduleManager.GetModule<T>();
    }

    public abstract string GetModuleType();

    protected abstract void OnAttach();

    protected abstract void OnDetach();

    protected abstract void DoUpdate();

    public abstract bool ModuleBusy();

    public void Update()
    {
        DoUpdate();
    }
}
