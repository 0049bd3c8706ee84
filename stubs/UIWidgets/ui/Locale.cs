// Stand-in for Unity.UIWidgets.ui.Locale: a language and optional country code.
namespace Unity.UIWidgets.ui
{
    /// <summary>
    /// Locales compare by reference here; the library's Locale compares codes.
    /// </summary>
    public class Locale
    {
        public readonly string languageCode;
        public readonly string countryCode;

        public Locale(string languageCode, string countryCode = null)
        {
            this.languageCode = languageCode;
            this.countryCode = countryCode;
        }

        public override string ToString()
        {
            return countryCode == null ? languageCode : languageCode + "_" + countryCode;
        }
    }
}
