/*
 * Looks up one string from a per-language XML resource, loading and parsing the file again on
 * every call.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using ZalroTro;
using LitJson;

namespace CyroRo.Config
{
    /// <summary>
    /// Class is used to handle UI string in SDK
    /// </summary>
    public class MarsStrings
    {
        /// <summary>
        /// Shared across calls and never cleared, so keys from a previously loaded language remain
        /// when the new file lacks them.
        /// </summary>
        private static Dictionary<string, string> _string = new Dictionary<string, string>();

        public static string GetStringByLanguage(string lang, string key)
        {
            //讀檔
            TextAsset xmlText = (TextAsset)Resources.Load("ZalroTro/Strings/"+lang+"/ios_permission_strings");

            XmlDocument x = new XmlDocument();
            x.XmlResolver = null;
            x.LoadXml(xmlText.text);

            XmlNode xmlLoadTaget = x.SelectSingleNode("resources");

            for (int i = 0; i < xmlLoadTaget.SelectNodes("string").Count; i++)
            {
                XmlNode xmlString = xmlLoadTaget.SelectNodes("string")[i];
                _string[xmlString.SelectSingleNode("@name").Value] = xmlString.HasChildNodes ? xmlString.FirstChild.Value : null;
            }

            for (int i = 0; i < xmlLoadTaget.SelectNodes("integer").Count; i++)
            {
                XmlNode xmlString = xmlLoadTaget.SelectNodes("integer")[i];
                // Integer entries are stored as their text, the same as strings.
                _string[xmlString.SelectSingleNode("@name").Value] = xmlString.HasChildNodes ? xmlString.FirstChild.Value : null;
            }

            // An empty element was stored as null, so a key that is present but empty returns
            // null, while a missing key returns an empty string.
            return _string.ContainsKey(key) ? _string[key] : "";     
        }

    }
  
}
