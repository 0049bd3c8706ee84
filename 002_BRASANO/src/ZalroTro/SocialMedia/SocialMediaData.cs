/*
 * Holds a social media entry's name, ID and URL, each read once as a string from the matching JSON
 * key.
 */
using LitJson;

namespace ZalroTro.SocialMedia
{
	public class SocialMediaData
	{
		public string Name { get; private set; }
		public string ID { get; private set; }
		public string URL { get; private set; }

		public SocialMediaData(JsonData jd) {
			Name = jd["Name"].ToString();
			ID = jd["ID"].ToString();
			URL = jd["URL"].ToString();
		}
	}
}
