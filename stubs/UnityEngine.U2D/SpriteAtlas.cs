// Stand-in for UnityEngine.U2D.SpriteAtlas (Unity engine): an atlas asset, known by its tag (the
// atlas name). Its sprites are not kept, as nothing is drawn.
namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        public string tag => name;
    }
}
