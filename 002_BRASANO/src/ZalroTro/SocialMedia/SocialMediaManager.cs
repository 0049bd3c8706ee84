/*
 * Holds the social-media pages from a settings reply in one shared instance, created on first use.
 * SetServerData replaces the whole list, and the getters read it by index or by name. A getter
 * returns an empty string where nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace ZalroTro.SocialMedia
{
    /// <summary>
    /// The social-media pages the Mars settings reply names (a list of {Name, ID, URL}), kept in
    /// their order.
    /// </summary>
    public class SocialMediaManager
    {
        private static SocialMediaManager _instance;

        private readonly List<SocialMediaData> _data = new List<SocialMediaData>();

        public static SocialMediaManager Instance()
        {
            if (_instance == null)
                _instance = new SocialMediaManager();
            return _instance;
        }

        public void SetServerData(JsonData jd)
        {
            // The list is cleared first, so a null or non-array reply leaves it empty rather than
            // keeping the previous pages.
            _data.Clear();
            if (jd == null || !jd.IsArray)
                return;
            for (int i = 0; i < jd.Count; i++)
                _data.Add(new SocialMediaData(jd[i]));
        }

        public int GetSocialMediaDataCount()
        {
            return _data.Count;
        }

        public string GetSocialMediaURLByIndex(int index)
        {
            // An out-of-range index, such as 3 when there are three pages, gives an empty string
            // instead of throwing.
            return index >= 0 && index < _data.Count ? _data[index].URL : string.Empty;
        }

        public string GetSocialMediaURL(string name)
        {
            // If two pages share a name, the first one in reply order wins.
            SocialMediaData data = _data.FirstOrDefault(d => d.Name == name);
            return data != null ? data.URL : string.Empty;
        }

        public string GetSocialMediaNameListJsonString()
        {
            return JsonMapper.ToJson(_data.Select(d => d.Name).ToList());
        }
    }
}
