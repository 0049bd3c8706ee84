/*
 * Plain mutable record for a clicked phiz item: image, type, id, page, abbr, preview.
 */
namespace Game.Chat
{
    public class PhizClickData
    {
        public string img;
        public PhizType phizType;
        public int id;
        public int page;
        public string abbr;
        public string preview;
    }
}
