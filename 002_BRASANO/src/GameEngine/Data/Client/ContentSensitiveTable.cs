/*
 * Builds, for each language, a list of lowercased sensitive words from the table rows and returns
 * the list for a language on request. Init first gives every LanguageType value an empty list. It
 * then walks all rows and copies the ZhTw, ZhCn and EnUs text columns into their own lists,
 * skipping empty cells. Lists for other languages stay empty. GetSensitiveListByType reads the
 * dictionary that Init fills, so Init must run first.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("content_sensitive")]
    public class ContentSensitiveTable : TableBase<ContentSensitive>
    {
        /// <summary>
        /// Keyed by language. Init adds an entry for every enum value, even values with no text
        /// column here.
        /// </summary>
        public Dictionary<Main_TableDefine.LanguageType,List<string>> _languageToSensitiveDic;

        public override void Verification()
        {
        }

        public override void Init()
        {
            _languageToSensitiveDic = new Dictionary<Main_TableDefine.LanguageType, List<string>>();
            // Enum.GetValues gives boxed values, so each one is pattern-matched back to
            // LanguageType. The ContainsKey check stops Add from throwing if the same value comes
            // up twice.
            foreach (var en in System.Enum.GetValues(typeof(Main_TableDefine.LanguageType)))
            {
                if (en is Main_TableDefine.LanguageType language)
                {
                    if (!_languageToSensitiveDic.ContainsKey(language))
                    {
                        _languageToSensitiveDic.Add(language, new List<string>());
                    }
                }
            }

            var sensitiveStr = string.Empty;
            foreach (var sensitive in RowDict.Values)
            {
                // These lookups always succeed because every language was added above. Each row
                // adds at most one lowercased word per language.
                if (_languageToSensitiveDic.TryGetValue(Main_TableDefine.LanguageType.ZhTw, out var listZhTw))
                {
                    sensitiveStr = sensitive.TextZhTw.ToLower();
                    if (!string.IsNullOrEmpty(sensitiveStr))
                    {
                        listZhTw.Add(sensitiveStr);
                    }
                }

                if (_languageToSensitiveDic.TryGetValue(Main_TableDefine.LanguageType.ZhCn, out var listZhCn))
                {
                    sensitiveStr = sensitive.TextZhCn.ToLower();
                    if (!string.IsNullOrEmpty(sensitiveStr))
                    {
                        listZhCn.Add(sensitiveStr);
                    }
                }

                if (_languageToSensitiveDic.TryGetValue(Main_TableDefine.LanguageType.EnUs, out var listEnUs))
                {
                    sensitiveStr = sensitive.TextEnUs.ToLower();
                    if (!string.IsNullOrEmpty(sensitiveStr))
                    {
                        listEnUs.Add(sensitiveStr);
                    }
                }
            }
        }

        /// <summary>
        /// A known language returns the stored list itself, so changes to it are seen by later
        /// calls. An unknown language gets a fresh empty list rather than null.
        /// </summary>
        public List<string> GetSensitiveListByType(Main_TableDefine.LanguageType languageType)
        {
            if (_languageToSensitiveDic.TryGetValue(languageType, out var list))
            {
                return list;
            }

            return new List<string>();
        }
    }
}
