// Stand-in for UnityEngine.UserAuthorization (Unity engine): webcam/microphone permission kinds (never granted here).
namespace UnityEngine
{
    public enum UserAuthorization
    {
        WebCam = 1,
        Microphone = 2
    }
}
