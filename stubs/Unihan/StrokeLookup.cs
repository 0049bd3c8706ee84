// Stand-in for Unihan.StrokeLookup (stroke counts of CJK characters from the Unicode Unihan
// database). The database is not here: every character has 0 strokes, which the callers treat as
// a character that is not CJK.
using System.Collections.Generic;

namespace Unihan
{
    public struct CharStroke
    {
        public char Char;
        public int Stroke;

        public CharStroke(char c, int stroke)
        {
            Char = c;
            Stroke = stroke;
        }
    }

    public class StrokeLookup
    {
        public static StrokeLookup Instance { get; } = new StrokeLookup();

        private readonly Dictionary<char, int> _strokes = new Dictionary<char, int>();

        public int GetStroke(char c)
        {
            int stroke;
            return _strokes.TryGetValue(c, out stroke) ? stroke : 0;
        }

        public IEnumerable<CharStroke> GetAll()
        {
            foreach (var pair in _strokes)
                yield return new CharStroke(pair.Key, pair.Value);
        }
    }
}
