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
    public class MarsUIStrings
    {
        public const string UIStringFileName = "zalrotro_strings_setting";
        /// <summary>
        /// Each code here must have its own resource folder, or Load throws on the null asset.
        /// </summary>
        private static List<string> _uiLangList = new List<string>() { "cn", "en", "jp", "kr", "tw" };

        private static MarsUIStrings _instance = null;

        /// <summary>
        /// Lazy singleton with no locking; it is meant for use from a single thread.
        /// </summary>
        public static MarsUIStrings Instance()
        {
            if (_instance == null)
                _instance = new MarsUIStrings();

            return _instance;
        }

        private Dictionary<string, Dictionary<string, string>> _allString = new Dictionary<string, Dictionary<string, string>>();

        public void Load()
        {
            for (int i = 0; i < _uiLangList.Count; i++)
            {
                //讀檔
                TextAsset xmlText = (TextAsset)Resources.Load("ZalroTro/Strings/" + _uiLangList[i] + "/" + UIStringFileName);

               
                XmlDocument x = new XmlDocument();
                x.XmlResolver = null;
                x.LoadXml(xmlText.text);

                XmlNode xmlLoadTaget = x.SelectSingleNode("resources");

                for (int j = 0; j < xmlLoadTaget.SelectNodes("string").Count; j++)
                {
                    // A language table is created only when its file has at least one string, so
                    // an empty file leaves no entry.
                    if (!_allString.ContainsKey(_uiLangList[i]))
                    {
                        _allString[_uiLangList[i]] = new Dictionary<string, string>();
                    }

                    XmlNode xmlString = xmlLoadTaget.SelectNodes("string")[j];
                    // An empty element is stored as ""; a duplicate name keeps the last value.
                    _allString[_uiLangList[i]][xmlString.SelectSingleNode("@name").Value] = xmlString.HasChildNodes ? xmlString.FirstChild.Value : "";
                }      
            } 
        }

        /// <summary>
        /// Gets the UI string in specific key.
        /// </summary> 
        public string Get(string key)
        {
            string sdkLanguage = GetSDKLanguage();

            // Indexes directly, so calling Get before Load, or for a language with no strings,
            // throws KeyNotFoundException.
            Dictionary<string, string> tempStringTable = _allString[sdkLanguage];
            return tempStringTable.ContainsKey(key) ? tempStringTable[key] : "";
        }

        /// <summary>
        /// Gets the string table of specific language in key-value
        /// </summary>
        public Dictionary<string, string> GetStringTable()
        {
            string sdkLanguage = GetSDKLanguage();

            // Unlike Get, this returns an empty table when the language is missing.
            return _allString.ContainsKey(sdkLanguage) ? _allString[sdkLanguage] : new Dictionary<string, string>();
        }

        /// <summary>
        /// Gets the string table of specific language in json string format
        /// </summary>
        public string GetStringTableJsonString()
        {
            string sdkLanguage = GetSDKLanguage();

            // Returns "{}" for a missing language, so the output is always valid JSON.
            return _allString.ContainsKey(sdkLanguage) ? JsonMapper.ToJson(_allString[sdkLanguage]) : "{}" ;
        }

        /// <summary>
        /// Gets the string s language.
        /// </summary>
        /// <returns>The string s language.</returns>
        private string GetSDKLanguage()
        {
            int playerLanguage = MarsTools.GetSDKLanguage();
            // Any language not listed falls back to "en", which must therefore always be loaded.
            string sdkLangTag = "en";

            //if language tag needs to be checked. Feed free to add case and new language tag
            switch (playerLanguage)
            {
                case E_MARS_LANG.LANG_Chinese_traditional:
                // Both traditional Chinese values share the "tw" table.
                case E_MARS_LANG.LANG_Chinese_taiwan: //Chinese traditional for Taiwan client
                    sdkLangTag = "tw";
                    break;
                case E_MARS_LANG.LANG_Chinesesimple:
                    sdkLangTag = "cn";
                    break;
                case E_MARS_LANG.LANG_Japanese:
                    sdkLangTag = "jp";
                    break;
                case E_MARS_LANG.LANG_Korean:
                    sdkLangTag = "kr";
                    break;
                default:
                    sdkLangTag = "en";
                    break;
            }

            return sdkLangTag;
        }
    }
}
