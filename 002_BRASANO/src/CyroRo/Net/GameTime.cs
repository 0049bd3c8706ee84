/*
 * Keeps a process-wide clock offset between server and device: setting serverTime records the
 * difference between the server's Unix seconds and the local stamp, and getAdjustTime adds that
 * offset to the current local stamp to estimate server time. The remaining-time, today-start and
 * server-to-local conversions all build on getAdjustTime, so they use plain device time until
 * serverTime is set to a nonzero value. The other members are standalone helpers for converting
 * timestamps, formatting seconds as text and mapping weekday numbers.
 */
using System;
using UnityEngine;

namespace CyroRo.Net
{
    public class GameTime
    {
        /// <summary>
        /// Backing field for the shared instance returned by instance.
        /// </summary>
        static private GameTime _gameTime;

        // server時間
        private int _serverTime;
        public int serverTime
        {
            get { return _serverTime; }
            set {
                _serverTime = value;
                // Zero skips syncing, so the previous offset, clientTime and clientTick stay as
                // they were.
                if (_serverTime != 0)
                {
                    clientTime = DateTime.Now;
                    int clienttime = getNowTimeStamp();
                    // Example: server 5100 against a local stamp of 5000 gives an offset of 100,
                    // which getAdjustTime adds to every later local stamp.
                    _syncDeltaTime = _serverTime - clienttime;
                    // Whole seconds since app start at the moment of sync, rounded down and
                    // exposed through clientTick.
                    _clientTick = Mathf.FloorToInt(Time.realtimeSinceStartup);
                }
            }
        }

        // server時間的開機時間點(針對clienttime的delta轉換)
        private int _clientTick;
        public int clientTick
        {
            get { return _clientTick; }
        }

        // 開機時間來調整時差跟經過時間
        private int _syncDeltaTime;

        // client時間
        public DateTime clientTime = DateTime.Now;

        // 取server時間(轉換)
        public DateTime serverTime2ClientTime(int time)
        {
            // Uses the current adjusted server time, so results stay aligned with the local clock.
            return DateTime.Now.AddSeconds(time-getAdjustTime());
        }

        /// <summary>
        /// Creates the object on first read and returns the same one afterwards, so the offset set
        /// through serverTime is shared by all callers.
        /// </summary>
        public static GameTime instance
        {
            get {
                if(_gameTime==null)
                {
                    _gameTime = new GameTime();
                }
                return _gameTime;
            }
        }

        //相對server端剩餘時間
        public int calcServerTimeLeft(int sverTime)
        {
            int adjustTime = getAdjustTime();
            // Positive while sverTime is still ahead of the estimated server now, negative once it
            // has passed; e.g. 1000 against an adjusted now of 940 returns 60.
            return sverTime - adjustTime;
        }
        //計算server時間
        public int getAdjustTime()
        {
            return getNowTimeStamp() + _syncDeltaTime;
        }

        public int getTodayTime()
        {
            // Example: an adjusted time of 90000 leaves 3600 seconds past a multiple of 86400, so
            // 86400 is returned; the day boundary is taken on the raw timestamp, not on local
            // time.
            int time = getAdjustTime() % 86400; // 計算移除時間後的秒數結果
            return getAdjustTime() - time;// 今日0時的時間戳
        }  

        //取得time stamp
        public int getNowTimeStamp()
        {
            // The epoch is converted to local time so both operands are local and the difference
            // is the seconds since the Unix epoch; the cast drops fractions.
            TimeSpan t = DateTime.Now - new DateTime(1970, 1, 1).ToLocalTime();
            return (int)t.TotalSeconds;
        }

        //DateTime轉換TimeStamp
        public double getDateTime2TimeStamp(DateTime time)
        {

            // The input is treated as local time to match the local-converted epoch; fractional
            // seconds stay in the double.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime();
            TimeSpan diff = time - start;
            return diff.TotalSeconds;
        }

        
        //TimeStamp轉換DateTime
        public DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            DateTime timeStamp = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // The epoch has unspecified kind, which ToLocalTime treats as UTC, so the result is
            // the local time of that instant.
            timeStamp = timeStamp.AddSeconds(unixTimeStamp).ToLocalTime();
            return timeStamp;
        }

        //时间秒数转化成时间字符(时:分:秒)
        public string SecConvertToTimeString(int intSec, int Length = 2)
        {
            string timeStr;
            // Example for 3725 seconds: Length 3 gives 01:02:05, Length 2 gives 62:05 because
            // minutes are not capped at 59, and any other Length gives 3725 padded to at least two
            // digits.
            if (Length == 3)
            {
                int h = intSec / 3600;
                int m = (intSec % 3600) / 60;
                int s = intSec % 60;
                timeStr = string.Format("{0:D2}:{1:D2}:{2:D2}", h, m, s);
            }
            else if (Length == 2)
            {
                int m = intSec / 60;
                int s = intSec % 60;
                timeStr = string.Format("{0:D2}:{1:D2}", m, s);
            }
            else
            {
                timeStr = string.Format("{0:D2}", intSec);
            }
            return timeStr;
        }

        public string SecConvertFormat(int intSec)
        {
            // Anything under 60, including zero or negative input, yields the one-minute text.
            if (intSec < 60)        //小于等于1分钟
            {            
                return "1分鐘";
            }
            else if (intSec < (60 * 60))     //大于1分钟 小于 60分钟
            {           
                // Truncation rounds down, e.g. 150 seconds gives 2 minutes and 3599 gives 59.
                int ss = (int)Math.Truncate(intSec/ 60.0);
                return string.Format("{0}分鐘",ss);
            }
            else if (intSec < (24 * 3600))   //大于60分钟 小于 24小时
            {            
                // e.g. 7200 seconds gives 2 hours and 86399 gives 23.
                int ss = (int)Math.Truncate((intSec) / (60.0 * 60.0));            
                return string.Format("{0}小時", ss);
            }
            else       //大于24小时
            {            
                // e.g. 90000 seconds gives 1 day; days is the largest unit, so long spans keep
                // counting in days.
                int ss =(int)Math.Truncate(intSec / ( 24.0 * 3600.0));            
                return string.Format("{0}天",ss);
            }
        }

        //數字轉換DayOfWeek, 輸入1~7,依序Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday
        public DayOfWeek NumberToDayOfWeek(int dayNumber)
        {
            // Monday is 1 and Sunday 7 here, unlike the DayOfWeek enum where Sunday is 0; any
            // other number throws.
            switch (dayNumber)
            {
                case 1:
                    return DayOfWeek.Monday;
                case 2:
                    return DayOfWeek.Tuesday;
                case 3:
                    return DayOfWeek.Wednesday;
                case 4:
                    return DayOfWeek.Thursday;
                case 5:
                    return DayOfWeek.Friday;
                case 6:
                    return DayOfWeek.Saturday;
                case 7:
                    return DayOfWeek.Sunday;
                default:
                    throw new ArgumentException("input number need between 1 to 7.");                
            }
        }

        //DayOfWeek轉換數字, 輸入 Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday
        //依序回傳1~7。輸入不合法則是傳回0
        public int DayOfWeekToNumber(DayOfWeek theDay)
        {
            // Inverse of NumberToDayOfWeek; 0 is returned only for integers cast to DayOfWeek
            // outside its seven named members.
            switch (theDay)
            {
                case DayOfWeek.Monday:
                    return 1;
                case DayOfWeek.Tuesday:
                    return 2;
                case DayOfWeek.Wednesday:
                    return 3;
                case DayOfWeek.Thursday:
                    return 4;
                case DayOfWeek.Friday:
                    return 5;
                case DayOfWeek.Saturday:
                    return 6;
                case DayOfWeek.Sunday:
                    return 7;
                default:
                    return 0;
            }
        }
    }
}
