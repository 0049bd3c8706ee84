using AudioFramework;

namespace ILScript.Core
{
    /// <summary>
    /// The script side of AudioSystem, created at InitNetSystemDone with the audio system as the
    /// argument, then told Init and each scene change.
    /// </summary>
    public class ILAudioSystem
    {
        private readonly AudioSystem _audioSystem;

        public ILAudioSystem(AudioSystem audioSystem)
        {
            _audioSystem = audioSystem;
        }

        public void Init()
        {
        }

        public void OnExitScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
        }

        public void OnEnterScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
        }
    }
}
