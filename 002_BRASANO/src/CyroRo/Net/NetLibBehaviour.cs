/*
 * Runs registered callbacks on timers driven by one repeating IK_Tick invoke, and routes network
 * errors to a pluggable handler or an overridable method. Entries live in a dictionary keyed by
 * ID, and one enumerator is kept across ticks so each tick resumes where the last stopped; every
 * add or remove rebuilds it. Unregistering only queues the ID, and the next tick removes queued
 * IDs before walking, so callbacks can unregister themselves mid-walk. Each tick also feeds
 * AdjustTimeScale.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CyroRo.Net
{
	public abstract class NetLibBehaviour : MonoBehaviour
    {
		public delegate void IK_Func(object args);

        #region 反射方法定时调用
        public sealed class RegInvokeData
        {
            /// <summary>
            /// Overloads without a milliseconds parameter take seconds and multiply by 1000; ptime
            /// 2 becomes 2000 ms.
            /// </summary>
            public RegInvokeData(string fID, float ptime, IK_Func ikfunc)
                : this(fID, ptime * 1000, ikfunc, null, false)
            {
                
            }
            public RegInvokeData(string fID, float ptime, IK_Func ikfunc, object args)
               : this(fID, ptime*1000f, ikfunc, args, false)
            {

            }

            public RegInvokeData(string fID, int ptime, IK_Func ikfunc)
                : this(fID, ptime*1000f, ikfunc, null,false)
            {
            }

            public RegInvokeData(string fID, int ptime, IK_Func ikfunc, object args)
                : this(fID, ptime*1000f, ikfunc, args,false)
            {
            }

			public RegInvokeData(string fID, int ptime, IK_Func ikfunc, object args,bool once)
				: this(fID, ptime*1000f, ikfunc, args,once)
			{
			}

			/// <summary>
			/// This overload takes milliseconds and truncates them to int. passTime starts at the
			/// current tick count, so the first call comes one full interval after registration.
			/// </summary>
			public RegInvokeData(string fID, float milliseconds, IK_Func ikfunc, object args,bool once)
            {
                _fID = fID;
				_ptime = (int)milliseconds;
				_ikfunc = ikfunc;
                _args = args;
                passTime = Environment.TickCount;
				beOnce = once;
            }

            int _ptime;
            string _fID;
			IK_Func _ikfunc;
            object _args;
            public int passTime;
			public bool beOnce;

			public string fID {
				get{
					return _fID;
				}
			}
            public int ptime
            {
				get{
					return _ptime;
				}
            }
            public object args
            {
                get
                {
                    return _args;
                }
            }

			public IK_Func ikfunc
			{
                get
                {
                    return _ikfunc;
                }
            }
        }

        /// <summary>
        /// Compares Environment.TickCount progress with wall-clock progress over windows of at
        /// least one second and lowers Time.timeScale by the ratio; does nothing while Enable is
        /// false.
        /// </summary>
        public static class AdjustTimeScale
        {
            public static bool Enable = false;
            static double _speed = 1;
            static float _speedRate = 1;
            static float _scale = 1;
            static int _lastCount = 0;
            static double _ikLastTime = 0;

            public static double AdjustSpeedScale
            {
                set
                {                    
                    // _speed only grows, so the scale only drops; if TickCount advanced 2000 ms in
                    // one wall second, _speed becomes 2, _speedRate 0.5 and timeScale half of
                    // _scale.
                    if (_speed < value)
                    {
                        _speed = value;
                        _speedRate = (float)(1d / _speed);
                        Time.timeScale = _speedRate*_scale;
                    }
                }
            }

            public static float TimeScale
            {
                set
                {
                    if (_scale != value)
                    {
                        _scale = value;
                        Time.timeScale = _speedRate * value;
                    }                    
                }
            }

            public static void tick()
            {
                if (Enable)
                {
                    // A zero _lastCount marks the first tick, which only records both starting
                    // points.
                    if (Mathf.Abs(_lastCount) > 0)
                    {
                        double useDime = _getNowTimeStampSeconds() - _ikLastTime;
                        if (useDime >= 1)
                        {
                            AdjustSpeedScale = (Environment.TickCount - _lastCount) / (useDime * 1000);
                            _lastCount = Environment.TickCount;
                            _ikLastTime = _getNowTimeStampSeconds();
                        }                        
                    }
                    else
                    {
                        _lastCount = Environment.TickCount;
                        _ikLastTime = _getNowTimeStampSeconds();
                    }
                }
            }

            static double _getNowTimeStampSeconds()
            {
                TimeSpan ts = DateTime.Now - new DateTime(1970, 1, 1).ToLocalTime();
                return ts.TotalSeconds;
            }
        }
        #endregion

        #region 每帧tick定时调用
        const string _ik_method_name = "IK_Tick";

        /// <summary>
        /// _ikMap holds entries by fID, _ikRmList the IDs queued for removal, and _ikMapEtor the
        /// position IK_Tick resumes from.
        /// </summary>
        Dictionary<string, RegInvokeData> _ikMap = new Dictionary<string, RegInvokeData>();
        List<string> _ikRmList = new List<string>();
        Dictionary<string, RegInvokeData>.Enumerator _ikMapEtor;

        public bool IkContain(string fID)
        {
            return _ikMap.ContainsKey(fID);
        }

        public int IkCount
        {
            get
            {
                return _ikMap.Count;
            }
        }

        /// <summary>
        /// A duplicate fID is ignored with a warning, and the data already registered stays in
        /// place; one whose removal is still queued is replaced by the new data.
        /// </summary>
        public void IkRegInvoke(RegInvokeData args)
        {
			string fID = args.fID;
			// An ID still queued for removal leaves the queue and its entry is replaced at once,
			// so the new data survives the next tick.
			if (_ikRmList.Remove (fID)) {
				_ikRemove (fID);
				_ikAdd (fID, args);
			} else if (_ikMap.ContainsKey (fID)) {
				Debug.LogWarning ("already has Invoke Function, fID=" + fID);
			} else {
				_ikAdd (fID, args);
			}

			// One invoke every 0.01 s serves all entries; it starts with the first registration
			// and is not started twice.
			if (!IsInvoking (_ik_method_name)) {				
				InvokeRepeating (_ik_method_name, 0, 0.01f);
			}
        }

        public void IkUnRegInvoke(string fID)
        {
            if(fID.Length <= 0)
            {
                return;
            }
			if (_ikMap.ContainsKey (fID)) {
				// Removal waits for the next IK_Tick so a callback unregistering inside the walk
				// does not invalidate the enumerator.
				_ikRmList.Add(fID);
			} else {
				Debug.LogWarning ("UnRegInvokeFunc: missing fID: " + fID);
			}
        }

        void _ikRemove(string fID)
        {
			_ikMap.Remove (fID);

            // Changing a Dictionary invalidates its enumerators, so each change restarts the walk
            // from the first entry.
            _ikMapEtor = _ikMap.GetEnumerator();
        }

        void _ikAdd(string fID, RegInvokeData data)
        {
            _ikMap.Add(fID, data);

            _ikMapEtor = _ikMap.GetEnumerator();
        }

        void IK_Tick()
        {
            AdjustTimeScale.tick();

            if (_ikRmList.Count > 0)
            {
                _ikRmList.ForEach((string fID) => { _ikRemove(fID); });
                _ikRmList.Clear();
            }


            int nowMs = System.Environment.TickCount;
            bool bEnd = false;
            int iIterCount = 3; //每次tick执行数量
            // bEnd turns true only when MoveNext runs out; leaving by break keeps it false, so the
            // next tick continues after the last fired entry.
            while (!(bEnd = !_ikMapEtor.MoveNext()))
			{
				RegInvokeData data = _ikMapEtor.Current.Value;
                // Example: ptime 2000 and passTime 10000 fire once nowMs reaches 12000, and
                // passTime then becomes that nowMs.
                if (nowMs - data.passTime >= data.ptime)
                {
                    data.passTime = nowMs;
					if (data.beOnce) {
						// A one-shot entry is queued for removal before its callback runs and
						// leaves the map on the next tick.
						IkUnRegInvoke (data.fID);
					}
                    data.ikfunc(data.args);
                    // At most three callbacks fire per tick; entries not yet due do not count.
                    iIterCount--;
                    if(iIterCount <= 0)
                    {
                        break;
                    }
                }
			}

            if (bEnd)
            {
                _ikMapEtor = _ikMap.GetEnumerator();
            }
        }
        #endregion
        /// //////////////////////////////////////////////////////////////////////////
        /// 网络错误处理
        /// //////////////////////////////////////////////////////////////////////////

        public void NetworkErrorHandle(NetErrorType errorType, string msg)
        {
            // A set handler takes every error in place of V_NetworkErrorHandle.
            if(_netErrHandler != null)
            {
                _netErrHandler.NetworkErrorHandle(errorType, msg);
            }
            else
            {
                V_NetworkErrorHandle(errorType, msg);
            }
        }

        /// <summary>
        /// 子类可Override该方法实现在网络错误的通用处理
        /// </summary>
        /// <param name="errorType"></param>
        /// <param name="msg"></param>
        protected virtual void V_NetworkErrorHandle(NetErrorType errorType, string msg)
        {

        }

        /// <summary>
        /// 在每个子类继承时new一个子类实例，用于处理自己的网络错误
        /// </summary>
        public interface INetworkErrorHandler
        {
            void NetworkErrorHandle(NetErrorType errorType, string msg);
        }

        private INetworkErrorHandler _netErrHandler;

        public INetworkErrorHandler netErrHandler
        {
            set
            {
                _netErrHandler = value;
            }

            get
            {
                return _netErrHandler;
            }
        }        
	}

}
