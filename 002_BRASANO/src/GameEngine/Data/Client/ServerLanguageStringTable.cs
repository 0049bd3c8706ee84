/*
 * Holds a private copy of id-keyed strings; Update replaces the whole set and TryGetString reads
 * from it.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    public class ServerLanguageStringTable
    {
        private Dictionary<long, string> _idToLanguageStringDic = new Dictionary<long, string>();

        /// <summary>
        /// Clears first, so a null argument leaves the table empty; later changes to the caller's
        /// dictionary don't reach this copy.
        /// </summary>
        public void Update(Dictionary<long, string> idToLanaguageStringDic)
        {
            _idToLanguageStringDic.Clear();
            if (idToLanaguageStringDic == null)
            {
                return;
            }

            foreach (var pair in idToLanaguageStringDic)
            {
                _idToLanguageStringDic.TryAdd(pair.Key, pair.Value);
            }
        }

        public bool TryGetString(long id, out string languageString)
        {
            return _idToLanguageStringDic.TryGetValue(id, out languageString);
        }
    }
}
