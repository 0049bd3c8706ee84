/*
 * Collects local notifications in memory, keyed by a notify id and a sub id, and hands them to
 * MarsSystem only when the application pauses or quits. The static SetNotify, RemoveNotify and
 * SetNotifyActive work on the single instance set in DoSystemInit, and they return early before it
 * exists. On pause, RegistAllNotfiy schedules every entry whose id is switched on, plus a
 * SkyGarden notice one day ahead. On resume, all scheduled notifications are cancelled and
 * _isRegist is cleared, so the next pause schedules again. Entries that RemoveNotify takes out are
 * kept in a pool for SetNotify to reuse.
 */
using System;
using System.Collections.Generic;
using Main.Game.Common;
using UnityEngine;

/// <summary>
/// 本地通知功能
/// </summary>
public class NotificationSystem : ISubClientSystem
{
    /// <summary>
    /// DoSystemInit assigns this, so the static methods act on the most recently initialized
    /// instance.
    /// </summary>
    private static NotificationSystem _instance;

    /// <summary>
    /// 本地通知資訊.
    /// </summary>
    private class NotificationData
    {
        /// <summary>
        /// Tells apart several notifications that share one notify id. GetRealNotifyId combines the
        /// two into the id passed to MarsSystem.
        /// </summary>
        public int NotifyAddId;
        public DateTime DisplayTime;
    }

    /// <summary>
    /// 所有資料
    /// </summary>
    private Dictionary<int, List<NotificationData>> _notifications;



    /// <summary>
    /// 是否開啟
    /// </summary>
    private Dictionary<int, bool> _notificationsOpen;

    /// <summary>
    /// 存在本地的檔案
    /// </summary>
    private Dictionary<int, string> _notificationPlayerPrefsPath;

    /// <summary>
    /// 緩存池
    /// </summary>
    private Queue<NotificationData> _notificationsPool;

    /// <summary>
    /// Titles already used in the current scheduling pass. RegistAllNotfiy clears it first, so
    /// duplicate checks apply only within one pass.
    /// </summary>
    private HashSet<string> _titleCheck;
    /// <summary>
    /// True from scheduling on pause until cancelling on resume, so repeated pause or resume events
    /// neither schedule twice nor cancel twice.
    /// </summary>
    private bool _isRegist;

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }
    #region 初始化

    protected override void DoSystemInit(object initData)
    {
        _instance = this;
        _notifications = new Dictionary<int, List<NotificationData>>();
        _notificationsOpen = new Dictionary<int, bool>();
        _notificationPlayerPrefsPath = new Dictionary<int, string>();
        _notificationsPool = new Queue<NotificationData>();
        _titleCheck = new HashSet<string>();
    }
    #endregion

    #region UnityEvent

    void OnApplicationPause(bool pause)
    {
        // When notifications are disabled, nothing is scheduled or cancelled and _isRegist keeps
        // its value.
        if (!MarsSystem.IsNotificationEnable())
            return;
        if (pause && !_isRegist)
        {
            _isRegist = true;
            RegistAllNotfiy();
        }
        else if (!pause && _isRegist)
        {
            _isRegist = false;
            MarsSystem.CancelAllNotification();
        }
    }

    private void OnApplicationQuit()
    {
        // 登入時間觸發通知
        NotificationSystem.SetNotify(CommonDefine.NotifyId.AfkLogin, TimeUtility.ServerUtcNow.AddDays(1), 0);

        if (!MarsSystem.IsNotificationEnable())
            return;
        // If a pause already scheduled everything, quitting does not schedule again, so the
        // AfkLogin entry stored just above is not handed to MarsSystem in that case.
        if (!_isRegist)
        {
            RegistAllNotfiy();
        }
    }
    #endregion

    #region function

    /// <summary>
    /// 設定通知列表 是否開啟
    /// </summary>
    /// <param name="notifyIde"></param>
    /// <param name="isActive"></param>
    public static void SetNotifyActive(CommonDefine.NotifyId notifyIde, bool isActive)
    {
        SetNotifyActive((int)notifyIde, isActive);
    }
    /// <summary>
    /// 設定通知
    /// </summary>
    /// <param name="notifyId"></param>
    /// <param name="displayTime"></param>
    public static void SetNotify(CommonDefine.NotifyId notifyId, DateTime displayTime, int notifyAddId = 0)
    {
        SetNotify((int)notifyId, displayTime, notifyAddId);
    }

    /// <summary>
    /// 刪除通知
    /// </summary>
    /// <param name="notifyId"></param>
    public static void RemoveNotify(CommonDefine.NotifyId notifyId, int notifyAddId = 0)
    {
        RemoveNotify((int)notifyId, notifyAddId);
    }

    private void InnerAddNotify(DateTime displayTime, int notifyId, int notifyAddId)
    {
        var textTable = FormSystem.Table.SettingNoticeTable.GetData(notifyId);
        // Ids without a SettingNoticeTable row are skipped silently here. SetNotify already
        // refuses to store them and logs an error.
        if (textTable == null)
        {
            return;
        }

        int realNotifyId = GetRealNotifyId(notifyId,notifyAddId);
        string title = FormSystem.GetString(textTable.Name);
        string content = FormSystem.GetString(textTable.Notice);
        // Keeps titles unique within one pass by prefixing spaces: a second use becomes " title",
        // a third "  title". After ten spaces the loop stops and uses the title as it stands.
        for (int i = 0; i < 10 && !_titleCheck.Add(title); ++i)
        {
            title = " " + title;
        }
        
        MarsSystem.LocalNotification(displayTime, realNotifyId, title, content);

        CommonUtility.Debug.Log($"add {title} {content} at time: {displayTime}", global::CommonUtility.LogTag.System);
    }
    #endregion

    #region private function
    /// <summary>
    /// 開啟或關閉
    /// </summary>
    /// <param name="notifyIde"></param>
    /// <param name="isActive"></param>
    public static void SetNotifyActive(int notifyIde, bool isActive)
    {
        if (_instance == null)
        {
            return;
        }

        var notifyId = notifyIde;
        if (_instance._notificationsOpen.TryGetValue(notifyId, out var oldActive))
        {
            if (isActive == oldActive)
            {
                return;
            }
        }

        // Only stores the flag. Nothing is scheduled or cancelled until the next RegistAllNotfiy
        // pass reads it.
        _instance._notificationsOpen[notifyId] = isActive;
    }

    /// <summary>
    /// 設定通知 會覆蓋通知部份
    /// </summary>
    /// <param name="notifyId"></param>
    /// <param name="displayTime"></param>
    public static void SetNotify(int notifyId, DateTime displayTime, int notifyAddId = 0)
    {
        if (_instance == null)
        {
            return;
        }
        // Checking the table first means only ids with notice text are ever stored.
        if(FormSystem.Table.SettingNoticeTable.GetData(notifyId) == null)
        {
            CommonUtility.Debug.LogError($"通知編號:{notifyId} 找不到表格資料",global::CommonUtility.LogTag.System);
            return;
        }

        var id = notifyId;
        if (!_instance._notifications.TryGetValue(id, out var list))
        {
            list = new List<NotificationData>();
            _instance._notifications[id] = list;
        }

        // An entry with the same sub id is updated in place rather than added again, and a call
        // with the same time changes nothing.
        var data = list.Find(data => data.NotifyAddId == notifyAddId);
        if (data != null && data.DisplayTime == displayTime)
        {
            return;
        }

        if (data == null)
        {
            if (_instance._notificationsPool.Count > 0)
            {
                // Reuses an entry that RemoveNotify returned. Its old time is overwritten below.
                data = _instance._notificationsPool.Dequeue();
            }
            else
            {
                data = new NotificationData();
            }
            data.NotifyAddId = notifyAddId;
            list.Add(data);
        }
        data.DisplayTime = displayTime;
    }

    /// <summary>
    /// 刪除通知
    /// </summary>
    /// <param name="notifyId"></param>
    public static void RemoveNotify(int notifyId, int notifyAddId = 0)
    {
        if (_instance == null)
        {
            return;
        }

        var id = notifyId;
        if (!_instance._notifications.TryGetValue(id, out var list))
        {
            return;
        }

        // SetNotify keeps sub ids unique within a list, so at most one entry matches. It goes back
        // to the pool, and the list stays in the dictionary even when it becomes empty.
        for (int i = list.Count - 1; i >= 0; --i)
        {
            if (list[i].NotifyAddId == notifyAddId)
            {
                _instance._notificationsPool.Enqueue(list[i]);
                list.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// 取得某個通知是否有開啟
    /// </summary>
    /// <param name="notifyId"></param>
    /// <returns></returns>
    private bool GetNotifyActive(CommonDefine.NotifyId notifyId)
    {
        return GetNotifyActive((int)notifyId);
    }
    /// <summary>
    /// 某個通知是否有開啟
    /// </summary>
    /// <param name="notifyId"></param>
    /// <returns></returns>
    private bool GetNotifyActive(int notifyId)
    {
        if (_instance == null)
        {
            return false;
        }

        var id = notifyId;
        // An id whose flag was never set reads as off, which matches how RegistAllNotfiy treats
        // it.
        if (!_instance._notificationsOpen.TryGetValue(id, out var open))
        {
            return false;
        }
        return open;
    }
    /// <summary>
    /// 存在本地的檔案路徑.
    /// </summary>
    /// <param name="notifyRealId"></param>
    /// <returns></returns>
    private string GetPlayerPrefNotifyPath(int notifyRealId)
    {
        if (_notificationPlayerPrefsPath.TryGetValue(notifyRealId, out var path))
        {
            return path;
        }

        // The key text is built once per real id and cached. For example, real id 3002 gives
        // "Notification3002".
        path = $"Notification{notifyRealId}";
        _notificationPlayerPrefsPath[notifyRealId] = path;
        return path;
    }

    private int GetRealNotifyId(int notifyId, int notifyAddId)
    {
        // For example, notify id 3 with sub id 2 gives 3002. Each pair gets a distinct result only
        // while sub ids stay between 0 and 999.
        return notifyId * 1000 + notifyAddId;
    }

    private void RegistAllNotfiy()
    {
        _titleCheck.Clear();

        foreach (var kv in _notifications)
        {
            var notifyId = kv.Key;
            var infos = kv.Value;
            // Ids with no flag, or with the flag off, are skipped even when they have stored
            // entries.
            if (_notificationsOpen.TryGetValue(notifyId, out var open))
            {
                if (open)
                {
                    foreach (var info in infos)
                    {
                        _instance.InnerAddNotify(info.DisplayTime, notifyId, info.NotifyAddId);
                    }
                }
            }
        }
        
        // The SkyGarden notice is scheduled one day after the current server time on every pass,
        // whatever its flag or stored entries. It still needs a table row to appear.
        InnerAddNotify(TimeUtility.ServerUtcNow.AddDays(1), (int)CommonDefine.NotifyId.SkyGarden, 0);
    }


    #endregion
}
