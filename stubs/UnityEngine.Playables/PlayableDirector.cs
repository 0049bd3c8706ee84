// Stand-in for UnityEngine.Playables.PlayableDirector (Timeline player component); the game only
// looks it up by name on its windows, so it plays nothing.
namespace UnityEngine.Playables
{
    public class PlayableDirector : Behaviour
    {
    }
}
