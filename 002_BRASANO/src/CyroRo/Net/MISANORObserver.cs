using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace CyroRo.Net
{
    /// <summary>
    /// A subject holds a list of distinct observers and notifies them in the order they were
    /// attached.
    /// </summary>
    public abstract class MISANORSubject
    {
        public MISANORSubject()
        {
            _observers = new List<MISANORObserver>();
        }

        public void attachObserver(MISANORObserver obs)
        {
            if (_observers.Contains(obs))
            {
                Debug.LogWarning(string.Format("'{0}' already has observer.", ToString()));
                return;
            }

            _observers.Add(obs);
        }

        public void detachObserver(MISANORObserver obs)
        {
            if (_observers.Contains(obs) == false)
            {
                Debug.LogWarning(string.Format("'{0}' has no observer yet.", ToString()));
                return;
            }

            _observers.Remove(obs);
        }

        /// <summary>
        /// Shared_eSubjectKind values are converted through int to eSubjectKind. Both enums must
        /// therefore not reuse each other's numbers for different meanings.
        /// </summary>
        public void SubjectNotify(Shared_eSubjectKind subjectKind, ArrayList args)
        {
            _do_subjectNotify((int)subjectKind, args);
        }

        public void SubjectNotify(eSubjectKind subjectKind, ArrayList args)
        {
            _do_subjectNotify((int)subjectKind, args);
        }

        private void _do_subjectNotify(int subjectKind, ArrayList args)
        {
            // List.ForEach throws InvalidOperationException if _observers changes during the loop.
            // Observers must not attach or detach on this subject from inside a notification.
            _observers.ForEach(obs =>
            {
                obs.ObsUpdate(this, (eSubjectKind)subjectKind, args);
            });
        }

        private List<MISANORObserver> _observers;
    }

    public abstract class MISANORObserver
    {
        public delegate void cbOpUpdate(MISANORSubject subject, eSubjectKind notifyKind, ArrayList args);

        /// <summary>
        /// These are parallel lists: the key at index i names the callback at index i. Every add or
        /// remove must touch both at the same index.
        /// </summary>
        private List<string> _obs_keys;
        private List<cbOpUpdate> _obs_cbs;

        public MISANORObserver()
        {
            _obs_keys = new List<string>();
            _obs_cbs = new List<cbOpUpdate>();
        }

        public void ObsUpdate(MISANORSubject subject, eSubjectKind notifyKind, ArrayList args)
        {
            // The callbacks are copied once, so callbacks attached during this loop are not called in the
            // current notification.
            cbOpUpdate[] _cbs = _obs_cbs.ToArray();
            int _end_idx = _cbs.Length;
            for (int i = 0; i < _end_idx; ++i)
            {
                _cbs[i](subject, notifyKind, args);
            }
        }

        /// <summary>
        /// This returns the index of the first matching name, or -1 when none matches or the list
        /// is empty. Names are unique because AttachOpCb refuses duplicates.
        /// </summary>
        private int _find_index(string cb_name)
        {
            int _index = 0;
            int _end_index = _obs_keys.Count;
            for (_index = 0; _index < _end_index; ++_index)
            {
                if (_obs_keys[_index] == cb_name)
                    break;
            }
            if (_index != _end_index)
                return _index;
            return -1;
        }

        public void AttachOpCb(string cb_name, cbOpUpdate cb)
        {
            // A duplicate name keeps the existing callback and drops the new one, logging only a
            // warning.
            if (_find_index(cb_name) == -1)
            {
                _obs_keys.Add(cb_name);
                _obs_cbs.Add(cb);
            }
            else
            {
                Debug.LogWarning(string.Format("Observer::AttachOpCb: failed, cb={0}", cb_name));
            }
        }

        public void DetachOpCb(string cb_name)
        {
            int _index = _find_index(cb_name);
            if (_index == -1)
            {
                Debug.LogWarning(string.Format("Observer::DetachOpCb: failed, cb={0}", cb_name));
                return;
            }

            // Both lists are removed at the same index to keep keys and callbacks aligned.
            _obs_keys.RemoveAt(_index);
            _obs_cbs.RemoveAt(_index);
        }
    }

    public class ServerErrCode
    {
        public const Int32 JsonStringFail = 1;
        public const Int32 InvalidRequest = 2;
        public const Int32 DBVerMismatch = 4;
        public const Int32 SimulateTokenFail = 5;
        public const Int32 AccountAppGetAccountFail = 10;
        public const Int32 AccountAppCreateAccountFail = 11;

        public const Int32 TakeoutTokenFail = 12;

        public const Int32 AccountDiff = 13;

        public const Int32 GetAccountInfoFail = 14;
        public const Int32 InitializeDbFail = 15;


        public const Int32 Session_TimeOut = 16;                        /// session timeout, need d2p token again
        public const Int32 Session_Illegal = 17;
        public const Int32 Session_DataNoReady = 18;                    /// session is data not ready
        public const Int32 Session_PasskeyFail = 19;                    /// d2p simulate token key replay fail. safely shutdown connection.

		public const Int32 Server_Maintain = 20;                        /// the server is not ready.
		public const Int32 StaticTable_Error = 21;                    /// error occurs when load static table
        public const Int32 Login_AccountNotInServer = 22;               /// AppId connecting this server, and Login key fail to query account info
		public const Int32 Login_PlayerIdNotFound = 23;                 /// login by given player_id and password, the player_id is not found
        public const Int32 Login_InvalidPlayerIdFormat = 24;            /// login by given player_id and password, the length of player_id is shorter than 4 or password is 4
        public const Int32 Login_InvalidClientIp = 25;                  /// client ip is blocked by server, (future extend)

        public const Int32 LoadProperty = 26;                           /// Use PersisPropertyFieldCache.LoadDataBaseFile() to load data, exception occurs at this stage
        public const Int32 LoadMultiProperty = 27;                      /// Use PersisPropertyFieldCache.LoadDataBaseFile() to load multi data, exception occurs at this stage
        public const Int32 CaughtException = 28;                        /// Register code place to use this code if some error occurs in your code
        public const Int32 AccountBlocked = 29;                         /// Account is blocked because of some reason
        public const Int32 VersionNotMatch = 30;                        /// Login API is expected to return update url, but update url is null
		public const Int32 PasswordModified = 32;                       /// password has already been modified by user
		public const Int32 Token_Auth_Wrong_Project = 33;				/// Token 不是同屬這個 Project 發出來的( I.E. access token vs client_id )
		public const Int32 Token_Auth_Wrong_Environment = 34;			/// Server 不在Token提供的環境設定內
		public const Int32 TP_WEBAPI_Verified_Failed = 35;				/// 使用WEBAPI 驗證TP(FB/Gamecenter/GooglePlay)失敗
		public const Int32 Parameter_Invalid = 36;						/// Parameter invalid
		public const Int32 Login_AccountIsLocked = 37;					/// Account is lock
		public const Int32 Login_AccountIsReset = 38;					/// Account was reset to default
    }


    ///-----------------------------------------------------------------------
    public static class ServerErrWidget
    {
        private static Dictionary<int, string> s_mapErrString;
        /// <summary>
        /// Only public static fields of type int are taken, which includes these const codes.
        /// Fields of other types are skipped.
        /// </summary>
        private static void AddErrCodeName(Type tp)
        {
            System.Reflection.FieldInfo[] _fields = tp.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            foreach (System.Reflection.FieldInfo _fd in _fields)
            {
                if (_fd.FieldType != typeof(int))
                    continue;

                int errCode = (int)_fd.GetValue(null);
                // When two fields share a value, the first field reflected keeps the name and the
                // later one is only logged.
                if (s_mapErrString.ContainsKey(errCode) == false)
                {
                    s_mapErrString.Add(errCode, _fd.Name);
                }
                else
                {
                    Debug.LogError(string.Format("Server Error Code duplicate: {0}, {1}", errCode, _fd.Name));
                }
            }
        }

        public static string GetErrCodeName(int code)
        {
            // The map is built on the first lookup from ServerErrCode and then ServerErr. Any
            // duplicate across the two types therefore resolves to the ServerErrCode name.
            if (s_mapErrString == null)
            {
                s_mapErrString = new Dictionary<int, string>();
                AddErrCodeName(typeof(ServerErrCode));
                AddErrCodeName(typeof(ServerErr));
            }

            string _err_code_name;
            if (s_mapErrString.TryGetValue(code, out _err_code_name) == true)
                return _err_code_name;

            Debug.LogWarning(string.Format("Unknown code: {0}", code));
            // An unknown code falls back to its decimal text, for example 99 gives "99", so
            // callers always get a non-null string.
            return code.ToString();
        }
    }
}
