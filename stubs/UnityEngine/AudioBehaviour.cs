// Stand-in for UnityEngine.AudioBehaviour (Unity engine): base of the audio components.
namespace UnityEngine
{
    public class AudioBehaviour : Behaviour
    {
    }
}
