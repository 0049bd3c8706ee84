using System;
using System.Text.RegularExpressions;
using CyroRo.Login;
using UnityEngine;

namespace ZalroTro
{
    /// <summary>
    /// Helpers of the Mars SDK layer: clock in Unix time, the SDK language (kept as a
    /// SystemLanguage value), and the parsing of the switches the Mars server sends.
    /// </summary>
    public static class MarsTools
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        /// <summary>
        /// -1 until SetSDKLanguage is called; GetSDKLanguage then follows the device language.
        /// </summary>
        private static int _sdkLanguage = -1;

        public static long CurrentTimeMillis()
        {
            return DateTimeToMillis(DateTime.UtcNow);
        }

        public static long CurrentTimeSecond()
        {
            return CurrentTimeMillis() / 1000L;
        }

        public static long DateTimeToMillis(DateTime dateTime)
        {
            return (long)(dateTime.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
        }

        public static void SetSDKLanguage(int language)
        {
            _sdkLanguage = language;
        }

        public static int GetSDKLanguage()
        {
            return _sdkLanguage >= 0 ? _sdkLanguage : GetDeviceLanguageAfterMapping();
        }

        /// <summary>
        /// The device language folded onto the languages the SDK has texts for; any other one
        /// reads as English.
        /// </summary>
        public static int GetDeviceLanguageAfterMapping()
        {
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Chinese:
                case SystemLanguage.ChineseTraditional:
                    return (int)SystemLanguage.ChineseTraditional;
                case SystemLanguage.ChineseSimplified:
                    return (int)SystemLanguage.ChineseSimplified;
                case SystemLanguage.Japanese:
                    return (int)SystemLanguage.Japanese;
                case SystemLanguage.Korean:
                    return (int)SystemLanguage.Korean;
                default:
                    return (int)SystemLanguage.English;
            }
        }

        /// <summary>
        /// Menu and platform switches come as numeric strings; anything else gives -1, an id no
        /// menu or platform has.
        /// </summary>
        public static int UISwitchStringToInt(string value)
        {
            return int.TryParse(value, out int id) ? id : -1;
        }

        /// <summary>
        /// The sign-ins that the device or store itself offers are listed before the others.
        /// </summary>
        public static bool IsHighPriorityPlatform(int platformId)
        {
            switch ((PlatformDefinition)platformId)
            {
                case PlatformDefinition.Apple:
                case PlatformDefinition.GameCenter:
                case PlatformDefinition.Google:
                case PlatformDefinition.PGS:
                case PlatformDefinition.Steam:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsEmailAddress(string address)
        {
            return !string.IsNullOrEmpty(address) && EmailPattern.IsMatch(address);
        }
    }
}
