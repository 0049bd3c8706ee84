/*
 * Acts as the client's networking front: a Unity component that owns a static NetSystemImp for
 * connections and packet traffic, a ModuleManager for the network modules, and an adapter over a
 * hotfix-side query object. Static methods forward to these shared instances, so InitNetSystem
 * must run after this component's DoSystemInit and before any connect or send. Each frame, Update
 * pumps the connection layer, releases frame-delayed commands, ticks the modules, handles
 * reconnect failures after a short delay, and shows or hides a short loading window while modules
 * are busy. Requests are built as protobuf messages for the map or chat server, and scene-aware
 * dispatchers pick the world-map, zone or battlefield form; many requests are instead forwarded by
 * name into hotfix script code.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using AwaitExtensions;
using CommonUtility;
using Game;
using Game.Data;
using Game.MapServer.Block;
using Game.Module;
using Game.Protobuf;
using Game.Protobuf.Types;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Main;
using static Main.Game.Common.CommonDefine;
using Main.Game.Shared.OpCode;
using NetworkModule;
using UnityEngine;
using Telveza.BaseServer.Net;
using Packet = Telveza.BaseServer.Net.Packet;

#endregion


/// <summary>
/// Connection layer, module manager and adapter are static, while queues and booked events live on
/// the component; static code reaches the component through _selfInstance, which DoSystemInit sets.
/// </summary>
public class NetSystem : ISubClientSystem, IAssetHolder
{
    #region 屬性
    private const string COLLECTOR_NAME         = "NetSystemAsset";
    private Stopwatch    _delayBlockTimer       = Stopwatch.StartNew();
    /// <summary>
    /// Commands waiting out their frame delay. Send(NetCommand, delay) fills this list and
    /// UpdateNetCommand drains it.
    /// </summary>
    private List<NetInterface.NetCommandQueueData> _commandQueue = new();

    /// <summary>
    /// Events booked through BookNetEvent, kept so OnDestroy can unbook each one. BookNetEvent
    /// keeps event names unique within this list.
    /// </summary>
    private         List<NetInterface.NetEvent>            _netEventList        = new();
    /// <summary>
    /// Scratch list reused every frame to collect ready commands, because removing from
    /// _commandQueue while enumerating it would throw.
    /// </summary>
    private         List<NetInterface.NetCommandQueueData> _tempCommand         = new();
    private static  NetSystemImp                           _instance;
    private static  NetSystem                              _selfInstance;
    private static  ModuleManager                          _moduleManager;
    private static  ModuleQueryAdapter                     _moduleQueryAdapter;
    private         bool                                   _isReady            = false;
    private         bool                                   _moduleLoadingOpen  = false;
    /// <summary>
    /// Server types whose reconnect failed since the last check. Because this is a set, repeated
    /// failures of one type before the check are handled once.
    /// </summary>
    private static  HashSet<ServerConnectorType>           _reconnectFailedTypes = new();
    /// <summary>
    /// Realtime moment, in seconds since startup, before which CheckReconnectFailed does nothing.
    /// Each reported failure moves it to 2 seconds past the moment of that report.
    /// </summary>
    private static  double                                 _lastCheckReconnectTime = 0;
    /// <summary>
    /// Flag from the most recent map server failure report. GetReconnectMsg uses it to choose which
    /// message the retry window shows.
    /// </summary>
    private static  bool                                   _hasConnectedEver = false;
    
    /// <summary>
    /// Hotfix type name that InvokeILModuleQueryMethod calls into for the forwarded commands.
    /// </summary>
    const string ILNetSystemType = "ILNetSystem";

    /// <summary>
    /// When InitNetSystem has not created the implementation yet, the getter logs an error but
    /// still returns null. Only the two Packet overloads use ?. on the result, so they are the only
    /// callers that quietly do nothing in that state.
    /// </summary>
    private static NetSystemImp Instance
    {
        get
        {
            if (_instance == null)
            {
                CommonUtility.Debug.LogError("發送封包必須要在InitNetSystem之後執行", LogTag.Network);
            }

            return _instance;
        }
    }

    /// <summary>
    /// Reads through _selfInstance, so DoSystemInit must have run. The flag becomes true inside
    /// InitNetSystem, just before the implementation's Init call.
    /// </summary>
    public static bool Ready => _selfInstance._isReady;
    /// <summary>
    /// Last type and level passed to C2M_SearchEntity. Only the world-map search updates these, and
    /// only after its send returns without throwing.
    /// </summary>
    public static MapSearchType SearchEntityType { get; private set; }
    public static int SearchEntityLevel { get; private set; }
    #endregion 屬性

    #region 生命週期

    /// <summary>
    /// Makes this component the one that static calls reach. Readiness stays false until
    /// InitNetSystem completes its setup.
    /// </summary>
    protected override void DoSystemInit(object initData)
    {
        _selfInstance = this;
        _isReady      = false;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    /// <summary>
    /// Clears the static manager and adapter first so later static calls stop reaching them. Then
    /// every booked event is unbooked, and the connection layer is released through the static
    /// Release.
    /// </summary>
    void OnDestroy()
    {
        _moduleQueryAdapter = null;
        _moduleManager      = null;
        _isReady            = false;
        foreach (var netEvent in _netEventList)
        {
            netEvent.UnBookEvent();
        }

        _netEventList.Clear();
        Release();
    }

    /// <summary>
    /// Order matters here. The connection layer runs first, so received packets are processed
    /// before delayed commands go out in the same frame. Modules update after that, followed by the
    /// reconnect check. Nothing past the command queue runs until InitNetSystem has created the
    /// module manager.
    /// </summary>
    void Update()
    {
        if (_instance == null)
            return;
        
        Instance.Run();
        UpdateNetCommand();

        if (_moduleManager == null)
            return;
        _moduleManager?.DoUpdate();
        
        // 檢查重連失敗，處理loading和錯誤訊息
        CheckReconnectFailed();

        // 管理封包loading畫面（在 _selfInstance 空時，仍可運作，達到保險機制）
        if (_moduleLoadingOpen)
        {
            // The flag is true only when this method opened the short loading window itself. So
            // the method closes only a window it opened, and only once the modules report idle.
            if (!_moduleManager.ModuleBusy())
            {
                UIFramework.UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.SetInvisible, null);
                _moduleLoadingOpen = false;
            }
        }
        else if (_moduleManager.ModuleBusy())
        {
            // Opening waits until UI preloading is done and skips frames where either loading
            // window is already visible. In those frames the flag stays false and the check
            // repeats next frame.
            if (!UIFramework.UISystem.PreloadingDone)
                return;

            if (UIFramework.UISystem.IsWndVisible("WndForm_LoadingShort"))
                return;
        
            if (UIFramework.UISystem.IsWndVisible("WndForm_LoadingLong"))
                return;
        
            // The flag is set before LoadWnd, so the next frame takes the closing branch instead
            // of loading the window again.
            _moduleLoadingOpen = true;
            UIFramework.UISystem.LoadWnd("WndForm_LoadingShort", true, new UIFramework.LoadingShortUIData());
        }
    }

    /// <summary>
    /// Each queued command advances through its own Update. Those reporting CanSend are collected
    /// in a first pass, then sent and removed in a second pass, in queue order. Commands not yet
    /// ready stay queued for later frames.
    /// </summary>
    public void UpdateNetCommand()
    {
        if (_commandQueue.Count <= 0)
            return;
        foreach (var commandData in _commandQueue)
        {
            commandData.Update();
            if (commandData.CanSend())
            {
                _tempCommand.Add(commandData);
            }
        }

        foreach (var commandData in _tempCommand)
        {
            commandData.Command.Send();
            _commandQueue.Remove(commandData);
        }
        _tempCommand.Clear();
    }
    #endregion 生命週期

    #region public api

    /// <summary>
    /// Needs DoSystemInit to have set _selfInstance; otherwise it logs and returns with nothing
    /// created. It builds the connection layer and module manager, creates the hotfix ILModuleQuery
    /// object with the manager as its constructor argument, and hands that object to the adapter.
    /// Last, it marks the system ready and initializes the connection layer. Calling it again
    /// replaces every shared instance.
    /// </summary>
    public static void InitNetSystem()
    {
        if (_selfInstance == null)
        {
            CommonUtility.Debug.LogError("Net System must Init");
            return;
        }

        _instance      = new NetSystemImp();
        _moduleManager = new ModuleManager(_selfInstance);
        ILRuntime.Runtime.Intepreter.ILTypeInstance instance = HotFixSystem.InstantiateObject("ILModuleQuery", new object[] { _moduleManager });
        _moduleQueryAdapter = new ModuleQueryAdapter(_moduleManager);
        _moduleQueryAdapter.SetILModuleQuery(instance);
        _selfInstance._isReady = true;
        Instance.Init();
    }

    public static bool IsConnected(ServerConnectorType serverType)
    {
        return Instance.IsConnected(serverType);
    }

    public static void SetServerConnectRetryMaxCount(ServerConnectorType serverType, int retryCount)
    {
        Instance.SetServerConnectRetryMaxCount(serverType, retryCount);
    }

    public static void RestoreServerConnectRetryMaxCount(ServerConnectorType serverType)
    {
        Instance.RestoreServerConnectRetryMaxCount(serverType);
    }
    
    /// <summary>
    /// Does nothing before InitNetSystem. After that, the observer is registered on the module of
    /// the given type.
    /// </summary>
    public static void BindModule(ModuleType moduleType, IModuleNotifyObserver observer)
    {
        if (_moduleManager == null)
            return;
        _moduleManager.GetModule(moduleType).RegisterObserver(observer);
        
    }
    
  
    /// <summary>
    /// Returns early before InitNetSystem. Unlike BindModule, removal goes through the manager and
    /// takes only the observer, with no module type.
    /// </summary>
    public static void UnBinModule(IModuleNotifyObserver observer)
    {
        if (_moduleManager == null)
            return;
        _moduleManager.UnBindModuleObserver(observer);
    }

    /// <summary>
    /// Returns without logging when no implementation exists, which lets OnDestroy call it
    /// unconditionally.
    /// </summary>
    public static void Release()
    {
        if (_instance == null)
            return;
        Instance.Release();
    }

    /// <summary>
    /// After opening the connection, this attaches every module and asks the hotfix script to book
    /// its net events. It dereferences _moduleManager directly, so InitNetSystem must come first.
    /// </summary>
    public static void Connect(ServerConnectorType type, string host, int port)
    {
        Instance.Connect(type, host, port);
        _moduleManager.AttachAllModule();
        HotFixSystem.Invoke("ILScript.NetIntrface.NetInterfaceInit", "BookNetEvents", null);
    }

    public static void DisconnectAll()
    {
        Instance.DisconnectAll();
    }

    public static void ReconnectAll()
    {
        Instance.ReconnectAll();
    }

    public static void Disconnect(ServerConnectorType type)
    {
        Instance.Disconnect(type);
    }

    public static void Reconnect(ServerConnectorType type)
    {
        Instance.Reconnect(type);
    }

    /// <summary>
    /// Reports busy while no manager exists, so a caller waiting for idle modules keeps waiting
    /// until InitNetSystem runs.
    /// </summary>
    public static bool ModuleBusy()
    {
        if (_moduleManager == null)
            return true;
         return _moduleManager.ModuleBusy();
    }
    
    // 連線到主機時，做的Module初始狀態設置
    public static void OnConnected(ServerConnectorType type)
    {
        // Only a map server connection resets module data; a chat server connection leaves it
        // untouched.
        if (type == ServerConnectorType.MapServer && _moduleManager != null)
        {
            _moduleManager.ClearData();
        }
    }
    
    // delay call in Update()
    public static void MarkReconnectFailed(ServerConnectorType type, bool hasConnectedEver)
    {
        // Failures are not handled here but collected for CheckReconnectFailed. Example: failures
        // reported at 10.0 s and 11.5 s push the check to the first frame at or after 13.5 s, so
        // the whole burst is handled once.
        _reconnectFailedTypes.Add(type);
        _lastCheckReconnectTime = Time.realtimeSinceStartupAsDouble + 2;

        if (type == ServerConnectorType.MapServer)
        {
            _hasConnectedEver = hasConnectedEver;
            
            // A map server failure also drops a live chat connection. hasConnectedEver is recorded
            // only for map failures.
            if (IsConnected(ServerConnectorType.ChatServer))
            {
                CommonUtility.Debug.LogWarning("map is disconnect.  disconnect chat");
                Disconnect(ServerConnectorType.ChatServer);
            }
        }
    }

    /// <summary>
    /// A map failure takes priority: the short loading window opens with the CONNECTING flag, the
    /// authentication window is told of the failed login if it is open, and then the teaching path
    /// or the retry prompt runs. A chat-only failure triggers a chat reconnect only while the map
    /// connection is up. The set is cleared whenever the time gate passes, so a chat failure seen
    /// while the map is down is dropped rather than retried later.
    /// </summary>
    private void CheckReconnectFailed()
    {
        if (_reconnectFailedTypes.Count == 0 || Time.realtimeSinceStartupAsDouble < _lastCheckReconnectTime)
            return;
        
        if (_reconnectFailedTypes.Contains(ServerConnectorType.MapServer))
        {
            UIFramework.UISystem.LoadWnd("WndForm_LoadingShort", true, new UIFramework.LoadingShortUIData {Flag = UIFramework.LoadingShortFlag.CONNECTING});
            string uiName = "WndForm_Authentication";
            if (UIFramework.UISystem.GetWndIsOpen(uiName))
            {
                UIFramework.UISystem.SendUIEvent(uiName, MainScript.UIFramework.UIEventID.LoginFailed);
            }
            
            if (TeachingSystem.TeachSystem.IsTeaching())
            {
                ProcessMapServerOnTeachingReconnect();
            }
            else
            {
                ProcessMapServerReconnect();
            }
        }
        else if (_reconnectFailedTypes.Contains(ServerConnectorType.ChatServer) && IsConnected(ServerConnectorType.MapServer))
        {
            CommonUtility.Debug.LogWarning("CheckReconnectFailed reconnect chat");
            Reconnect(ServerConnectorType.ChatServer);
        }
        
        _reconnectFailedTypes.Clear();
    }

    /// <summary>
    /// Confirm reconnects every server type and Cancel returns to login. Any other answer does
    /// nothing.
    /// </summary>
    private void ProcessMapServerReconnect()
    {
        RetrySystemWindow(ans =>
        {
            if (ans == UIFramework.UISystemWindowsActionType.Confirm)
            {
                ReconnectAll();
            }
            else if (ans == UIFramework.UISystemWindowsActionType.Cancel)
            {
                LoginSystem.ReturnLogin();
            }
        });
    }

    /// <summary>
    /// During teaching, no reconnect is offered. Teaching is cancelled first, and a one-button
    /// notice leads back to login on Confirm.
    /// </summary>
    private void ProcessMapServerOnTeachingReconnect()
    {
        TeachingSystem.TeachSystem.CancelTeaching();
        UIFramework.UISystem.OpenSystemWindow(FormSystem.GetString(UIStringTable.T157_DisconnectionNotice), FormSystem.GetFormatString(UIStringTable.T1000323_Retry), ans =>
        {
            if (ans == UIFramework.UISystemWindowsActionType.Confirm)
            {
                LoginSystem.ReturnLogin();
            }
        });
    }

    /// <summary>
    /// Two-button prompt (reconnect or cancel) using the message from GetReconnectMsg. The answer
    /// is passed to callback unchanged.
    /// </summary>
    private void RetrySystemWindow(Action<UIFramework.UISystemWindowsActionType> callback)
    {
        UIFramework.UISystem.OpenSystemWindow(GetReconnectMsg(), FormSystem.GetFormatString(UIStringTable.T12902_Reconnect), FormSystem.GetFormatString(UIStringTable.T12903_ReconnectCancel), ans =>
        {
            callback(ans);
        });
    }

    /// <summary>
    /// Chooses the server-closed text when the last map failure report said no connection was ever
    /// made. Otherwise it shows the text for exceeding reconnect attempts.
    /// </summary>
    private string GetReconnectMsg()
    {
        if (!_hasConnectedEver)
        {
            return FormSystem.GetServerString(UIStringTable.T180_ServerClose);
        }
        return FormSystem.GetString(UIStringTable.T12901_ReconnectExceed);
    }

    /// <summary>
    /// A delay of 0 or less sends at once, and so does any delay before DoSystemInit, since there
    /// is no queue to hold it then. Otherwise the command waits in _commandQueue until
    /// UpdateNetCommand finds it ready.
    /// </summary>
    public static void Send(NetInterface.NetCommand netComand, int delaySendFrame = 0)
    {
        if (delaySendFrame <= 0 || _selfInstance == null)
        {
            netComand.Send();
            return;
        }

        _selfInstance._commandQueue.Add(new NetInterface.NetCommandQueueData(netComand, delaySendFrame));
    }

    /// <summary>
    /// Ignored before DoSystemInit. Events are matched by EventName, so a later event with a name
    /// already booked is neither booked nor stored. The first one stays active until OnDestroy.
    /// </summary>
    public static void BookNetEvent(NetInterface.NetEvent ev)
    {
        if (_selfInstance == null)
            return;

        if (_selfInstance._netEventList.Find(s => s.EventName() == ev.EventName()) != null)
            return;

        ev.BookEvent(_moduleManager);
        _selfInstance._netEventList.Add(ev);
    }

    /// <summary>
    /// This Packet overload and the Send(Packet) one use ?., so they skip the call when the
    /// connection layer is missing, after the getter's error log.
    /// </summary>
    public static void SendWaitReponse(ServerConnectorType serverType, ushort sendOpCode, ushort responseOpCode, Packet packet)
    {
        Instance?.SendWaitReponse(serverType, sendOpCode, responseOpCode, packet);
    }

    public static void Send(ServerConnectorType serverType, ushort opCode, Packet packet)
    {
        Instance?.Send(serverType, opCode, packet);
    }

    /// <summary>
    /// Opcode enums go through Convert.ToUInt16, which throws OverflowException for values outside
    /// 0 to 65535.
    /// </summary>
    public static void Send(MapServerOpCode sendOpCode, IMessage msg)
    {
        Send(ServerConnectorType.MapServer, Convert.ToUInt16(sendOpCode), msg);
    }

    public static void Send(ChatServerOpCode sendOpCode, IMessage msg)
    {
        Send(ServerConnectorType.ChatServer, Convert.ToUInt16(sendOpCode), msg);
    }

    /// <summary>
    /// Unlike the Packet overloads, these dereference Instance without ?., so they require
    /// InitNetSystem to have run.
    /// </summary>
    public static void Send(ServerConnectorType connectorType, ushort sendOpCode, IMessage msg)
    {
        Instance.Send(connectorType, sendOpCode, msg);
    }

    /// <summary>
    /// These overloads carry messages whose IMessage type comes from the hotfix script's protobuf
    /// namespace. They forward to the connection layer in the same way.
    /// </summary>
    public static void Send(MapServerOpCode sendOpCode, ILScript.Google.Protobuf.IMessage msg)
    {
        Instance.Send(ServerConnectorType.MapServer, Convert.ToUInt16(sendOpCode), msg);
    }

    public static void Send(ServerConnectorType connectorType, ushort sendOpCode, ILScript.Google.Protobuf.IMessage msg)
    {
        Instance.Send(connectorType, sendOpCode, msg);
    }

    public static void SendWaitReponse(MapServerOpCode sendOpCode, MapServerToClientOpCode responseOpCode, IMessage msg)
    {
        SendWaitReponse(ServerConnectorType.MapServer, Convert.ToUInt16(sendOpCode), Convert.ToUInt16(responseOpCode), msg);
    }

    public static void SendWaitReponse(ChatServerOpCode sendOpCode, ChatServerToClientOpCode responseOpCode, IMessage msg)
    {
        SendWaitReponse(ServerConnectorType.ChatServer, Convert.ToUInt16(sendOpCode), Convert.ToUInt16(responseOpCode), msg);
    }

    public static void SendWaitReponse(ServerConnectorType connectorType, ushort sendOpCode, ushort responseOpCode, IMessage msg)
    {
        Instance.SendWaitReponse(connectorType, sendOpCode, responseOpCode, msg);
    }

    public static void SendWaitReponse(ServerConnectorType connectorType, ushort sendOpCode, ushort responseOpCode, ILScript.Google.Protobuf.IMessage msg)
    {
        Instance.SendWaitReponse(connectorType, sendOpCode, responseOpCode, msg);
    }

    public static void SendWaitReponse(MapServerOpCode sendOpCode, MapServerToClientOpCode responseOpCode, ILScript.Google.Protobuf.IMessage msg)
    {
        Instance.SendWaitReponse(ServerConnectorType.MapServer, Convert.ToUInt16(sendOpCode), Convert.ToUInt16(responseOpCode), msg);
    }

    /// <summary>
    /// Response must be a protobuf message type with a parameterless constructor, and the callback
    /// is typed to it. The chat and raw-opcode overloads end in the same implementation call.
    /// </summary>
    public static void SendRequest<Response>(MapServerOpCode sendOpCode, IMessage request, Action<Response> callback)
        where Response : IMessage<Response>, new()
    {
        SendRequest<Response>(ServerConnectorType.MapServer, Convert.ToUInt16(sendOpCode), request, callback);
    }

    public static void SendRequest<Response>(ChatServerOpCode sendOpCode, IMessage request, Action<Response> callback)
        where Response : IMessage<Response>, new()
    {
        SendRequest<Response>(ServerConnectorType.ChatServer, Convert.ToUInt16(sendOpCode), request, callback);
    }

    public static void SendRequest<Response>(ServerConnectorType connectorType, ushort sendOpCode, IMessage request, Action<Response> callback)
        where Response : IMessage<Response>, new()
    {
        Instance.SendRequest<Response>(connectorType, sendOpCode, request, callback);
    }

    public static bool RegisterHandler(ServerConnectorType connectorType, ushort opCode, NetInterface.NetEvent ev)
    {
        return Instance.RegisterHandler(connectorType, opCode, ev);
    }

    /// <summary>
    /// Instance-level registration forwards to the shared connection layer, passing packType along
    /// with the module that handles the opcode.
    /// </summary>
    public bool RegisterHandler(ServerConnectorType connectorType, NetPackType packType, ushort opCode, NetworkModuleBase moudle)
    {
        return Instance.RegisterHandler(connectorType, packType, opCode, moudle);
    }

    public void UnRegisterHandler(ServerConnectorType connectorType, ushort opCode)
    {
        Instance.UnRegisterHandler(connectorType, opCode);
    }

    public void UnRegisterHandler(NetworkModuleBase module)
    {
        Instance.UnRegisterHandler(module);
    }
    
    /// <summary>
    /// Every connection is dropped before the notice appears. Only Confirm leads back to login.
    /// </summary>
    public static void ServerKickClientProcess()
    {
        DisconnectAll();
        UIFramework.UISystem.OpenSystemWindow(FormSystem.GetString(UIStringTable.T220_ServerKickClientMsg), FormSystem.GetFormatString(UIStringTable.T117_Confirm), ans =>
        {
            if (ans == UIFramework.UISystemWindowsActionType.Confirm)
            {
                LoginSystem.ReturnLogin();
            }
        });
    }

    #endregion public api

    #region 衍生command
    /// <summary>
    /// Commands wrapped in try/catch, like this one, only log the exception, so their callers get
    /// no failure signal.
    /// </summary>
    public static void C2BF_CheckJoinZone()
    {
        try
        {
            EmptyMessage request = new EmptyMessage();
            SendWaitReponse(MapServerOpCode.C2BfCheckJoinZone
                          , MapServerToClientOpCode.C2BfCheckJoinZone
                          , request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    public static void C2BF_EnterZone(ulong id)
    {
        try
        {
            C2BFEnterZone request = new C2BFEnterZone();
            request.ZoneId = id;
            SendWaitReponse(MapServerOpCode.C2BfEnterZone
                          , MapServerToClientOpCode.C2BfEnterZone
                          , request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Reads the zone from BattlefieldZoneModule, not the BattleZoneModule used by zone commands.
    /// It returns false with zoneId 0 when the manager or the module is missing, and callers then
    /// send nothing.
    /// </summary>
    static bool TryGetZoneId(out ulong zoneId)
    {
        zoneId = 0;
        BattlefieldZoneModule _battleZoneModule = _moduleManager?.GetModule<BattlefieldZoneModule>();
        if (_battleZoneModule == null) return false;
        zoneId = _battleZoneModule.ZoneId;
        return true;
    }

    /// <summary>
    /// Wraps a world-map move message with the battlefield zone id. Only x and z of targetPos are
    /// sent; y is dropped.
    /// </summary>
    public static void C2BF_BattlefieldTroopMove(ulong id, Vector3 targetPos)
    {
        if (!TryGetZoneId(out var zoneId))
        {
            return;
        }

        C2BZZoneTroopMove request = new C2BZZoneTroopMove();
        request.ZoneId                   = zoneId;
        request.TroopMove                = new C2MTroopMove();
        request.TroopMove.EntitySerial   = id;
        request.TroopMove.TargetX        = targetPos.x;
        request.TroopMove.TargetZ        = targetPos.z;
        try
        {
            NetSystem.Send(MapServerOpCode.C2BfBattlefieldTroopMove, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    public static void C2BF_BattlefieldTroopReturn(ulong id)
    {
        if (!TryGetZoneId(out var zoneId))
        {
            return;
        }

        C2BZZoneTroopReturn request = new C2BZZoneTroopReturn();
        request.ZoneId                   = zoneId;
        request.TroopReturn              = new C2MTroopReturn();
        request.TroopReturn.EntitySerial = id;
        try
        {
            NetSystem.Send(MapServerOpCode.C2BfBattlefieldTroopReturn, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    public static void C2BF_BattlefieldSearchEntity(MapSearchType type, int level)
    {
        try
        {
            if (!TryGetZoneId(out var zoneId))
            {
                return;
            }

            C2BZZoneSearchEntity request = new C2BZZoneSearchEntity
            {
                ZoneId = zoneId,
                SearchEntity = new C2MSearchEntity
                {
                    SearchType  = (int)type,
                    SearchLevel = level
                }
            };
            SendWaitReponse(MapServerOpCode.C2BfBattlefieldSearchEntity
                          , MapServerToClientOpCode.C2BfBattlefieldSearchEntity
                          , request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Has no try/catch, unlike the move and return commands, so exceptions from sending reach the
    /// caller.
    /// </summary>
    public static void C2BF_BattlefieldTroopIdle(ulong entitySerial)
    {
        if (!TryGetZoneId(out var zoneId))
        {
            return;
        }

        C2BZZoneTroopIdle request = new C2BZZoneTroopIdle
        {
            ZoneId = zoneId,
            TroopIdle = new C2MTroopIdle
            {
                EntitySerial = entitySerial
            }
        };
        NetSystem.Send(MapServerOpCode.C2BfBattlefieldTroopIdle, request);
    }
    
    /// <summary>
    /// All unit serials go into one message aimed at a single target entity.
    /// </summary>
    public static void C2BF_BattlefieldTroopAttack(List<ulong> _allUnit, ulong targetId)
    {
        if (!TryGetZoneId(out var zoneId))
        {
            return;
        }

        C2BZZoneTroopAttack request = new C2BZZoneTroopAttack();
        request.ZoneId = zoneId;
        request.TroopAttack = new C2MTroopAttack();
        request.TroopAttack.EntitySerials.AddRange(_allUnit);
        request.TroopAttack.TargetEntitySerial = targetId;
        try
        {
            NetSystem.Send(MapServerOpCode.C2BfBattlefieldTroopAttack, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Wraps a ready-built send-troop message with the battlefield zone id. It does nothing when
    /// the module is absent.
    /// </summary>
    public static void C2M_BattlefieldSendTroopWarp(C2MSendTroop msg)
    {
        try
        {
            BattlefieldZoneModule battleZoneModule = _moduleManager?.GetModule<BattlefieldZoneModule>();
            if (battleZoneModule == null)
                return;

            var request = new C2MBattlefieldSendTroop
            {
                ZoneId = battleZoneModule.ZoneId,
                SendTroop = msg
            };
            
            Send(MapServerOpCode.C2MBattlefieldSendTroop, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Sends a plain follow message under the battlefield opcode. It carries no zone id and no
    /// recall flag, unlike C2M_TroopFollow.
    /// </summary>
    public static void C2BF_BattlefieldTroopFollow(ulong entitySerial, ulong targetEntitySerial)
    {
        C2MTroopFollow request = new C2MTroopFollow();
        request.EntitySerial       = entitySerial;
        request.TargetEntitySerial = targetEntitySerial;
        NetSystem.Send(MapServerOpCode.C2BfTroopFollow, request);
    }

    public static void C2M_ChatRoomSetSetting(uint roomIndex, bool setting)
    {
        try
        {
            C2MChatRoomSetSetting request = new C2MChatRoomSetSetting();
            request.RoomIndex = roomIndex;
            request.BSetting  = setting;
            Send(MapServerOpCode.M2CSetChatRoomSetting, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }
    
    /// <summary>
    /// Dictionary pairs become two parallel lists, so index i of RoomIndexs matches index i of
    /// LastMsgIds. An empty dictionary sends empty lists.
    /// </summary>
    public static void C2M_ChatRooomSetState(Dictionary<uint, ulong> roomStates)
    {
        try
        {
            C2MChatRoomSetState request = new C2MChatRoomSetState();
            foreach (var pair in roomStates)
            {
                request.RoomIndexs.Add(pair.Key);
                request.LastMsgIds.Add(pair.Value);
            }
            Send(MapServerOpCode.M2CSetChatRoomState, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    
    public static void C2M_ChatRooomCreate(uint roomType, uint roomId)
    {
        try
        {
            C2MChatRoomCreate request = new C2MChatRoomCreate();
            request.RoomType = roomType;
            request.RoomId   = roomId;
            Send(MapServerOpCode.M2CCreateChatRoom, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// itemId is cast from uint to int. In an unchecked context, values above int.MaxValue wrap to
    /// negative numbers.
    /// </summary>
    public static void C2M_UseItemToTeleportCastle(uint itemId, float posX, float posZ)
    {
        try
        {
            C2MCastleTeleportItemUse request = new C2MCastleTeleportItemUse();
            request.ItemId  = (int)itemId;
            request.TargetX = posX;
            request.TargetZ = posZ;
            
            SendWaitReponse(MapServerOpCode.C2MCastleTeleportItemUse
                          , MapServerToClientOpCode.C2MCastleTeleportItemUse
                          , request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Calls the method named methodName on the hotfix ILNetSystem type and passes params through
    /// as one object array. Nothing here checks the name, so it must match the hotfix method
    /// exactly. Every wrapper in this file discards the returned object.
    /// </summary>
    static private object InvokeILModuleQueryMethod(string methodName, params object[] param)
    {
        return HotFixSystem.Invoke(ILNetSystemType, methodName, null, param);
    }

    /// <summary>
    /// 戰鬥地圖集結攻擊(匯合地圖)
    /// </summary>
    /// <param name="targetEntity">目標實體---匯合地圖實體</param>
    /// <param name="heroId">有做協助的heroId</param>
    /// <param name="soldierCount">守軍-共幾個</param>
    /// <param name="timeType">集結的時間 1:30秒 2:1分鐘 3:2分鐘</param>
    public static void C2M_GuildRallyCreate(ulong targetEntity,uint[] heroId,int soldierCount,int timeType)
    {
        // heroId travels as a single array element among the four forwarded arguments.
        InvokeILModuleQueryMethod("C2M_GuildRallyCreate", targetEntity, heroId, soldierCount, timeType);
    }
    
    // 領取子群組獎勵
    public static void C2MFinishGroup(int groupID,bool directSendRequest = false)
    {
        InvokeILModuleQueryMethod("C2MFinishGroup", groupID, directSendRequest);
    }

    // 觸發指引，告知Server 進度資訊
    public static void C2MTeachingStep(string step, bool bStart = true)
    {
        InvokeILModuleQueryMethod("C2MTeachingStep", step, bStart);
    }
    
    //子群組領獎
    public static void C2MGetGroupReward(int groupID)
    {
        InvokeILModuleQueryMethod("C2MGetGroupReward", groupID);
    }

    // 接收 map server 發來的就緒信號
    public static void C2M_StageReady(ulong zoneId)
    {
        InvokeILModuleQueryMethod("C2M_StageReady", zoneId);
    }

    // 闖關開始，通知 map service 正式開始事件
    public static void C2M_ZoneStageStartStage(ulong zoneId)
    {
        InvokeILModuleQueryMethod("C2M_ZoneStageStartStage", zoneId);
    }

    #endregion 衍生command

    #region User Acctions
        
    // ////////////////////////
    //  Act as user
    // ////////////////////////
    
    /// <summary>
    ///  SDK 的 Token 登入
    /// </summary>
    public static void C2MTokenLogin(int mapId, uint loginCharacterId, string accessToken, string reconnectToken)
    {
        // The login variants differ only in the identifiers they forward. What each one sends is
        // decided in hotfix code.
        InvokeILModuleQueryMethod("C2MTokenLogin", mapId, loginCharacterId, accessToken, reconnectToken);
    }
    
    /// <summary>
    ///  訪客登入
    /// </summary>
    public static void C2MGuestLogin(int mapId)
    {
        InvokeILModuleQueryMethod("C2MGuestLogin", mapId);
    }
    
    /// <summary>
    /// 重連的登入
    /// </summary>
    public static void C2MCharacterIdLogin(int mapId, uint characterId)
    {
        InvokeILModuleQueryMethod("C2MCharacterIdLogin", mapId, characterId);
    }

    public static void C2MMarsLogin(int mapId, uint characterId, string sessionToken)
    {
        InvokeILModuleQueryMethod("C2MMarsLogin", mapId, characterId, sessionToken);
    }

    public static void C2MLogout()
    {
        InvokeILModuleQueryMethod("C2MLogout");
    }

    /// <summary>
    /// 準備進入遊戲(選人的主角之後，是主角背景與主角圖的下載與準備)
    /// </summary>
    public static void C2MPreparEnterGame()
    {
        InvokeILModuleQueryMethod("C2MPreparEnterGame");
    }

    public static void C2MEnterMap(bool fromEntry)
    {
        InvokeILModuleQueryMethod("C2MEnterMap", fromEntry);
    }
    
    public static void C2MLeaveMap()
    {
        InvokeILModuleQueryMethod("C2MLeaveMap");
    }

    /// <summary>
    /// 更改角色名稱
    /// </summary>
    public static void C2MChangeName(string changeName)
    {
        InvokeILModuleQueryMethod("C2MChangeName", changeName);
    }

    public static void C2MChangeAvatarIcon(uint avatarIconId)
    {
        InvokeILModuleQueryMethod("C2MChangeAvatarIcon", avatarIconId);
    }
    public static void C2MChangeAvatarFrame(uint avatarFrameId)
    {
        InvokeILModuleQueryMethod("C2MChangeAvatarFrame", avatarFrameId);
    }

    public static void C2M_LoadBattleReport(string guid, DateTime time, int purpose)
    {
        InvokeILModuleQueryMethod("C2M_LoadBattleReport", guid, time, purpose);
    }
    
    public static void C2M_LoadScoutReport(string guid, DateTime time, int purpose)
    {
        InvokeILModuleQueryMethod("C2M_LoadScoutReport", guid, time, purpose);
    }

    /// <summary>
    /// 保存戰鬥報告，並且有需要就分享戰報。
    /// </summary>
    public static void C2M_ShareBattleReport(string guid, DateTime time, int purpose)
    {
        InvokeILModuleQueryMethod("C2M_ShareBattleReport", guid, time, purpose);
    }

    public static void C2M_QueryPvpResult(ulong pvpUid)
    {
        InvokeILModuleQueryMethod("C2M_QueryPvpResult", pvpUid);
    }
    
    /// <summary>
    /// 軍營生產收取
    /// </summary>
    public static void C2M_BuildingCampReciveProductSolider()
    {
        InvokeILModuleQueryMethod("C2M_BuildingCampReciveProductSolider");
    }

    /// <summary>
    /// 國學院研究收取
    /// </summary>
    public static void C2M_BuildingAcademyReceiveTech()
    {
        InvokeILModuleQueryMethod("C2M_BuildingAcademyReceiveTech");
    }

    /// <summary>
    /// 莊園(農場)研究收取
    /// </summary>
    public static void C2M_BuildingManorReceiveTech()
    {
        InvokeILModuleQueryMethod("C2M_BuildingManorReceiveTech");
    }

    
    /// <summary>
    /// 醫院收取治療的傷兵
    /// </summary>
    public static void C2M_BuildingHospitalReceiveCure()
    {
        InvokeILModuleQueryMethod("C2M_BuildingHospitalReceiveCure");
    }
    
    /// <summary>
    /// 貿易資源收取
    /// </summary>
    public static void C2M_TradeResourceReceive()
    {
        InvokeILModuleQueryMethod("C2M_TradeResourceReceive");
    }

    public static void C2M_MarketCollect()
    {
        // The public name differs from the forwarded hotfix method name,
        // C2M_BuildingMarketCollect.
        InvokeILModuleQueryMethod("C2M_BuildingMarketCollect");
    }

    #endregion User Act as

    #region Special Command

    /// <summary>
    /// The request timestamp is taken in UTC. The reply handler turns it into a half round-trip
    /// estimate that goes to TimeUtility along with the server time.
    /// </summary>
    public static void C2MSyncServerTime()
    {
        C2MSyncServerTime request = new C2MSyncServerTime
        {
            RequestTime = Timestamp.FromDateTime(DateTime.UtcNow)  // 轉換為 UTC 以免不同時區影響
        };

        SendRequest(MapServerOpCode.C2MSyncServerTime, request, (M2CSyncServerTime response) =>
        {
            // 計算往返 latency
            // 這次的往返時間： now - request.RequestTime。這個時間已經包含了 request 傳輸(T1) + response 傳輸(T2) 了。
            // 所以，response.ServerTime 其實是 「server 在 T1 後產生的時間戳」，但在 client 回 (T1+T2) 時。
            // 因此在估算時，理應要 扣掉一次 T2 的那半段往返時間(=latencyDiff/2)，而不是「把網路延遲差(latencyDiff)再加進去」。
           double latencyDiff = (DateTime.UtcNow - response.RequestTime.ToDateTime()).TotalMilliseconds / 2f;

           // Uses the RequestTime echoed in the response, not the local request object. Example:
           // sent at 0 ms and handled at 300 ms gives latencyDiff 150, which is passed with the
           // server timestamp.
           TimeUtility.SetServerTimeDiff(response.ServerTime.ToDateTime(), latencyDiff);
        });
    }

    /// <summary>
    /// Sends the position only when it falls in a different block area than the module's
    /// TargetAreaId, and TargetPos is updated only in that case. The area id is cast from ulong to
    /// long for the comparison. The method returns without sending before init or when MapModule is
    /// missing.
    /// </summary>
    public static void C2M_BlockUpdate(Vector2 pos)
    {
        MapModule mapModule = _moduleManager?.GetModule<MapModule>();
        if (mapModule == null)
        {
            return;
        }

        if ((long)(ulong)BlockUtil.GetAreaId(pos) == mapModule.TargetAreaId)
        {
            return;
        }

        mapModule.TargetPos = pos;
        C2MUpdatePlayerMapPosition request = new C2MUpdatePlayerMapPosition();
        request.X = pos.x;
        request.Y = pos.y;
        Send(MapServerOpCode.C2MUpdatePlayerMapPosition, request);
    }

    public static void C2M_TroopIdle(ulong entitySerial)
    {
        C2MTroopIdle request = new C2MTroopIdle()
        {
            EntitySerial = entitySerial,
        };
        Send(MapServerOpCode.C2MTroopIdle, request);
    }

    public static void C2M_TroopMove(ulong entitySerial, Vector3 targetPos)
    {
        C2MTroopMove request = new C2MTroopMove()
        {
            EntitySerial = entitySerial,
            TargetX      = targetPos.x,
            TargetZ      = targetPos.z
        };
        Send(MapServerOpCode.C2MTroopMove, request);
    }

    public static void C2M_TroopAttack(List<ulong> entitySerials, ulong targetEntitySerial)
    {
        C2MTroopAttack request = new C2MTroopAttack()
        {
            TargetEntitySerial = targetEntitySerial
        };
        request.EntitySerials.AddRange(entitySerials);
        // Recall flags come from per-character PlayerPrefs keys, the character id followed by the
        // key name. Only a stored 1 means true, and a missing key reads as 0, so false.
        request.KillNpcRecall      = PlayerPrefs.GetInt(ModuleQueryAdapter.CharacterID() + "TroopKillNpcRecall") == 1;
        request.CollectWineRecall  = PlayerPrefs.GetInt(ModuleQueryAdapter.CharacterID() + "TroopCollectWineRecall") == 1;
        
        // Unlike the battlefield and zone attack commands, this world-map form carries both recall
        // flags.
        Send(MapServerOpCode.C2MTroopAttack, request);
    }

    public static void C2M_ScoutFromCastle(uint heroId, ulong targetEntitySerial)
    {
        C2MSendScout request = new C2MSendScout
        {
            TargetEntitySerial = targetEntitySerial,
            HeroId             = heroId
        };
        Send(MapServerOpCode.C2MScout, request);
    }

    public static void C2M_ScoutChangeTarget(ulong scoutSerial, ulong targetEntitySerial)
    {
        C2MScoutChangeTarget request = new C2MScoutChangeTarget
        {
            TargetEntitySerial = targetEntitySerial,
            ScoutSerial        = scoutSerial
        };
        Send(MapServerOpCode.C2MScoutChangeTarget, request);
    }

    public static void C2M_ScoutBack(ulong scoutSerial)
    {
        C2MScoutBack request = new C2MScoutBack
        {
            ScoutSerial = scoutSerial
        };
        Send(MapServerOpCode.C2MScoutBack, request);
    }
    
    public static void C2M_TroopReturn(ulong entitySerial )
    {
        C2MTroopReturn request = new C2MTroopReturn()
        {
            EntitySerial = entitySerial,
        };
        Send(MapServerOpCode.C2MTroopReturn, request);
    }

    public static void C2M_TroopFollow(ulong entitySerial, ulong targetEntitySerial)
    {
        C2MTroopFollow request = new C2MTroopFollow();
        request.EntitySerial       = entitySerial;
        request.TargetEntitySerial = targetEntitySerial;
        request.CollectWineRecall  = PlayerPrefs.GetInt(ModuleQueryAdapter.CharacterID() + "TroopCollectWineRecall") == 1;
        
        NetSystem.Send(MapServerOpCode.C2MTroopFollow, request);
    }

    /// <summary>
    /// Builds the send-troop message from the UI data and hero list. C2M_ZoneStageSendTroop uses
    /// the same field mapping nested inside a zone wrapper.
    /// </summary>
    public static void C2M_CastleSendTroop(UIFramework.UISendTroopData uiSendTroopData, bool IsKillNpcRecall,
                                           uint armyCount, List<uint> heroIDList)
    {
        try
        {
            var protoData = new C2MSendTroop
            {
                SoldierCount     = armyCount,
                SendTroopType    = uiSendTroopData.SendTroopType,
                TargetEntitySerial = uiSendTroopData.TargetEntitySerial,
                TargetX            = uiSendTroopData.TargetX,
                TargetZ            = uiSendTroopData.TargetZ,
                KillNpcRecall    = IsKillNpcRecall,
            };
            protoData.HeroIDs.AddRange(heroIDList);
            
            Send(MapServerOpCode.C2MCitySendTroop, protoData);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }
    
    public static void C2M_CastleSendTroopDirect(C2MSendTroop request)
    {
        try
        {
            Send(MapServerOpCode.C2MCitySendTroop, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Type and level are remembered only after SendWaitReponse returns. A thrown exception skips
    /// both updates and is logged.
    /// </summary>
    public static void C2M_SearchEntity(MapSearchType type, int level)
    {
        try
        {
            C2MSearchEntity request = new C2MSearchEntity
            {
                SearchType  = (int)type,
                SearchLevel = level
            };
            SendWaitReponse(MapServerOpCode.C2MSearchEntity
                          , MapServerToClientOpCode.M2CSearchEntity
                          , request);

            SearchEntityType  = type;
            SearchEntityLevel = level;
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// 取得預估大概距離
    /// </summary>
    /// <param name="formPos">出發點</param>
    /// <param name="toPos">目標點</param>
    /// <param name="serial">訓練場號碼</param>
    public static void C2M_EstimateTripTime(Vector2 formPos, Vector2 toPos, ulong serial = 0)
    {
        try
        {
            C2MEstimateDistance request = new C2MEstimateDistance
            {
                Serial = serial,
                FromX  = formPos.x,
                FromY  = formPos.y,
                ToX    = toPos.x,
                ToY    = toPos.y,
            };

            // PlaceIdentify selects the estimate kind: SeverGD in the battlefield scene, and
            // ClientM everywhere else, zone scenes included.
            if (UIFramework.UISystem.IsInBattlefieldScene)
            {
                request.PlaceIdentify = (int)EstimateType.SeverGD;
            }
            else
            {
                request.PlaceIdentify = (int)EstimateType.ClientM;
            }
            
            Send(MapServerOpCode.C2MEstimateDistance, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    #endregion Special Command
    
    #region 統一CommandSent

    /// <summary>
    /// Dispatchers check the zone scene first, then the battlefield, and fall back to the world-map
    /// command.
    /// </summary>
    public static void SendTroopReturn(ulong id)
    {
        if (IsNowInZone)
        {
            ZoneC2BZ_TroopReturn(id);
            return;
        }
        
        if (IsNowInBattlefield)
        {
            C2BF_BattlefieldTroopReturn(id);
            return;
        }

        C2M_TroopReturn(id);
    }

    /// <summary>
    /// These static shortcuts read the scene through _selfInstance, so every dispatcher needs
    /// DoSystemInit to have run.
    /// </summary>
    private static bool IsNowInZone => _selfInstance.IsNowInZoneScene;
    
    /// <summary>
    /// NowScene is compared with the scene type; only GameZone counts as a zone and only
    /// GameBattlefield as a battlefield.
    /// </summary>
    public bool IsNowInZoneScene => NowScene == LoadSceneType.GameZone;
    
    private static bool IsNowInBattlefield => _selfInstance.IsNowInBattlefieldScene;

    public bool IsNowInBattlefieldScene => NowScene == LoadSceneType.GameBattlefield;

    public static void SendTroopAttack(List<ulong> _allUnit, ulong targetId)
    {
        if (IsNowInZone)
        {
            C2BZ_ZoneTroopAttack(_allUnit, targetId);
            return;
        }
        
        if (IsNowInBattlefield)
        {
            C2BF_BattlefieldTroopAttack(_allUnit, targetId);
            return;
        }

        C2M_TroopAttack(_allUnit, targetId);
    }

    public static void SendSearchEntity(MapSearchType type, int level)
    {
        if (IsNowInZone)
        {
            C2M_ZoneStageSearchEntity(type, level);
            return;
        }
        
        if (IsNowInBattlefield)
        {
            C2BF_BattlefieldSearchEntity(type, level);
            return;
        }
        
        C2M_SearchEntity(type, level);
    }

    public static void SendTroopIdle(ulong id)
    {
        if (IsNowInZone)
        {
            ZoneC2BZ_TroopIdle(id);
            return;
        }
        
        if (IsNowInBattlefield)
        {
            C2BF_BattlefieldTroopIdle(id);
            return;
        }
        
        C2M_TroopIdle(id);
    }

    /// <summary>
    /// Has only two targets: the zone scene uses the zone send, and every other scene, the
    /// battlefield included, uses the castle send.
    /// </summary>
    public static void SendEntireTroop(UIFramework.UISendTroopData uiSendTroopData, bool IsKillNpcRecall, uint armyCount, List<uint> heroIDList)
    {
        if (IsNowInZone)
        {
            C2M_ZoneStageSendTroop(uiSendTroopData, IsKillNpcRecall, armyCount, heroIDList);
            return;
        }
        
        C2M_CastleSendTroop(uiSendTroopData, IsKillNpcRecall, armyCount, heroIDList);
    }

    /// <summary>
    /// Forwards the caller's message unchanged to whichever wrapper matches the current scene.
    /// </summary>
    public static void SendTroop(C2MSendTroop request)
    {
        if (IsNowInZone)
        {
            C2M_ZoneStageSendTroopWarp(request);
            return;
        }

        if (IsNowInBattlefield)
        {
            C2M_BattlefieldSendTroopWarp(request);
            return;
        }
        
        C2M_CastleSendTroopDirect(request);
    }

    public static void SendTroopMove(ulong _unitId, Vector3 pos)
    {
        if (IsNowInZone)
        {
            ZoneC2BZ_TroopMove(_unitId, pos);
            return;
        }
        
        if (IsNowInBattlefield)
        {
            C2BF_BattlefieldTroopMove(_unitId, pos);
            return;
        }
        
        C2M_TroopMove(_unitId, pos);
    }

    /// <summary>
    /// The battlefield uses the battlefield follow; zone and world-map scenes both use
    /// C2M_TroopFollow.
    /// </summary>
    public static void SendTroopFollow(ulong entitySerial, ulong targetEntitySerial)
    {
        if (IsNowInBattlefield)
        {
            C2BF_BattlefieldTroopFollow(entitySerial, targetEntitySerial);
        }
        else
        {
            C2M_TroopFollow(entitySerial, targetEntitySerial);
        }
    }

    #endregion
    
    #region 闖關command
    /// <summary>
    /// Waits for the BZ2M_JoinZone reply rather than a reply opcode of the same name.
    /// </summary>
    public static void C2BZ_JoinZone(ulong zoneId)
    {
        try
        {
            C2BZJoinZone request = new C2BZJoinZone();
            request.ZoneId = zoneId;
            SendWaitReponse(MapServerOpCode.C2BZJoinZone
                          , MapServerToClientOpCode.BZ2M_JoinZone
                          , request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Zone commands take the zone id from BattleZoneModule and send nothing when it is missing.
    /// </summary>
    public static void C2BZ_ZoneTroopAttack(List<ulong> _allUnit, ulong targetId)
    {
        BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
        if (zoneBattleModule == null)
            return;
        C2BZZoneTroopAttack request = new C2BZZoneTroopAttack();
        request.ZoneId      = zoneBattleModule.ZoneId;
        request.TroopAttack = new C2MTroopAttack();
        request.TroopAttack.EntitySerials.AddRange(_allUnit);
        request.TroopAttack.TargetEntitySerial = targetId;
        try
        {
            Send(MapServerOpCode.C2BZZoneTroopAttack, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    public static void ZoneC2BZ_TroopMove(ulong id, Vector3 targetPos)
    {
        BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
        if (zoneBattleModule == null)
            return;
        C2BZZoneTroopMove request = new C2BZZoneTroopMove();
        request.ZoneId        = zoneBattleModule.ZoneId;
        request.TroopMove     = new C2MTroopMove();
        request.TroopMove.EntitySerial        = id;
        request.TroopMove.TargetX = targetPos.x;
        request.TroopMove.TargetZ = targetPos.z;
        try
        {
            Send(MapServerOpCode.C2BZZoneTroopMove, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    /// <summary>
    /// Has no try/catch, so exceptions from sending reach the caller.
    /// </summary>
    public static void ZoneC2BZ_TroopIdle(ulong entitySerial)
    {
        BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
        if (zoneBattleModule == null)
            return;
        C2BZZoneTroopIdle request = new C2BZZoneTroopIdle
        {
            ZoneId     = zoneBattleModule.ZoneId,
            TroopIdle  = new C2MTroopIdle
            {
                EntitySerial = entitySerial,
            }
        };
        Send(MapServerOpCode.C2BZZoneTroopIdle, request);
    }

    public static void ZoneC2BZ_TroopReturn(ulong id)
    {
        BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
        if (zoneBattleModule == null)
            return;
        C2BZZoneTroopReturn request = new C2BZZoneTroopReturn();
        request.ZoneId      = zoneBattleModule.ZoneId;
        request.TroopReturn = new C2MTroopReturn();
        request.TroopReturn.EntitySerial = id;
        try
        {
            Send(MapServerOpCode.C2BZZoneTroopReturn, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    // 出征
    public static void C2M_ZoneStageSendTroop(UIFramework.UISendTroopData uiSendTroopData, bool IsKillNpcRecall
                                            , uint armyCount, List<uint> heroIDList)
    {
        try
        {
            // Nests the same send-troop fields as C2M_CastleSendTroop inside C2MZoneSendTroop,
            // with the zone id added.
            BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
            if (zoneBattleModule == null)
                return;
            var request = new C2MZoneSendTroop
            {
                ZoneId    = zoneBattleModule.ZoneId,
                SendTroop = new C2MSendTroop
                {
                    SoldierCount       = armyCount,
                    SendTroopType      = uiSendTroopData.SendTroopType,
                    TargetEntitySerial = uiSendTroopData.TargetEntitySerial,
                    TargetX            = uiSendTroopData.TargetX,
                    TargetZ            = uiSendTroopData.TargetZ,
                    KillNpcRecall      = IsKillNpcRecall,
                }
            };
            request.SendTroop.HeroIDs.AddRange(heroIDList);
            
            Send(MapServerOpCode.C2BZZoneSendTroop, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }

    // 出征
    public static void C2M_ZoneStageSendTroopWarp(C2MSendTroop msg)
    {
        try
        {
            // Reuses the caller's message object as SendTroop instead of copying its fields.
            BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
            if (zoneBattleModule == null)
                return;

            var request = new C2MZoneSendTroop
            {
                ZoneId    = zoneBattleModule.ZoneId,
                SendTroop = msg
            };
            Send(MapServerOpCode.C2BZZoneSendTroop, request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }
    
    /// <summary>
    /// 闖關尋找目標
    /// </summary>
    /// <param name="type">找資訊類型（KeyWord）</param>
    /// <param name="level">目標等級</param>
    public static void C2M_ZoneStageSearchEntity(MapSearchType type, int level)
    {
        try
        {
            // The zone search does not update SearchEntityType or SearchEntityLevel.
            BattleZoneModule zoneBattleModule = _moduleManager?.GetModule<BattleZoneModule>();
            if (zoneBattleModule == null)
                return;
            C2BZZoneSearchEntity request = new C2BZZoneSearchEntity
            {
                ZoneId = zoneBattleModule.ZoneId,
                SearchEntity = new C2MSearchEntity
                {
                    SearchType  = (int)type,
                    SearchLevel = level
                }
            };
            SendWaitReponse(MapServerOpCode.C2BZZoneSearchEntity
                          , MapServerToClientOpCode.C2BZZoneSearchEntity
                          , request);
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
    }
    #endregion
}
