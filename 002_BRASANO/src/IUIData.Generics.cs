/*
 * Base class for observable UI data. Each subject keeps its own observer list, and a static map
 * records, for each observer, every subject it was added to, so one observer can be detached from
 * all its subjects at once. NotifyAll marks the subject dirty and queues it with
 * PerformanceSystem. A later NotifyAllDirect clears the flag and calls Notify on each observer.
 * The finalizer removes every observer, so the subject's entries also leave the shared map.
 */
using System.Collections.Generic;

public abstract class IUIData
{
    /// <summary>
    /// True from NotifyAll until NotifyAllDirect runs, so a subject is queued at most once between
    /// flushes.
    /// </summary>
    public bool Dirty { get; private set; }
    private readonly List<IUIDataObserver> m_ObserverList = new List<IUIDataObserver>();

    ~IUIData()
    {
        RemoveAllObserver();
    }

    /// <summary>
    /// Shared by all subjects and kept in step with each m_ObserverList. An observer's entry is
    /// removed once its subject list becomes empty.
    /// </summary>
    private static Dictionary<IUIDataObserver, List<IUIData>> ms_GlobalObserverMapping = new Dictionary<IUIDataObserver, List<IUIData>>();

    internal static void RemoveGlobalSubjectRef(IUIDataObserver observer)
    {
        // Detaches the observer from every subject. RemoveObserver edits the mapping entry, so a copy
        // is walked, and the later Remove call still drops the mapping entry.
        if (ms_GlobalObserverMapping.ContainsKey(observer))
        {
            List<IUIData> subjectList = new List<IUIData>(ms_GlobalObserverMapping[observer]);
            for (int index = 0; index < subjectList.Count; ++index)
            {
                if(subjectList[index] != null)
                    subjectList[index].RemoveObserver(observer);
            }
            ms_GlobalObserverMapping.Remove(observer);
        }
    }

    public void AddObserver(IUIDataObserver observer)
    {
        // Duplicate adds are ignored, so each subject appears at most once in an observer's
        // mapping list.
        if (m_ObserverList.Contains(observer))
            return;

        m_ObserverList.Add(observer);
        if(!ms_GlobalObserverMapping.ContainsKey(observer))
            ms_GlobalObserverMapping.Add(observer, new List<IUIData>());
        ms_GlobalObserverMapping[observer].Add(this);
    }

    public void RemoveObserver(IUIDataObserver observer)
    {
        if (m_ObserverList.Remove(observer))
        {
            // Removing an observer from one subject drops only this subject from its mapping entry.
            List<IUIData> subjectList;
            if (ms_GlobalObserverMapping.TryGetValue(observer, out subjectList))
            {
                subjectList.Remove(this);
                if (subjectList.Count == 0)
                    ms_GlobalObserverMapping.Remove(observer);
            }
        }
    }

    public void RemoveAllObserver()
    {
        // RemoveObserver always succeeds for the element at index 0 and shrinks the list, so the
        // loop ends.
        while (m_ObserverList.Count > 0)
        {
            RemoveObserver(m_ObserverList[0]);
        }
    }

    public void NotifyAll()
    {
        // Repeated calls before the flush collapse into one queued refresh.
        if (Dirty) return;
        Dirty = true;

        //排程：由 m_ObserverList 一個一個刷新
        PerformanceSystem.AddUIData(this);
    }

    public void NotifyAllDirect()
    {
        // Cleared before observers run, so an observer that calls NotifyAll inside Notify queues
        // the subject again.
        Dirty = false;

        for (int i = 0; i < m_ObserverList.Count; i++)
            if (m_ObserverList[i] != null)
                m_ObserverList[i].Notify(this);
    }
}
