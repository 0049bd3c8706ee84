/*
 * Connects to one server type and routes its traffic. Outgoing packets pass through
 * SendPacketProcess, which can hold back repeats of one opcode until the next main-loop pass.
 * Incoming packets pass through HandleReceivedPacket, which clears any wait entry for that opcode
 * and then hands the packet to a registered handler or, failing that, to a pending RPC callback.
 * Wait entries from SendWaitReponse keep a short loading window open until a matching response
 * arrives or a ten-second timeout removes them in OnRunUpdate. Connect, disconnect and
 * retry-exhaustion hooks relay state to EventNote and NetSystem.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using Main.Game.Shared.OpCode;
using UIFramework;
using System.Collections.Generic;
using Google.Protobuf;
using Telveza.BaseServer.Net;

public class ServerConnector : ConnectorBase<ServerConnectorType>
{
    /// <summary>
    /// Once this many repeats are buffered, a flush sends only the newest. Each further buffered
    /// repeat also logs an error.
    /// </summary>
    public const int ONE_FRAME_MAX_BLOCK_PACKET = 5;

    /// <summary>
    /// A wait entry expires this many seconds after it is created. Expiry is only checked once per
    /// WaitResponseCheckCycle, so removal can come up to a cycle late.
    /// </summary>
    private const float WaitResponseTimeoutSecond = 10f;
    private const float WaitResponseCheckCycle = 1f;

    /// <summary>
    /// Opcode of the last packet sent directly since DoMainLoopRun reset it to 0; a packet
    /// repeating it is buffered instead of sent.
    /// </summary>
    private ushort _nowFramePrevSendOpCode;
    private float _checkWaitResponseTimer;
    /// <summary>
    /// Set on the first successful connect and never cleared here, so a retry failure can report
    /// whether this connector ever connected.
    /// </summary>
    private bool _hasConnectedEver;
    /// <summary>
    /// Packets held back by flood control, sent in order or trimmed to the newest by
    /// DoSendBlockPacks.
    /// </summary>
    private List<Packet> _tempBlockPackets = new List<Packet>();

    /// <summary>
    /// One pending wait for a response opcode; Timeout is an absolute UTC time fixed when the
    /// struct is built.
    /// </summary>
    public struct SendPackTemp
    {
        public SendPackTemp(ushort clientSend, ushort serverResponse, int rpcId, float timeoutSeconds)
        {
            ClientSendOpCode = clientSend;
            SeverResponseOpCode = serverResponse;
            RpcId = rpcId;
            Timeout = DateTime.UtcNow.AddSeconds(timeoutSeconds);
        }

        public UInt16 ClientSendOpCode;
        public UInt16 SeverResponseOpCode;
        public int RpcId;
        public DateTime Timeout;

    }

    public ServerConnector(ServerConnectorType serverType, long idleIntervalTick = 40000000)
      : base(serverType, idleIntervalTick)
    {}

    public bool RegisterHandler(NetPackType packType, UInt16 opCode, NetworkModule.NetworkModuleBase moudle)
    {
        NetworkHandlerData handleData = new NetworkHandlerData(packType, moudle);
        return RegisterHandlerData(opCode, handleData);
    }

    public bool RegisterHandler(UInt16 opCode, NetInterface.NetEvent ev)
    {
        // Event-style handlers are always registered with the MessagePack pack type.
        NetworkHandlerData handleData = new NetworkHandlerData(NetPackType.MessagePack, ev);
        return RegisterHandlerData(opCode, handleData);
    }

    public void UnRegisterHandler(UInt16 opCode)
    {
        _packProcossorList.Remove(opCode);
    }

    public void UnRegisterHandler(NetworkModule.NetworkModuleBase baseModule)
    {
        // Keys are collected first and removed afterwards because a Dictionary cannot be changed
        // while it is being enumerated; every opcode whose handler equals the module is dropped.
        List<UInt16> removeList = new List<UInt16>();
        foreach (var data in _packProcossorList)
            if (data.Value.Handler == baseModule)
                removeList.Add(data.Key);

        foreach (var code in removeList)
            _packProcossorList.Remove(code);
    }

    private bool RegisterHandlerData(UInt16 opCode, NetworkHandlerData handleData)
    {
        // A duplicate opcode is rejected with a logged error and false, leaving the first
        // registration in place.
        if (_packProcossorList.ContainsKey(opCode))
        {
            CommonUtility.Debug.LogError("OP Code:" + opCode.ToString() + "Already Has Moudle:" + handleData.Handler.EventName() + " To Procoss");
            return false;
        }

        _packProcossorList.Add(opCode, handleData);
        return true;
    }

    public void SendWaitReponse(UInt16 sendOpCode, UInt16 responseOpCode, Packet packet)
    {
        // Only one wait entry is kept per response opcode. A second call while one is pending
        // still sends, but it adds no entry and does not reload the loading window, so the first
        // matching response ends the wait for both.
        int rpcId = _rpcNoResponse;
        var _sendOPCode = Convert.ToUInt16(sendOpCode);
        var _reciveOPCode = Convert.ToUInt16(responseOpCode);

        if (GetReponseIndex(_reciveOPCode) <= -1)
        {
            OnWaitResponseExist();
            _waitResponseList.Add(new SendPackTemp(_sendOPCode, _reciveOPCode, rpcId, WaitResponseTimeoutSecond));
        }

        SendPacketProcess(packet);
    }

    //不需RPC反應
    public void Send(UInt16 opCode, Packet packet)
    {
        SendPacketProcess(packet);
    }

    //rpc 格式,不會使用此功能 改用全部使用IL格式
    private int _rpcId = 1;
    public void SendRequest<Response>(UInt16 opcode,global::Google.Protobuf.IMessage request, Action<Response> callback) where Response : global::Google.Protobuf.IMessage<Response>, new()
    {
        // Each call takes the next id. Math.Max restarts the counter at 1 when rpcId + 1 wraps
        // negative in an unchecked context: int.MaxValue + 1 gives int.MinValue, so the next id is
        // 1.
        var rpcId = _rpcId;
        _rpcId = Math.Max(rpcId + 1, 1);
        // The callback reads the response after ReceiveRPC has consumed the rpc id and error code;
        // an existing entry for the same id is overwritten.
        _rpcCallback[rpcId] = (packet) =>
        {
            var response = packet.ReadMessage<Response>();
            callback(response);
        };
        var requestPacket = HandlerHelper.Message2Packet(opcode, request, rpcId);

        SendPacketProcess(requestPacket);
    }

    /// <summary>
    /// Pending RPC callbacks keyed by rpc id; each is removed before it runs, so it fires at most
    /// once.
    /// </summary>
    private Dictionary<int, Action<Packet>> _rpcCallback = new Dictionary<int, Action<Packet>>();
    /// <summary>
    /// Opcode-to-handler table; opcodes found here never reach ReceiveRPC.
    /// </summary>
    private Dictionary<ushort, NetworkHandlerData> _packProcossorList = new Dictionary<ushort, NetworkHandlerData>();
    /// <summary>
    /// Pending waits, searched by response opcode in insertion order.
    /// </summary>
    private List<SendPackTemp> _waitResponseList = new List<SendPackTemp>();

    public void SendWaitReponse(ushort sendOpCode, ushort responseOpCode, IMessage msg)
    {
        int rpcId = _rpcNoResponse;
        // Builds the packet with the no-response id, then applies the same
        // one-entry-per-response-opcode rule as the Packet overload.
        var packet = HandlerHelper.Message2Packet(sendOpCode, msg, rpcId);

        var _sendOPCode = Convert.ToUInt16(sendOpCode);
        var _reciveOPCode = Convert.ToUInt16(responseOpCode);

        if (GetReponseIndex(_reciveOPCode) <= -1)
        {
            OnWaitResponseExist();
            _waitResponseList.Add(new SendPackTemp(_sendOPCode, _reciveOPCode, rpcId, WaitResponseTimeoutSecond));
        }

        SendPacketProcess(packet);
    }
    
    //不需RPC反應
    public void Send(ushort opCode,IMessage request)
    {
        // A null message is logged and dropped without sending anything.
        if (request == null)
        {
            CommonUtility.Debug.LogError("SendAsync() request is null!");
            return;
        }

        int rpcId = _rpcNoResponse;
        var packet = HandlerHelper.Message2Packet(opCode, request, rpcId);
        SendPacketProcess(packet);
    }

    public void Send(ushort opCode, ILScript.Google.Protobuf.IMessage request)
    {
        if (request == null)
        {
            CommonUtility.Debug.LogError("SendAsync() request is null!");
            return;
        }

        int rpcId = _rpcNoResponse;
        var packet = HandlerHelper.Message2Packet(opCode, request, rpcId);
        SendPacketProcess(packet);
    }

    //最新直接使用ILScript.Google.Protobuf.IMessage格式
    public void SendWaitReponse(ushort sendOpCode, ushort responseOpCode, ILScript.Google.Protobuf.IMessage msg)
    {
        // Same flow as the IMessage overload, but the message is written through WriteILMessage.
        int rpcId = _rpcNoResponse;
        var packet = HandlerHelper.Message2Packet(sendOpCode, msg, rpcId);

        var _sendOPCode = Convert.ToUInt16(sendOpCode);
        var _reciveOPCode = Convert.ToUInt16(responseOpCode);

        if (GetReponseIndex(_reciveOPCode) <= -1)
        {
            OnWaitResponseExist();
            _waitResponseList.Add(new SendPackTemp(_sendOPCode, _reciveOPCode, rpcId, WaitResponseTimeoutSecond));
        }

        SendPacketProcess(packet);
    }

    protected override void HandleReceivedPacket(Packet packet)
    {
        var opCode = packet.Opcode;
        
        // Every received packet clears its wait entry first, even when it has no registered
        // handler; only opcodes without a handler are parsed as RPC replies.
        ProcessReponse(opCode);

        if (_packProcossorList.TryGetValue(packet.Opcode, out _))
        {
            _packProcossorList[packet.Opcode].Handler.RecivePack(ServerType, Convert.ToUInt16(opCode), packet, _packProcossorList[packet.Opcode].PackType);
        }
        else
        {
            ReceiveRPC(packet);
        }
    }

    //清除回應
    private void ProcessReponse(UInt16 opCode)
    {
        // Removes only the earliest entry waiting for this opcode; the loading window is hidden
        // only when that leaves the list empty.
        int reponseIndex = GetReponseIndex(opCode);
        if (reponseIndex <= -1)
            return;

        _waitResponseList.RemoveAt(reponseIndex);

        //有此封包回應清除
        if (_waitResponseList.Count <= 0)
            OnWaitResponseClean();
    }

    //尋找wait 封包回應
    private int GetReponseIndex(UInt16 opCode)
    {
        // Linear scan returning the earliest matching index, or -1 when nothing matches or the
        // list is empty.
        for (int i = 0; i < _waitResponseList.Count; i++)
            if (_waitResponseList[i].SeverResponseOpCode == opCode)
                return i;

        return -1;
    }

    private void ReceiveRPC(Packet packet)
    {
        try
        {
            if (packet == null)
            {
                CommonUtility.Debug.LogError("packet 為空!");
                return;
            }

            // RPC replies begin with the rpc id and an error code, each read as an Int32, before
            // the message body.
            int rpcId = packet.ReadInt32();
            int errorCode = packet.ReadInt32();
            // Ids below 1 have no callback. -1 (the no-response id) and 0 return silently, while
            // anything lower is logged first.
            if (rpcId < 1)
            {
                if (rpcId < _rpcNoResponse)
                    CommonUtility.Debug.LogError(string.Format("packet RpcId小於1...OpCode:{0}, RpcId:{1}", packet.Opcode, rpcId));

                return;
            }
            Action<Packet> callback;

            if (!_rpcCallback.TryGetValue(rpcId, out callback))
            {
                CommonUtility.Debug.LogError(string.Format("找不到該RpcId的callback: {0}", rpcId));
                return;
            }

            // The entry is removed before invoking, so the callback cannot run twice for one id.
            _rpcCallback.Remove(rpcId);

            if (callback != null)
                callback(packet);
        }
        catch (Exception ex)
        {
            // Any failure, including one thrown by the callback, is rethrown wrapped with the
            // packet opcode.
            throw new Exception(string.Format("解析packet失敗 : {0}", packet.Opcode), ex);
        }
    }

    public void OnWaitResponseExist()
    {
        // Called each time a new wait entry is added, not once per waiting period.
        UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData());
    }

    public void OnWaitResponseClean()
    {
        UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.SetInvisible);
    }

    protected override void OnConnected()
    {
        _hasConnectedEver = true;
        NotifyNetworkConnectComplete();
    }

    protected override void OnDisconnect()
    {
        NotifyNetworkDisconnect();
    }

    protected override void OnMaxRetryExceeded()
    {
        CommonUtility.Debug.LogWarning($"{ServerType} max retry exceeded.");
        // Passes along whether a connection had ever succeeded, so a first-connect failure can be
        // told apart from a lost session.
        NetSystem.MarkReconnectFailed(ServerType, _hasConnectedEver);
    }

    protected override void OnRunUpdate()
    {
        // The sweep runs once per second of accumulated frame time, and leftover time is discarded
        // on reset. For example, at 60 fps roughly 60 updates pass between sweeps.
        _checkWaitResponseTimer += Time.deltaTime;
        if (_checkWaitResponseTimer < WaitResponseCheckCycle)
            return;

        _checkWaitResponseTimer = 0;

        if (_waitResponseList.Count == 0)
            return;

        //移除超時封包
        _waitResponseList.RemoveAll(data => data.Timeout < DateTime.UtcNow);

        if (_waitResponseList.Count <= 0)
            OnWaitResponseClean();
    }

    protected override Packet GetHeartbeatPacket()
    {
        // Only map and chat servers get a heartbeat packet; any other server type gets null.
        switch (ServerType)
        {
            case ServerConnectorType.MapServer:
                return new Packet(Convert.ToUInt16(MapServerOpCode.C2M_HeartBeat));
            case ServerConnectorType.ChatServer:
                return new Packet(Convert.ToUInt16(ChatServerOpCode.HeartBeat));
        }

        return null;
    }

    private void NotifyNetworkConnectComplete()
    {
        // The connect event is raised before NetSystem.OnConnected runs.
        EventNote.Invoke<ServerConnectorType>((int)NetworkEvents.ConeccteComplete, ServerType);
        NetSystem.OnConnected(ServerType);
    }
    
    private void NotifyNetworkDisconnect()
    {
        EventNote.Invoke<ServerConnectorType>((int)NetworkEvents.ConeccteDisconnected, ServerType);
    }

    protected void SendPacketProcess(Packet packet)
    {
        // With ControlFloodPack on, the first packet of an opcode flushes the buffer and then goes
        // out at once, while a repeat of the last direct opcode is buffered. For example, with
        // sends A, A, A, B: the first A goes out, two A's are buffered, and B flushes both before
        // it is sent.
        if (ClientSystem.GameConfig.ServerSetting.ControlFloodPack)
        {
            //允許封包同一幀重複送出 直接發送
            if (packet.Opcode != _nowFramePrevSendOpCode)
            {
                _nowFramePrevSendOpCode = packet.Opcode;
                DoSendBlockPacks();
            }
            else
            {
                _tempBlockPackets.Add(packet);

                if (_tempBlockPackets.Count >= ONE_FRAME_MAX_BLOCK_PACKET)
                    CommonUtility.Debug.LogError("注意!!!!!!! Server:" + ServerType.ToString() + " 傳送封包:" + packet.Opcode + " 過多次,強制暫停編輯器遊戲運行,請立刻回報程式!!!!!!!!");

                return;
            }
        }

        DoSend(packet);
    }

    protected override void DoMainLoopRun()
    {
        // Each main-loop pass forgets the last opcode and flushes the buffer, so a repeat waits at
        // most until the next pass. A packet with opcode 0 matches the reset value and is buffered
        // as well.
        _nowFramePrevSendOpCode = 0;
        DoSendBlockPacks();
    }

    private void DoSendBlockPacks()
    {
        if (_tempBlockPackets.Count <= 0) return;

        //優化改成蒐集封包後合併後一次性送出
        if (_tempBlockPackets.Count >= ONE_FRAME_MAX_BLOCK_PACKET)
        {
            //直接用最後一個封包
            Packet p = _tempBlockPackets[_tempBlockPackets.Count - 1];
            _tempBlockPackets.Clear();
            DoSend(p);
        }
        else
        {
            for (int i = 0; i < _tempBlockPackets.Count; i++)
                DoSend(_tempBlockPackets[i]);

            _tempBlockPackets.Clear();
        }
    }

    /// <summary>
    /// Rpc id stamped on packets that expect no callback; ReceiveRPC ignores replies carrying it.
    /// </summary>
    const int _rpcNoResponse = -1;
}
