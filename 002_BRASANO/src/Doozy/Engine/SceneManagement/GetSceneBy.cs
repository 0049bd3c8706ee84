/*
 * A scene is looked up either by name or by build index.
 */
namespace Doozy.Engine.SceneManagement {
    public enum GetSceneBy {
        Name,
        BuildIndex
    }
}
