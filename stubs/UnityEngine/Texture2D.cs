// Stand-in for UnityEngine.Texture2D (Unity engine), plainest form (the map part owns the full one).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            m_Width = width;
            m_Height = height;
        }
    }
}
