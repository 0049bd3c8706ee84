/*
 * A reconnecting TCP client base for the Unity thread. RunConnectLoop resolves the host and tries
 * its addresses in turn. For each link, a receive loop cuts bytes into packets on a locked queue,
 * and a send loop drains an outgoing queue woken by a ManualResetEvent. Each frame, MainLoopRun
 * hands received packets to the subclass, sends heartbeats after idle spells and calls
 * OnRunUpdate. Lifecycle callbacks are posted to the SynchronizationContext captured at
 * construction. _waitTask acts as a generation token: a loop runs only while _waitTask equals the
 * task it was given, so disconnecting or connecting again ends the old loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Telveza.BaseServer.Net;
using Telveza.Extensions;
using UnityEngine;

public abstract class ConnectorBase<TServerType> where TServerType : Enum
{
    /// <summary>
    /// Receive buffers are allocated in multiples of this size.
    /// </summary>
    private const int BLOCK_SIZE = 1024;
    /// <summary>
    /// How long after a heartbeat is sent with no data arriving before the link is dropped.
    /// </summary>
    private const long HEARTBEAT_TIMEOUT_TICKS = TimeSpan.TicksPerSecond * 3;
    public const long DEFAULT_IDLE_TIMEOUT_TICKS = TimeSpan.TicksPerSecond * 4;
    private const int ORIGINAL_RETRY_MAXCOUNT = 3;
    
    private Socket _Socket;
    private Task _waitTask;
    /// <summary>
    /// Starts completed so the first connect loop has nothing to wait for.
    /// </summary>
    private Task _runTask = Task.CompletedTask;
    private SynchronizationContext _Dispatcher;
    private Queue<Packet> _receivedPackets;
    private Queue<Packet> _sendPackets;
    private ManualResetEvent _sendEvent;
    /// <summary>
    /// Ticks of the last received data or connect attempt; heartbeat timing compares against it.
    /// </summary>
    private long _idleTime;
    private long _heartbeatTime;
    /// <summary>
    /// Consecutive attempts without data; reset by DoConnect and by every successful receive.
    /// </summary>
    private int _retryCount;
    private string _retryHost;
    private int _retryPort;
    private int _retryMaxCount = ORIGINAL_RETRY_MAXCOUNT;
    private long _idleIntervalTick = DEFAULT_IDLE_TIMEOUT_TICKS;

    public TServerType ServerType { get; private set; }
    /// <summary>
    /// Stays true while the loop resolves, retries or waits, not only while a socket is linked.
    /// </summary>
    public bool IsConnected => _waitTask != null && !_runTask.IsCompleted;
    /// <summary>
    /// Set as soon as a socket is created, before its connect completes.
    /// </summary>
    public bool IsReady => _Socket != null;

    public ConnectorBase(TServerType serverType, long idleIntervalTick = DEFAULT_IDLE_TIMEOUT_TICKS)
    {
        ServerType          = serverType;
        _Dispatcher         = SynchronizationContext.Current;
        if (_Dispatcher == null)
            throw new InvalidOperationException();

        _sendEvent          = new(false);
        _sendPackets        = new();
        _receivedPackets    = new();
        // A zero or negative interval falls back to the four-second default.
        _idleIntervalTick   = (idleIntervalTick > 0) ? idleIntervalTick : DEFAULT_IDLE_TIMEOUT_TICKS;
    }

    public bool DoConnect(string host, int port)
    {
        if (IsConnected)
        {
            UnityEngine.Debug.LogWarning("connection exists.");
            return false;
        }
        DoDisconnect();
        _retryCount         = 0;
        _retryHost          = host;
        _retryPort          = port;
        // The new loop gets the previous run task as its token and awaits it first, so two connect
        // loops never overlap.
        _waitTask           = _runTask;
        _runTask            = RunConnectLoop(host, port, _waitTask);
        return true;
    }

    public void DoReconnect()
    {
        DoDisconnect();
        if (_retryHost == null)
        {
            UnityEngine.Debug.LogError("address not exists.");
            return;
        }
        DoConnect(_retryHost, _retryPort);
    }

    /// <summary>
    /// With retry the token is kept and the loop moves on to the next address; without it the token
    /// is cleared and the loop ends. Shutting the socket down makes the pending receive end.
    /// </summary>
    public void DoDisconnect(bool retry = false)
    {
        if(!retry)
            _waitTask       = null;

        var sock            = _Socket;
        if (sock != null)
        {
            _Socket         = null;
            try { sock.Shutdown(SocketShutdown.Both); } catch { }
        }
    }

    /// <summary>
    /// Signals only on the empty-to-non-empty change, because the send loop drains the queue fully
    /// before it waits again.
    /// </summary>
    protected void DoSend(Packet packet)
    {
        bool isEmpty;
        lock (_sendPackets)
        {
            isEmpty         = _sendPackets.Count == 0;
            _sendPackets.Enqueue(packet);
        }
        if (isEmpty)
            _sendEvent.Set();
    }

    /// <summary>
    /// Meant for the Unity thread each frame; the subclass step runs before packet dispatch.
    /// </summary>
    public void MainLoopRun()
    {
        DoMainLoopRun();
        PacketRun();
    }
    
    protected abstract void HandleReceivedPacket(Packet packet);
    protected abstract void OnConnected();
    protected abstract void OnDisconnect();
    protected abstract Packet GetHeartbeatPacket();
    protected abstract void OnMaxRetryExceeded();
    protected abstract void OnRunUpdate();
    protected abstract void DoMainLoopRun();

    public void SetConnectRetryMaxCount(int retryMaxCount)
    {
        _retryMaxCount = retryMaxCount;
        UnityEngine.Debug.Log($"set connect retryMaxCount : {_retryMaxCount}");
    }

    public void RestoreConnectRetryMaxCount()
    {
        _retryMaxCount = ORIGINAL_RETRY_MAXCOUNT;
        UnityEngine.Debug.Log($"restore connect retryMaxCount to original : {_retryMaxCount}");
    }

    private void PacketRun()
    {
        // Without a live socket nothing is dispatched, and received packets stay queued.
        if (!IsConnected || !IsReady)
            return;
        
        UpdateReceivedPacket();
        UpdateSendHeartbeat();
        OnRunUpdate();
    }

    /// <summary>
    /// The lock covers only the dequeue, so the handler runs without holding it and may enqueue
    /// more.
    /// </summary>
    private void UpdateReceivedPacket()
    {
        while (true)
        {
            Packet packet = null;
            lock (_receivedPackets)
            {
                if (_receivedPackets.Count > 0)
                    packet = _receivedPackets.Dequeue();
            }
            if (packet == null)
                break;
            HandleReceivedPacket(packet);
        }
    }

    /// <summary>
    /// With the four-second default, suppose data last arrived at 0 s. After 4 s a heartbeat is
    /// sent and stamped. If no data arrives more than 3 s after that, the link is dropped with
    /// retry. New data moves _idleTime past _heartbeatTime, which arms a fresh heartbeat.
    /// </summary>
    private void UpdateSendHeartbeat()
    {
        long utcNowTicks    = DateTime.UtcNow.Ticks;
        if (utcNowTicks - _idleTime > _idleIntervalTick)
        {   
            if (_heartbeatTime >= _idleTime)
            {
                if (utcNowTicks - _heartbeatTime > HEARTBEAT_TIMEOUT_TICKS)
                {
                    UnityEngine.Debug.LogWarning(string.Format("{0} heartbeat timeout. disconnecting...", ServerType));
                    DoDisconnect(true);
                }
            }
            else
            {
                _heartbeatTime      = utcNowTicks;
                Packet packet       = GetHeartbeatPacket();
                if (packet != null)
                    DoSend(packet);
            }
        }
    }

    private async Task RunConnectLoop(string host, int port, Task task)
    {
        CommonUtility.Debug.Log("Run Connect Loop:" + ServerType, CommonUtility.LogTag.System);

        // Waits for the previous loop to end before touching the shared socket and queues.
        await task.ConfiguredThread();

        var addrList            = new List<IPAddress>();
        // Leaves once DoDisconnect or DoConnect replaces the token.
        while (_waitTask == task)
        {
            if (addrList.Count == 0)
            {
                // The count resets in DoConnect and when data arrives, so with a max of 3 the fourth
                // empty address list in a row ends the loop.
                if (++_retryCount > _retryMaxCount)
                {
                    RunInUnity(OnMaxRetryExceeded);
                    return;
                }

                // Second and later attempts wait three seconds; the token is checked again in case
                // the loop was cancelled during the delay.
                if (_retryCount > 1)
                {
                    await Task.Delay(3000).ConfiguredThread();
                    if (_waitTask != task)
                        break;
                }
            }
         
            // Stamped here so a new link is not treated as idle at once.
            _idleTime           = DateTime.UtcNow.Ticks;

            if (addrList.Count == 0)
            {
                try
                {
                    var entry       = await Dns.GetHostEntryAsync(host).ConfiguredThread();
                    addrList.AddRange(entry.AddressList);
                    // Sorts by descending AddressFamily value, so InterNetworkV6 (23) is tried
                    // before InterNetwork (2).
                    addrList.Sort((a, b) => (int)b.AddressFamily - (int)a.AddressFamily);
                }
                catch (Exception ex)
                {
                    // A failed lookup still works when the host is a literal IP address.
                    if (IPAddress.TryParse(host, out var parsedAddr))
                        addrList.Add(parsedAddr);
                    else
                        UnityEngine.Debug.LogError(ex.ToString());
                }

                // An empty result loops back and counts as another attempt.
                if (addrList.Count == 0)
                    continue;
            }

            IPAddress addr      = addrList[0];

            var sock            = new Socket(addr.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            sock.NoDelay        = true;
            // Published before connecting so DoDisconnect can shut down a connect in progress.
            _Socket             = sock;

            try
            {
                UnityEngine.Debug.Log(string.Format("connect to server [{0}:{1}]", addr, port));
                await sock.ConnectThreadable(new IPEndPoint(addr, port));
            }
            catch
            {
                // A failed connect discards that address; once none remain, the next pass counts a
                // retry and resolves again.
                _Socket         = null;
                addrList.RemoveAt(0);
                try { sock.Dispose(); } catch { }
                continue;
            }

            // A disconnect during connect skips receiving and goes straight to cleanup.
            if (_waitTask == task)
            {
                RunInUnity(OnConnected);

                try { await RunReceiveLoop(sock).ConfiguredThread(); }
                catch (Exception ex) { UnityEngine.Debug.LogWarning(ex.ToString()); }
            }

            _Socket             = null;
            try { sock.Dispose(); } catch { }

            // Unsent packets and a pending signal are dropped so nothing queued for this link goes
            // out on the next one.
            lock (_sendPackets)
            {
                _sendPackets.Clear();
            }
            
            _sendEvent.Reset();

            // A dropped connection also drops its address, so reconnects are counted, and delayed
            // after a link on which nothing arrived.
            addrList.RemoveAt(0);
        }

        UnityEngine.Debug.Log("disconnected from server");
        // Runs only when the token changes; the max-retry path returns earlier and never posts it.
        RunInUnity(OnDisconnect);
    }

    /// <summary>
    /// Bytes fill buff from index 0. While cutting packets, offset is the start of the unparsed
    /// bytes and recvLen how many remain after it. The send loop runs alongside and is awaited at
    /// the end, so both have stopped before the caller disposes the socket.
    /// </summary>
    private async Task RunReceiveLoop(Socket sock)
    {
        var sendTask            = RunSendLoop(sock);

        try
        {
            byte[] buff         = new byte[BLOCK_SIZE];
            int recvLen         = 0;
            while (true)
            {
                int count       = await sock.ReceiveThreadable(buff, recvLen, buff.Length - recvLen, SocketFlags.None);
                // Zero bytes means the peer closed; throwing routes it through the common cleanup.
                if (count <= 0)
                    throw new EndOfStreamException();

                recvLen         += count;

                _idleTime       = DateTime.UtcNow.Ticks;
                _retryCount     = 0;

                int offset      = 0;
                bool lastPacket = false;
                while (true)
                {
                    count       = Packet.ParsePacketSize(buff, offset, recvLen);
                    // A negative size or one larger than the buffered bytes means the next packet
                    // is still incomplete.
                    if (count < 0 || count > recvLen)
                        break;

                    recvLen     -= count;
                    // A packet that uses every remaining byte is wrapped in place over buff,
                    // skipping a copy.
                    if (recvLen <= 0)
                    {
                        lastPacket = true;
                        break;
                    }

                    // Rounds the copy buffer up to a whole block; a 1500-byte packet gets (1499 /
                    // 1024) * 1024 + 1024 = 2048 bytes.
                    var bbuf = new byte[(count - 1) / BLOCK_SIZE * BLOCK_SIZE + 1 * BLOCK_SIZE];
                    Array.Copy(buff, offset, bbuf, 0, count);
                    var nPacket = new Packet(bbuf, 0, count);
                    lock (_receivedPackets)
                        _receivedPackets.Enqueue(nPacket);
                    offset      += count;
                }

                if (lastPacket)
                {
                    // This packet keeps referencing the current buffer, so later reads need a new
                    // one; recvLen is already 0.
                    Packet packet   = new Packet(buff, offset, count);

                    //lazy reset.
                    buff            = new byte[BLOCK_SIZE];

                    lock (_receivedPackets)
                        _receivedPackets.Enqueue(packet);
                    continue;
                }

                // Grows when the partial packet cannot fit between offset and the end. In a
                // 1024-byte buffer at offset 900, a 300-byte packet has only 124 bytes of room. A
                // 1024-byte buffer is made with those 124 bytes copied to its start.
                if (count > buff.Length - offset)
                {
                    var nBuff = new byte[(count - 1) / BLOCK_SIZE * BLOCK_SIZE + BLOCK_SIZE];
                    Array.Copy(buff, offset, nBuff, 0, recvLen);
                    buff = nBuff;
                    continue;
                }

                // Moves the leftover bytes to the front so the next receive appends after them.
                if (offset > 0)
                    Array.Copy(buff, offset, buff, 0, recvLen);
            }
        }
        catch (Exception ex) { UnityEngine.Debug.LogWarning(ex.ToString()); }

        _Socket                 = null;
        try { sock.Close(); } catch { }
        lock (_sendPackets)
            _sendPackets.Enqueue(null);
        _sendEvent.Set();

        await sendTask.ConfiguredThread();
    }

    private async Task RunSendLoop(Socket sock)
    {
        try
        {   
            while (true)
            {
                Packet packet;

                // Reset comes before the queue check, so a Set from DoSend after that check still
                // wakes the wait.
                _sendEvent.Reset();

                bool isEmpty;

                lock (_sendPackets)
                {
                    isEmpty     = _sendPackets.Count == 0;
                    packet      = isEmpty ? null : _sendPackets.Dequeue();
                }

                if (isEmpty)
                {
                    await _sendEvent.WaitOneThreadable();
                    continue;
                }

                if (packet == null)
                    break;

                var data = packet.ToArray();

                // A short send counts as failure and ends the loop.
                if (await sock.SendThreadable(data.Array, data.Offset, data.Count, SocketFlags.None) != data.Count)
                    throw new OperationCanceledException();
            }
        }
        catch (Exception ex) { UnityEngine.Debug.LogWarning(ex.ToString()); }

        _Socket             = null;
        // Closing here also ends the receive loop if the send side failed first.
        try { sock.Close(); } catch { }
    }

    private static readonly SendOrPostCallback s_invokeActionDelegate = state =>
    {
        if (state is Action action)
            action();
        else
            throw new ArgumentException(nameof(state));
    };
    /// <summary>
    /// Runs the action on the captured context, which is the Unity thread when constructed there.
    /// </summary>
    protected void RunInUnity(Action action)
    {
        _Dispatcher.Post(s_invokeActionDelegate, action);
    }
}
