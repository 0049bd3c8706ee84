/*
 * Integer constants naming four terrain area kinds, numbered zero to three.
 */
namespace Brivario.Path
{
    public static class AreaAttributes
    {
        public const int Grass = 0;
        public const int Forest = 1;
        public const int Moutain = 2;
        public const int River = 3;
    }
}
