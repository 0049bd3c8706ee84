/*
 * Collects JSON commands from game code, bundles them into one batch request, encodes it and posts
 * it over HTTP, then decodes the reply and hands each entry to a handler. Callers queue commands
 * through sendData or deliver_batch_command, and tick flushes the queue about every 0.3 seconds,
 * or a flush happens at once when asked. Sending a batch sets a waiting flag that only the PassKey
 * setter clears, so no further batch goes out until PassKey is assigned again. Replies are picked
 * up by a callback registered with the host, decoded with the current protocol, and routed first
 * to a supplied handler, else to NetReplyCollect.
 */
using System;
using System.Text;
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;
using LitJson;
using ZalroTro.Platform;
using ZalroTro.Utils;
using CyroRo.Config;
using System.Linq;
using ZalroTro.UjRandom;
using Debug = UnityEngine.Debug;
using Random = ZalroTro.UjRandom.Random;

namespace CyroRo.Net
{
	//	---- enum section ----
	public sealed class NetMgr
	{
		/// 「PC 客戶端」認為負責延遲時間後再 deliver command
		public const float DeliverCommandTimeLimit = (float)0.3; // in second

		/// 自動 resend 次數限制
		public const int AUTO_RESEND_LIMIT_TIMES = 5;

		//=======================================
		//	請求事件通知委派 區段 [client -> server]
		//=======================================
		public enum requestStatus
		{
			Send = 1,
			Reply
		}
		/// <summary>
		/// Receives Send when the first tracked command starts waiting and Reply when the last
		/// tracked reply arrives.
		/// </summary>
		public delegate void CB_requestSendStatus(requestStatus status);

		/// <summary>
		/// Called with an empty array after every entry of a parsed SVRCB reply has been
		/// dispatched.
		/// </summary>
		public static doProccess doNetMgrAnalysisServerReplyFinished = null;
		public delegate void doProccess(string[] args);

		//	---- delegate section ----
		CB_requestSendStatus _CBInterfaceNotice = null;
		/// <summary>
		/// Maps a sent command to the reply command expected for it; only commands in this map are
		/// tracked for the interface notice.
		/// </summary>
		Dictionary<eNetCmd, eNetCmd> _NetCmdDic = null;
		public CB_requestSendStatus CBInterfaceNotice { set { _CBInterfaceNotice = value; } }
		public Dictionary<eNetCmd, eNetCmd> NetCmdDic { set { _NetCmdDic = value; } }
		/// <summary>
		/// Reply commands still outstanding for the interface notice; a reply id is added once, so
		/// several identical requests produce a single Reply notice.
		/// </summary>
		List<eNetCmd> _sendCmdList = new List<eNetCmd>();

		//	---- var section ----
		Stopwatch stopwatch = new Stopwatch();
		private static HashSet<int> _bigQueryCmdSet = new HashSet<int>();									//	此命令是單一次內容傳送，針對內容大量或是 server side 需要大量計算的 request
		float _lstSendTime = 0;																				//	前一次傳送的時間點
		bool _connectBreak = false;																			//	是否中斷連線(=True表示斷線)
		/// <summary>
		/// The warning depends on the previous value, so it appears whenever the flag is assigned
		/// while it is already true.
		/// </summary>
		public bool connectBreak { get { return _connectBreak; } set { if (_connectBreak == true) Debug.LogWarning("connection is break !"); _connectBreak = value; } }

		/// <summary>
		/// Incremented for each request; poll names use it modulo 100, so names repeat every 100
		/// requests.
		/// </summary>
		int _uik_ID = 0;
		NetLibBehaviour _netMain = null;

		//=======================================
		//	密碼重要設定 區段
		//=======================================
		bool _profService = false;															//	是否使用php profile service
		int _passKey = 0;																	//	密碼
		float _deliverPassTime = 0;															//	密碼deliver計時器(用完密碼要等計時器完才可發送)

		/// <summary>
		/// Seconds a batch may wait for a new pass key; this is checked only when another flush is
		/// attempted, which then marks the connection broken.
		/// </summary>
		float _maxTimeWaitingPassKey = 120;
		bool _isWaitingNewPassKey = false;													//	等待新密碼
		float _timeToResetPassKey = 0;														//	重置密碼的時間點

		public bool IsWaitingNewPassKey { get { return _isWaitingNewPassKey; } }
		public float MaxTimeWaitingPassKey { get { return _maxTimeWaitingPassKey; } set { _maxTimeWaitingPassKey = value; } }

		/// <summary>
		/// Last queued command other than a log upload, replayed by sendLastCommand.
		/// </summary>
		JsonData _lastData = null;
		List<JsonData> _commandQueue = new List<JsonData>();								//	指定要執行的命令
		List<JsonData> _outCommandBak = new List<JsonData>();								//	已經傳出去的指令，暫存起來，但停止執行

		//=======================================
		//	連線統計 (由於採用 HTTP, 不會來不及 reply)
		//=======================================
		uint _stats_total_reply_count = 0;
		uint _stats_total_send_count = 0;
		/// <summary>
		/// Both counters wrap from 6001 back to 1 in the same way, which keeps the comparison in
		/// __onGotReply aligned.
		/// </summary>
		uint _stats_total_max = 6000;
		public uint send_request_count { get { return _stats_total_send_count; } }

		public void perform_Awake()
		{
		}

		/// <summary>
		/// The protocol starts at QuHash here, overriding the field initializer; the instance also
		/// becomes NetCmdProxy's static NetMgr, so a second instance replaces the first there.
		/// </summary>
		public NetMgr(NetLibBehaviour host)
		{
			_netMain = host;
			_en_protocal = eProtocol.QuHash;
			_isWaitingNewPassKey = false;
			_timeToResetPassKey = 0;
			_deliverPassTime = 0;
			_commandQueue.Clear();
			_outCommandBak.Clear();

			NetCmdProxy.ncp_netMgr = this;
		}
		/// <summary>
		/// Called by the host each frame; when the accumulated frame time passes the limit it
		/// flushes the queue and restarts the count from zero.
		/// </summary>
		public void tick()
		{
			if (_deliverPassTime > DeliverCommandTimeLimit)
			{
				deliver_batch_command();
				_deliverPassTime = 0;
			}
			else
			{
				_deliverPassTime += Time.deltaTime;
			}
		}
		//	---- interface section ----
		string _session = "";
		public string Session
		{
			get { return _session; }
			set
			{
				if (_session != value)
				{
					//  Session 發生更動時才去更新
					_session = value;
				}
			}
		}
		/// <summary>
		/// Assigning any value, even the current one, ends the wait started by a batch send and
		/// clears the broken flag, which lets the next flush go out.
		/// </summary>
		public int PassKey
		{
			get { return _passKey; }
			set
			{
				_passKey = value;
				_isWaitingNewPassKey = false;
				connectBreak = false;
			}
		}
		public bool ProfService { get { return _profService; } set { _profService = value; } }
		//	靜態重要設定 區段	
		internal static string _en_en_key = XXTEA.encrypt("<PROTO_KEY_PLACEHOLDER>", "<PROTO_SALT_PLACEHOLDER>");
		internal static string _en_js_key = XXTEA.encrypt("<REQUEST_KEY_PLACEHOLDER>", "<REQUEST_SALT_PLACEHOLDER>");
		internal static string _en_js_q_key = XXTEA.encrypt("<REQUEST_Q_KEY_PLACEHOLDER>", "<REQUEST_Q_SALT_PLACEHOLDER>");
		internal static string _en_reply_key = XXTEA.encrypt("<REPLY_KEY_PLACEHOLDER>", "<REPLY_SALT_PLACEHOLDER>");
		internal static string _en_reply_q_key = XXTEA.encrypt("<REPLY_Q_KEY_PLACEHOLDER>", "<REPLY_Q_SALT_PLACEHOLDER>");

		/// <summary>
		/// The URL is stored in MarsConfig, so this property and that config always agree.
		/// </summary>
		public string ServiceURL
		{
			get
			{
				return MarsConfig.GetServiceURL();
			}

			set
			{
				MarsConfig.SetServiceURL(value);
			}
		}
		public void SetGameServerURL(string str)
		{
			UnityEngine.Debug.Log(string.Format("Mars Server: {0}", str));
			ServiceURL = str;
		}
		//	沒有封包或動作要求
		public void deliver_command(JsonData obj)
		{
			// Sends one object as its own request, bypassing the queue, the login check and the
			// pass-key wait; objects without cmd are dropped with an empty warning.
			if (obj.Contains("cmd"))
			{
				__toWWW(obj);
			}
			else
			{
				Debug.LogWarning("");
			}
		}
		//	只送一個沒有參數的 cmd
		public void sendData(eNetCmd_Shared cmd)
		{
			_send_data((int)cmd, null, false);
		}
		//	送一個有參數的 cmd
		public void sendData(eNetCmd_Shared cmd, JsonData obj, bool immediate)
		{
			_send_data((int)cmd, obj, immediate);
		}
		//	送一個 cmd
		public void sendData(eNetCmd cmd)
		{
			_send_data((int)cmd, null, false);
		}
		//	送一個 cmd 搭配有參數
		public void sendData(eNetCmd cmd, JsonData obj, bool immediate)
		{
			_send_data((int)cmd, obj, immediate);
		}

		/// <summary>
		/// A null payload becomes an empty object; a given payload is changed in place by setting
		/// its cmd field.
		/// </summary>
		void _send_data(int cmd, JsonData obj, bool immediate)
		{
			var jd = obj;
			if (jd == null) jd = new JsonData();
			jd["cmd"] = cmd;
			deliver_batch_command(jd, immediate, null, false);
		}
		// --- deliver_batch_command 可以允許首尾相關的命令，依序執行
		public void deliver_batch_command(JsonData obj, bool immediate, IReplyHandler handler, bool bShowConnectInterface)
		{
			// With bShowConnectInterface and a callback set, a command listed in NetCmdDic
			// registers its expected reply, and Send fires only when nothing else is pending.
			if (_CBInterfaceNotice != null & bShowConnectInterface == true)
			{
				eNetCmd exec_cmd = (eNetCmd)(int)obj["cmd"];
				if (_NetCmdDic == null)
				{
					UnityEngine.Debug.LogWarning(string.Format("NetMgr.NetCmdDic 尚未設定 !"));
				}
				else
				{
					if (_NetCmdDic.ContainsKey(exec_cmd)) {
						if (_sendCmdList.Count == 0) {
							_CBInterfaceNotice(requestStatus.Send);
						}
						if (!_sendCmdList.Contains(_NetCmdDic[exec_cmd])) {
							_sendCmdList.Add(_NetCmdDic[exec_cmd]);
						}
					}
				}
			}
			// Not logged in means both an empty session and a zero pass key; the command is
			// discarded rather than queued.
			if (_session.Length <= 0 && _passKey == 0)
			{
				Debug.LogError(string.Format("Not Login yet! session={0}, passKey={1}", _session, _passKey));
				return;
			}

			// Log uploads are not remembered, so a later resend replays the last other command.
			if ((int)obj["cmd"] != (int)eNetCmd_Shared.SendLogToServer)
			{
				_lastData = obj;
			}
			_commandQueue.Add(obj);
			
			// With neither flag, the command waits in the queue for the next tick flush.
			if (immediate || handler != null)
			{
				deliver_batch_command(handler);
			}
		}

		int _autoResetCounter = 0;
		public void ResetAutoResetCounter()
		{
			_autoResetCounter = 0;
		}


		//  Disconnect or ReConnect 會用到
		public bool sendLastCommand()
		{
			if (_session.Length <= 0 && _passKey == 0) return false;
			if (_autoResetCounter >= AUTO_RESEND_LIMIT_TIMES) return false;
			_autoResetCounter++;
			deliver_batch_command(_lastData, false, null, false);
			return true;
		}

		/// <summary>
		/// Builds the cmd ids of the last sent batch, e.g. "(12,40)", for the timeout log.
		/// </summary>
		public string GetLatestCommandLine()
		{
			string[] cmds = new string[_outCommandBak.Count];
			for (int i = 0; i < _outCommandBak.Count; i++)
			{
				cmds[i] = _outCommandBak[i]["cmd"].ToString();
			}
			return "(" + string.Join(",", cmds) + ")";
		}
		public void ClearCommandQueue()
		{
			_commandQueue.Clear();
		}
		void __addPassKey(JsonData obj)
		{
			JsonData pass = new JsonData();
			// The pass key is sent as a one-element JSON array under keys.
			pass.Add(_passKey);
			obj["keys"] = pass;
			if (_profService)
			{
				obj["profphp"] = 1;
			}
		}

		/// <summary>
		/// Deliver the batch command.
		/// </summary>
		public void deliver_batch_command(IReplyHandler handler = null)
		{
			if (_commandQueue.Count <= 0) return;

			if (_session.Length <= 0 && _passKey == 0)
			{
				Debug.LogWarning(string.Format("Not Login yet! session={0}, passKey={1}", _session, _passKey));
				return;
			}

			if (_connectBreak)
			{
				Debug.LogWarning(string.Format("Some command has ignored."));
				return;
			}

			if (_isWaitingNewPassKey)
			{
				if (Time.time - _timeToResetPassKey > _maxTimeWaitingPassKey)
				{
					Debug.LogError(string.Format("cmd:{0}, passKey:{1}, curTime:{2}, lstTime:{3}", GetLatestCommandLine(), "***", Time.time, _timeToResetPassKey));
					connectBreak = true;
				}
				return;
			}

			if (_commandQueue.Count > 0)
			{
				// From here until PassKey is assigned, every flush returns early, so at most one
				// batch is outstanding.
				_isWaitingNewPassKey = true;
				_timeToResetPassKey = Time.time;

				int buffer_cmd_count = _commandQueue.Count;
				JsonData arrayData = new JsonData();
				int adj_queryprotocol = 0;

				for (int i = 0; i < buffer_cmd_count; i++)
				{
					int cmd = (int)_commandQueue[i]["cmd"];
					// The flag is overwritten on each pass, so the batch carries the value
					// computed for its last command.
					adj_queryprotocol = _bigQueryCmdSet.Contains(cmd) ? 1 : 0;
					arrayData.Add(_commandQueue[i]);
				}
				JsonData finalCommands = new JsonData();
				finalCommands["count"] = buffer_cmd_count;
				finalCommands["cmds"] = arrayData;
				finalCommands["cmd"] = (int)eNetCmd.BatchCommand;
				finalCommands["session"] = _session;
				finalCommands["bigQuery"] = adj_queryprotocol;
				
				__addPassKey(finalCommands);
				
				// Moves the sent commands from the queue into the backup list, so error logs can
				// name what was in flight.
				_outCommandBak.Clear();
				_outCommandBak = _commandQueue.GetRange(0, buffer_cmd_count);
				_commandQueue.RemoveRange(0, buffer_cmd_count);
				__toWWW(finalCommands, handler);
			}
		}

		//=======================================
		//	以下讀取 enum 名稱的程式區段
		//=======================================
		public static string NetCmdDesc(int cmd)
		{
			// Looks up eNetCmd first, then eNetCmd_Shared, and returns an empty string for an
			// unknown id.
			if (Enum.IsDefined(typeof(eNetCmd), cmd))
			{
				return ((eNetCmd)cmd).ToString();
			}
			else if (Enum.IsDefined(typeof(eNetCmd_Shared), cmd))
			{
				return ((eNetCmd_Shared)cmd).ToString();
			}
			return "";
		}
		//=======================================
		//	以下 HTTP 連線基礎 區段
		//=======================================
		void __toWWW(JsonData jd)
		{
			__toWWW(jd, null);
		}

		/// <summary>
		/// Stamps the JSON with the rolling send counter under drc, encodes it into field p and
		/// adds the protocol descriptor as e. The reply is not awaited here: CB_WaitWWWReply is
		/// registered with the host under the request's name with a 0.05 timing value.
		/// </summary>
		void __toWWW(JsonData jd, IReplyHandler handler)
		{
			_stats_total_send_count++;
			_stats_total_send_count = _stats_total_send_count > _stats_total_max ? 1 : _stats_total_send_count;

			jd["drc"] = _stats_total_send_count;
			var s = jd.ToJson();
			_lstSendTime = Time.time;

			//	打印 Server Cmd
			if (Config.Config.Debug_TraceProtocol)
			{
				Debug.Log(string.Format("(#{0} cmd) C -> S: \"{1}\"", _stats_total_send_count, NetCmdDesc((int)jd["cmd"])));
			}
			//	打印json訊號
			if (Config.Config.Debug_ShowJsonBuffer)
			{
				Debug.Log(string.Format("(#{0} cmd) C->S => {1}",
					_stats_total_send_count, s));
			}

			WWWForm form = new WWWForm();
			form.AddField("p", en_encryptString(s));
			form.AddField("e", en_protoString());
			stopwatch.Reset();
			stopwatch.Start();

			//	使用基於 time 的 coroutine
			_uik_ID++;
			aInvokedWWW inbreakInvoker = new aInvokedWWW(_uik_ID, ServiceURL, form);
			inbreakInvoker.uik_Name = "CB_WaitWWWReply_" + (_uik_ID % 100).ToString();
			inbreakInvoker.uik_handler = handler;

			_netMain.IkRegInvoke(new NetLibBehaviour.RegInvokeData(inbreakInvoker.uik_Name, 
				0.05f, new NetLibBehaviour.IK_Func(CB_WaitWWWReply), inbreakInvoker));
		}
		/// <summary>
		/// Does nothing until the request reports a reply, then unregisters itself and processes
		/// the reply; __onGotReply disposes the request, so its error text is captured first, and
		/// an empty error resets the resend counter.
		/// </summary>
		public void CB_WaitWWWReply(object args)
		{
			aInvokedWWW req = args as aInvokedWWW;

			if (req.uik_Req != null && req.uik_Req.isGetReply == true)
			{
				//  error 就算成功讀值，也會有值，所以需要保留下來
				string wwwErrorMessage = req.uik_Req.error;

				_netMain.IkUnRegInvoke(req.uik_Name);
				__onGotReply(req.uik_Req, req.uik_handler);

				if (string.IsNullOrEmpty(wwwErrorMessage) == true)
				{
					//  根據 WWW Error 狀態是否要重置自動reset歸零
					_autoResetCounter = 0;
				}
				req.uik_Req.Dispose();
				req.uik_Req = null;
				req = null;

			}
		}
		/// <summary>
		/// A counter mismatch means some request is still pending or its reply was lost. On an HTTP
		/// error the pass key is reassigned to its own value, which ends the wait so queued
		/// commands can be sent; otherwise the body is decoded and parsed.
		/// </summary>
		void __onGotReply(HttpPostRequest req, IReplyHandler handler)
		{
			_stats_total_reply_count++;
			_stats_total_reply_count = _stats_total_reply_count > _stats_total_max ? 1 : _stats_total_reply_count;

			//	檢查統計次數
			if (_stats_total_send_count != _stats_total_reply_count)
			{
				Debug.LogWarning(string.Format("NetMgr::__waitForComplete: send_count:{0} != reply_count:{1}",
				_stats_total_send_count, _stats_total_reply_count));
			}
			if (req.error != null)
			{
				Debug.LogError(string.Format("NetMgr::__onGotReply: {0},{1} \n time={2}", req.url, req.error,
					stopwatch.Elapsed.ToString()));
				CheckWWWError(req.error, handler);
				PassKey = _passKey;
			}
			else
			{
				//	解譯 Server Response 資訊
				string instr = decrypt_reply(req.contents);
				if (Config.Config.Debug_ShowJsonBuffer)
				{
					Debug.Log(string.Format("(#{0} cmd) S->C => {1} \n time={2}",
						_stats_total_reply_count, instr, stopwatch.Elapsed.ToString()));
				}
				__analysisServerReply(instr, handler);
			}
			req.Dispose();
		}

		/// <summary>
		/// Classifies the error by substring and defaults to CONNECT_FAIL; the handler gets the
		/// first chance, and the host handles the error when no handler exists or the handler
		/// returns false.
		/// </summary>
		void CheckWWWError(string wwwError, IReplyHandler handler)
		{
			NetErrorType type = NetErrorType.CONNECT_FAIL;
			if (wwwError.Contains(WWWError.WE_404NotFound))
			{
				type = NetErrorType.CONNECT_FAIL_404;
			}
			else if (wwwError.Contains(WWWError.WE_TimeOut))
			{
				type = NetErrorType.TIME_OUT;
			}
			MarsPlatform.MsgProcessNetError(wwwError);
			bool result = false;
			if (handler != null)
			{
				result = handler.OnNetworkError(type, wwwError);
			}
			if (!result)
			{
				_netMain.NetworkErrorHandle(type, wwwError);
			}
		}

		/// <summary>
		/// Unparsable text is reported as UNKNOWN_REPLY and releases the pass-key wait. An error
		/// field is only logged and processing continues, while a reply without SVRCB returns
		/// without releasing the wait.
		/// </summary>
		void __analysisServerReply(string str, IReplyHandler handler)
		{
			JsonData jd;
			try {
				jd = JsonMapper.ToObject(str);
			} catch (Exception ex) {
				Debug.LogError(string.Format("Exception:{0},\ndata: {1}", ex.ToString(), str));
				PassKey = _passKey;
				bool result = false;
				if (handler != null)
				{
					result = handler.OnNetworkError(NetErrorType.UNKNOWN_REPLY, "Illegal Reply Data!");
				}
				if (!result)
				{
					_netMain.NetworkErrorHandle(NetErrorType.UNKNOWN_REPLY, "Illegal Reply Data!");
				}
				return;
			}
			if(jd.Contains("error"))
			{
				var file = (string)jd["error_description"]["file"];
				Debug.LogWarning(string.Format("Reply: {0}:{1}, {2}",file.Replace("\\/","/"), jd["error_description"]["line"], jd["error_description"]["message"]));
			}

			if (!jd.Contains("SVRCB"))
			{
				//	不能出現 SVRCB 以外的其他型別
				Debug.LogWarning("no SVRCB: " + str);
				return;
			}
			
			//	打印收的訊號
			var cb_array = jd["SVRCB"];

			if (Config.Config.Debug_TraceProtocol)
			{
				// 印出 Server Cmd
				string[] replys = new string[cb_array.Count];
				for (int i = 0; i < cb_array.Count; i++)
				{
					var ijd = cb_array[i];
					if (ijd.Contains("reply"))
					{
						replys[i] = string.Format("{0}", NetCmdDesc((int)ijd["reply"]));
					}
				}

				// Frame time since the last send; e.g. a send at 10.00 s and a parse at 10.25 s
				// gives 250 ms.
				var ping_ms = (Time.time - _lstSendTime) * 1000.0;
				Debug.Log(string.Format("(#{0} cmd) S -> C: {1}, wait:{2:0.00}(ms)", 
					_stats_total_reply_count, "(" + string.Join(",", replys.ToArray()) + ")", ping_ms));
			}

			int cnt = cb_array.Count;
			for (int i = 0; i < cnt; i++)
			{
				__doServerReply(cb_array[i], handler);
			}

			if (doNetMgrAnalysisServerReplyFinished != null) doNetMgrAnalysisServerReplyFinished(new string[0]);
		}
		/// <summary>
		/// An entry without reply becomes UNKNOWN_REPLY. A given handler takes the entry when its
		/// replyCmd matches or the reply is onServiceError, which is read from field "0"; other
		/// entries go to the subject registered in NetReplyCollect, and an unregistered id becomes
		/// UNKNOWN_CMD. Exceptions thrown by a receiver become ON_NET_REPLY_ERROR.
		/// </summary>
		void __doServerReply(JsonData obj, IReplyHandler handler)
		{
			if (!obj.Contains("reply"))
			{
				//	不能出現 SVRCB cmd 上沒有 reply 識別碼的格式
				string msg = "Illegal Reply Data!";
				Debug.LogWarning(string.Format("{0}: {1}", msg, obj.ToJson()));
				bool result = false;
				if (handler != null)
				{
					result = handler.OnNetworkError(NetErrorType.UNKNOWN_REPLY, msg);
				}
				if (!result)
				{
					_netMain.NetworkErrorHandle(NetErrorType.UNKNOWN_REPLY, msg);
				}
				return;
			}
			var reply_cmd = (int)obj["reply"];
			if (_sendCmdList.Contains((eNetCmd)reply_cmd))
			{
				_sendCmdList.Remove((eNetCmd)reply_cmd);
				// Reply fires only once every tracked request has been answered.
				if (_CBInterfaceNotice != null && _sendCmdList.Count == 0) _CBInterfaceNotice(requestStatus.Reply);
			}
			
			if (handler != null)
			{
				//  有給 handler 就優先用
				if ((int)handler.replyCmd == reply_cmd || reply_cmd == (int)eNetCmd_Shared.onServiceError)
				{
					try {
						if (reply_cmd != (int)eNetCmd_Shared.onServiceError)
						{
							handler.OnNetReply(obj);
						}
						else
						{
							handler.OnServiceErrorReply((int)obj["0"]);
						}
					} catch(Exception ex) {
						Debug.LogError(string.Format("cmd: \"{0}\", exception: {1}", reply_cmd, ex));
						_netMain.NetworkErrorHandle(NetErrorType.ON_NET_REPLY_ERROR, "onNetReply Error : " + reply_cmd);
					}
					return;
				}
			}

			var replySubject = NetReplyCollect.GetReplySubject(reply_cmd);
			if (replySubject != null)
			{
				try {
					replySubject.OnNetReply(obj);
				} catch(Exception ex) {
					Debug.LogError(string.Format("cmd: \"{0}\", exception: {1}", reply_cmd, ex));
					_netMain.NetworkErrorHandle(NetErrorType.ON_NET_REPLY_ERROR, "onNetReply Error : " + reply_cmd);
				}
			}
			else
			{
				Debug.LogError(string.Format("unknow reply cmd:{0}, json:{1}", reply_cmd, obj.ToJson()));
				_netMain.NetworkErrorHandle(NetErrorType.UNKNOWN_CMD, string.Format("Unknow reply cmd:{0}", reply_cmd));
			}
		}

		//=======================================
		//	以下協定編碼 區段
		//=======================================
		internal enum eProtocol
		{
			JsPlain = 0,
			Base64,
			Encrypted,
			QuHash,
			Total
		}
		eProtocol _en_protocal = eProtocol.Base64;
		/// <summary>
		/// Cycles JsPlain, Base64, Encrypted, QuHash and back to JsPlain, changing both the request
		/// encoding and the reply decoding at once.
		/// </summary>
		public void en_switchProtocol()
		{
			eProtocol next_e = _en_protocal;
			next_e = next_e + 1;
			next_e = next_e == eProtocol.Total ? eProtocol.JsPlain : next_e;
			Debug.Log(string.Format("NetMgr::en_switchProtocol: {0} -> {1}", _en_protocal, next_e));
			_en_protocal = next_e;
		}

		public string DecryptReply(string input)
		{
			return decrypt_reply(input);
		}

		//	上行編碼
		string en_encryptString(string input)
		{
			if (_en_protocal == eProtocol.QuHash)
			{
				input = QuHash.encrypt(input, _en_js_q_key);
			}
			else if (_en_protocal == eProtocol.Encrypted)
			{
				input = XXTEA.encrypt(input, _en_js_key);
			}
			else if (_en_protocal == eProtocol.Base64)
			{
				input = Base64Kit.trimmed_encode(Encoding.UTF8.GetBytes(input));
			}
			// JsPlain matches no branch, so the text is returned unchanged.
			return input;
		}
		string decrypt_reply(string input)
		{
			if (_en_protocal == eProtocol.QuHash)
			{
				input = QuHash.decrypt(input, _en_reply_q_key);
			}
			else if (_en_protocal == eProtocol.Encrypted)
			{
				input = XXTEA.decrypt(input, _en_reply_key);
			}
			else if (_en_protocal == eProtocol.Base64)
			{
				input = Encoding.UTF8.GetString(Base64Kit.trimmed_decode(input));
			}
			return input;
		}
		/// <summary>
		/// With r = 100 under QuHash, the plain text is "100,566,3" before it is encrypted with the
		/// protocol key.
		/// </summary>
		string en_protoString()
		{
			int rnd = Random.GetRandom();
			return XXTEA.encrypt(string.Format("{0},{1},{2}", rnd, 666 - rnd, (int)_en_protocal), _en_en_key);
		}

		/// <summary>
		/// Pairs one in-flight request with its poll name and the handler that should receive its
		/// reply.
		/// </summary>
		private class aInvokedWWW
		{
			public HttpPostRequest uik_Req;
			public string uik_Name;
			public int uik_ID;
			public IReplyHandler uik_handler;

			public aInvokedWWW(int id, string url, WWWForm form)
			{
				uik_Req = new HttpPostRequest(url, form);
				uik_Name = "";
				uik_ID = id;
				uik_handler = null;
			}
		}

		/// <summary>
		/// Substrings matched against request error text; CheckWWWError tests only the 404 and
		/// time-out entries.
		/// </summary>
		private class WWWError
		{
			public const string WE_FailedDownload = "Failed downloading";
			public const string WE_Forbidden = "403 Forbidden";
			public const string WE_TimeOut = "Time-out";
			public const string WE_ConnectFail = "couldn't connect";
			public const string WE_404NotFound = "404 Not Found";
		}
	}
}
