// Stand-in for UnityEngine.AudioListener (Unity engine): the ears of the scene (SoldaLix looks for one).
namespace UnityEngine
{
    public class AudioListener : AudioBehaviour
    {
    }
}
