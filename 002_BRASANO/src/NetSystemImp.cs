/*
 * Keeps one ServerConnector per ServerConnectorType in a shared list. Connect creates a connector
 * the first time its type is used, and every later call finds it again by type. Connect, Reconnect
 * and ReconnectAll open a short loading window when the map server is involved. Disconnects,
 * handler registration and sends are passed to the matching connector. Run must be called
 * repeatedly to drive each connector's main loop in list order. Release only disconnects, so the
 * connectors stay in the list and a later Connect reuses them.
 */
using System.Collections.Generic;

public class NetSystemImp
{
    /// <summary>
    /// Holds at most one connector per type, because Connect adds a new one only when GetServer
    /// finds none.
    /// </summary>
    public List<ServerConnector> _ServerList = new List<ServerConnector>();

    public NetSystemImp()
    {
    }

    public void Init()
    {
    }

    public void Connect(ServerConnectorType type, string host, int port)
    {
        ServerConnector server = GetServer(type);
        if (server == null)
        {
            //創建本端Server建置
            long buffSize = type == ServerConnectorType.MapServer ? 30000000L : 300000000L;
            server = new ServerConnector(type, buffSize);
            _ServerList.Add(server);
        }
        CommonUtility.Debug.LogWarning("DoConnect " + server.ServerType);
        // The loading window opens only when DoConnect returns true and the connector is the map
        // server. A failed call or any other server type shows nothing.
        if (server.DoConnect(host, port) && server.ServerType == ServerConnectorType.MapServer)
        {
            UIFramework.LoadingShortUIData uiData = new UIFramework.LoadingShortUIData();
            uiData.Flag = UIFramework.LoadingShortFlag.CONNECTING;
            UIFramework.UISystem.LoadWnd("WndForm_LoadingShort", true, uiData);
        }
    }

    public void Disconnect(ServerConnectorType type)
    {
        // Does nothing for a type that Connect never created. It passes false, the same value
        // DisconnectAll uses.
        var server = GetServer(type);
        if (server != null)
        {
            server.DoDisconnect(false);
        }
    }

    public void Reconnect(ServerConnectorType type)
    {
        var server = GetServer(type);
        if (server != null)
        {
            // The loading window is opened before DoReconnect is called, so it is already showing
            // while the reconnect runs.
            if (server.ServerType == ServerConnectorType.MapServer)
            {
                UIFramework.LoadingShortUIData uiData = new UIFramework.LoadingShortUIData();
                uiData.Flag = UIFramework.LoadingShortFlag.CONNECTING;
                UIFramework.UISystem.LoadWnd("WndForm_LoadingShort", true, uiData);
            }
            CommonUtility.Debug.LogWarning("DoReconnect " + type);
            server.DoReconnect();
        }
    }

    public bool IsConnected(ServerConnectorType serverType)
    {
        // Returns false both when no connector of that type exists and when the connector reports
        // that it is not connected.
        if (GetServer(serverType) == null)
            return false;

        return GetServer(serverType).IsConnected;
    }

    public void DisconnectAll()
    {
        for (int i = 0; i < _ServerList.Count; ++i)
        {
            _ServerList[i].DoDisconnect(false);
        }
    }

    public void ReconnectAll()
    {
        for (int i = 0; i < _ServerList.Count; ++i)
        {
            // Unlike Reconnect, this skips chat connectors. For example, with a map connector and
            // a chat connector in the list, only the map one reconnects and one loading window
            // opens.
            if (_ServerList[i].ServerType == ServerConnectorType.ChatServer)
            {
                //聊天伺服器用Firebase 不做處理
                CommonUtility.Debug.LogWarning("ReconnectAll skip connect chat");
                continue;
            }

            if (_ServerList[i].ServerType == ServerConnectorType.MapServer)
            {
                //地圖才顯示Loading 畫面
                UIFramework.LoadingShortUIData uiData = new UIFramework.LoadingShortUIData();
                uiData.Flag = UIFramework.LoadingShortFlag.CONNECTING;
                UIFramework.UISystem.LoadWnd("WndForm_LoadingShort", true, uiData);
            }
            CommonUtility.Debug.LogWarning("ReconnectAll DoReconnect " + _ServerList[i].ServerType);
            _ServerList[i].DoReconnect();
        }
    }

    public bool RegisterHandler(ServerConnectorType serverType, ushort opCode, NetInterface.NetEvent ev)
    {
        // Goes to the connector of the given type, so Connect must have created that type first.
        var server = GetServer(serverType);
        return server.RegisterHandler(opCode, ev);
    }

    public bool RegisterHandler(ServerConnectorType serverType, NetPackType packType, ushort opCode, NetworkModule.NetworkModuleBase moudle)
    {
        var server = GetServer(serverType);
        return server.RegisterHandler(packType, opCode, moudle);
    }

    public void UnRegisterHandler(ServerConnectorType serverType, ushort opCode)
    {
        var server = GetServer(serverType);
        server.UnRegisterHandler(opCode);
    }

    public void UnRegisterHandler(NetworkModule.NetworkModuleBase baseModule)
    {
        // Removes the module's handlers from every connector, so the caller does not need to know
        // which server types it registered on.
        foreach (var server in _ServerList)
        {
            server.UnRegisterHandler(baseModule);
        }
    }

    public void Release()
    {
        DisconnectAll();
    }

    public void Run()
    {
        //呼叫線上的  Network
        for (int i = 0; i < _ServerList.Count; ++i)
        {
            // Each call runs every connector's MainLoopRun once, so network work moves forward
            // only while something keeps calling Run.
            _ServerList[i].MainLoopRun();
        }
    }

    public void SendWaitReponse(ServerConnectorType serverType, ushort sendOpCode, ushort responseOpCode, Telveza.BaseServer.Net.Packet packet)
    {
        // Because of the null-conditional call, this overload does nothing when no connector of
        // that type exists.
        GetServer(serverType)?.SendWaitReponse(sendOpCode, responseOpCode, packet);
    }

    public void SendWaitReponse(ServerConnectorType serverType, ushort sendOpCode, ushort responseOpCode, Google.Protobuf.IMessage msg)
    {
        GetServer(serverType).SendWaitReponse(sendOpCode, responseOpCode, msg);
    }

    public void SendWaitReponse(ServerConnectorType serverType, ushort sendOpCode, ushort responseOpCode, ILScript.Google.Protobuf.IMessage msg)
    {
        GetServer(serverType).SendWaitReponse(sendOpCode, responseOpCode, msg);
    }

    public void Send(ServerConnectorType serverType, ushort opCode, Telveza.BaseServer.Net.Packet packet)
    {
        // Like the Packet overload of SendWaitReponse, this and the next overload do nothing for a
        // type with no connector.
        GetServer(serverType)?.Send(opCode, packet);
    }

    public void Send(ServerConnectorType serverType, ushort opCode, Google.Protobuf.IMessage request)
    {
        GetServer(serverType)?.Send(opCode, request);
    }

    public void Send(ServerConnectorType serverType, ushort opCode, ILScript.Google.Protobuf.IMessage request)
    {
        GetServer(serverType).Send(opCode, request);
    }

    public void SendRequest<Response>(ServerConnectorType serverType,
                                      ushort opCode, Google.Protobuf.IMessage request, System.Action<Response> callback)
        where Response : Google.Protobuf.IMessage<Response>, new()
    {
        // The response type must be a Google.Protobuf message with a parameterless constructor.
        // The callback goes to the connector unchanged.
        GetServer(serverType).SendRequest(opCode, request, callback);
    }

    private ServerConnector GetServer(ServerConnectorType type)
    {
        // List.Find returns the first connector of that type, or null when there is none.
        return _ServerList.Find(s => s.ServerType == type);
    }

    //=== MarsSystem function
    public void SetServerConnectRetryMaxCount(ServerConnectorType serverType, int retryCount)
    {
        // Pairs with RestoreServerConnectRetryMaxCount below, which calls the connector's restore
        // method for the same type.
        var server = GetServer(serverType);
        server.SetConnectRetryMaxCount(retryCount);
    }

    public void RestoreServerConnectRetryMaxCount(ServerConnectorType serverType)
    {
        var server = GetServer(serverType);
        server.RestoreConnectRetryMaxCount();
    }
}
