using System;

namespace CyroRo.Login
{
    public enum PlatformDefinition
    {
        /// <summary>
        /// [開發用]由User輸入的ID進行登入(userid/pw="test")
        /// </summary>
        test_one = -126, //user accent test
        /// <summary>
        /// [開發用]用DeviceUUID進行登入，配帳號
        /// </summary>
        tester = 0,
        /// <summary>
        /// Facebook帳號登入
        /// </summary>
        Facebook = 1,
        /// <summary>
        /// 未使用
        /// </summary>
        Yahoo = 2,
        /// <summary>
        /// Google的PlayServices登入.
        /// </summary>
        Google = 3,
        /// <summary>
        /// 未使用
        /// </summary>
        Gamebase = 4,
        /// <summary>
        /// Bahamut帳號登入
        /// </summary>
        Bahamut = 5,
        /// <summary>
        /// Twitter帳號登入
        /// </summary>
        Twitter = 6,
        /// <summary>
        /// Plurk帳號登入
        /// </summary>
        Plurk = 7,
        /// <summary>
        /// MS snnControl帳號登入
        /// </summary>
        Msn = 8,
        /// <summary>
        /// Gamania 一鍵式遊戲註冊帳號登入
        /// </summary>
        OneClick = 9,
        /// <summary>
        /// 未使用
        /// </summary>
        TelveZa = 10,
        /// <summary>
        /// Gamania的Passport\LBSP帳號登入
        /// </summary>
        UjAccount = 11,
        /// <summary>
        /// 未使用
        /// </summary>
        XiaoMi = 12,
        /// <summary>
        /// Mars帳號
        /// </summary>
        Mars = 13,
        /// <summary>
        /// Login by a Mars player id and password (the Mars agent takes both).
        /// </summary>
        MobileID = Mars,
        /// <summary>
        /// Line登入
        /// </summary>
        Line = 14,
        /// <summary>
        /// 未使用
        /// </summary>
        Beluga = 15,
        /// <summary>
        /// Gamenia的Facebook登入
        /// </summary>
        TelvezaByFacebook = 16,
        /// <summary>
        /// Gamenia的Google登入
        /// </summary>
        TelvezaByGoogle = 17,
        /// <summary>
        /// Gamenia的手機號碼驗證登入
        /// </summary>
        TelephoneVerify = 18,
        /// <summary>
        /// 未使用
        /// </summary>
        MobileMail = 19,
        /// <summary>
        /// 改名為UbitusNS
        /// </summary>
        [Obsolete]
        NintendoSwitch = 20,
        /// <summary>
        /// Ubitus Switch 登入\自定義用登入
        /// </summary>
        UbitusNS = 20,
        /// <summary>
        /// Apple GameCenter登入
        /// </summary>
        GameCenter = 21,
        /// <summary>
        /// DMM guest認證
        /// </summary>
        Dmm = 22, //DMM-guest
        /// <summary>
        /// Apple 登入
        /// </summary>
        Apple = 23,
        /// <summary>
        /// OneStore 登入
        /// </summary>
        ONE_STORE = 24,
        /// <summary>
        /// DMM token驗證
        /// </summary>
        DmmGamePlayer = 25,
        /// <summary>
        /// Has no doc comment. The value 26 sits between DmmGamePlayer and Steam.
        /// </summary>
        DmmAppStore = 26, //DMM平台的appstore
        /// <summary>
        /// steam 登入
        /// </summary>
        Steam = 27,
        /// <summary>
        /// Google Play 登入
        /// </summary>
        PGS = 28,
        /// <summary>
        /// EroLabs 登入
        /// </summary>
        Erolabs = 29
    }

    public enum OsDefinition
    {
        /// <summary>
        /// With no explicit values, UNKNOWN is 0 and is the default for an uninitialised field.
        /// STEAM is 5.
        /// </summary>
        UNKNOWN,
        ANDROID,
        IOS,
        WINDOWS,
        MAC,
        STEAM
    }
}
