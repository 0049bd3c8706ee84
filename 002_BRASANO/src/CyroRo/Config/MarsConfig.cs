/*
 * Reads key/value settings from a bundled XML resource into a static table, and tracks the service
 * environment. Get returns only the empty-string default until Load has run. SetServiceURL derives
 * the environment label from the URL and then passes the URL to the shared player-prefs settings
 * object. The other URL getters and setters also delegate to that object, so this class holds none
 * of the URLs itself.
 */
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
using CyroRo.Utils;

namespace CyroRo.Config
{
    public class MarsConfig
    {
        /// <summary>
        /// Filled by Load. Every value is stored as text, including integer entries, so callers
        /// must parse them.
        /// </summary>
        private static Dictionary<string, object> _setting = new Dictionary<string, object>();

        /// <summary>
        /// 讀取 ZalroTro/Settings/mars_settings 內的設定值。
        /// </summary>
        public static void Load()
        {
            TextAsset xmlText = (TextAsset)Resources.Load("ZalroTro/Settings/mars_settings");

            XmlDocument x = new XmlDocument();
            x.XmlResolver = null;
            x.LoadXml(xmlText.text);

            XmlNode xmlLoadTaget = x.SelectSingleNode("resources");

            for (int i = 0; i < xmlLoadTaget.SelectNodes("string").Count; i++)
            {
                XmlNode xmlString = xmlLoadTaget.SelectNodes("string")[i];
                // An empty element stores an empty string, and a repeated name overwrites the
                // earlier value.
                _setting[xmlString.SelectSingleNode("@name").Value] = xmlString.HasChildNodes ? xmlString.FirstChild.Value : "";
            }

            for (int i = 0; i < xmlLoadTaget.SelectNodes("integer").Count; i++)
            {
                XmlNode xmlString = xmlLoadTaget.SelectNodes("integer")[i];
                // Integer entries keep their raw text, with "0" for an empty element. They are
                // read after the strings, so they win over a string of the same name.
                _setting[xmlString.SelectSingleNode("@name").Value] = xmlString.HasChildNodes ? xmlString.FirstChild.Value : "0";
            }
        }

        /// <summary>
        /// 取得已讀取的設定值，找不到時回傳空字串。
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static object Get(string key)
        {
            // A missing key returns an empty string instead of throwing.
            return _setting.ContainsKey(key) ? _setting[key] : "";
        }

        /// <summary>
        /// Stays empty until SetServiceURL runs.
        /// </summary>
        static string _env = "";

        public static string GetEnvironment()
        {
            return _env;
        }

        public static void SetServiceURL(string url)
        {
            // The checks run in order, with "trunk" first. A URL containing "trunk" gives prod
            // only if it also has the domain marker, and dev otherwise, even when it contains
            // "test". A URL with "test" but not "trunk" gives dev, and any other URL gives prod.
            if (url.Contains("trunk"))
            {
                if (url.Contains("uj.com.tw"))
                {
                    _env = "prod";
                }
                else
                {
                    _env = "dev";
                }
            }
            else if (url.Contains("test"))
            {
                _env = "dev";
            }
            else
            {
                _env = "prod";
            }

            // The environment label is set before the URL is handed on, and it is kept only in
            // memory here.
            UJMarsPlayerPrefsSettings.Instance().SetServiceURL(url);
        }

        public static string GetServiceURL()
        {
            return UJMarsPlayerPrefsSettings.Instance().GetServiceURL();
        }

        public static void SetDSSDownloadURL(string url)
        {
            UJMarsPlayerPrefsSettings.Instance().SetDSSDownloadURL(url);
        }

        public static string GetDSSDownloadURL()
        {
            return UJMarsPlayerPrefsSettings.Instance().GetDSSDownloadURL();
        }

        public static void SetDSSUploadURL(string url)
        {
            UJMarsPlayerPrefsSettings.Instance().SetDSSUploadURL(url);
        }

        public static string GetDSSUploadURL()
        {
            return UJMarsPlayerPrefsSettings.Instance().GetDSSUploadURL();
        }

        public static void SetImagePersonalUploadURL(string url)
        {
            UJMarsPlayerPrefsSettings.Instance().SetImagePersonalUploadURL(url);
        }

        public static string GetImagePersonalUploadURL()
        {
            return UJMarsPlayerPrefsSettings.Instance().GetImagePersonalUploadURL();
        }

        public static void SetImageMessageUploadURL(string url)
        {
            UJMarsPlayerPrefsSettings.Instance().SetImageMessageUploadURL(url);
        }

        public static string GetImageMessageUploadURL()
        {
            return UJMarsPlayerPrefsSettings.Instance().GetImageMessageUploadURL();
        }
    }
}
