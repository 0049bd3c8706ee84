/*
 * Receives module notifications by int event id with optional data, and reports whether
 * notifications are enabled.
 */
using UnityEngine;


public interface IModuleNotifyObserver
{
    void ModuleNotify(int ev, IModuleNotifyData data = null);
    bool NotifyEnable();
}
