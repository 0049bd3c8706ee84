using AudioFramework;
using BRASANO.Game.Map;

namespace ILScript.Core
{
    /// <summary>
    /// The script side of AudioSystem, created at InitNetSystemDone with the audio system as the
    /// argument, then told Init and each scene change. It picks the music and the tap sounds by
    /// name from the clip database: a scene's music is named after the scene, a stage's after the
    /// stage, and a map unit's tap sound after its type ("MapClick_Castle").
    /// </summary>
    public class ILAudioSystem
    {
        private const string MapClickSFXPrefix = "MapClick_";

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

        /// <summary>
        /// The scenes that load a stage (zone, PVP, battlefield) get their music with the stage.
        /// </summary>
        public void OnEnterScene(LoadSceneType exitScene, LoadSceneType enterScene)
        {
            if (enterScene == LoadSceneType.GameZone || enterScene == LoadSceneType.GamePVP || enterScene == LoadSceneType.GameBattlefield)
            {
                return;
            }

            _audioSystem.PlayMainBGM(enterScene.ToString());
        }

        public void OnLoadedStage(string stageName)
        {
            _audioSystem.PlayMainBGM(stageName);
        }

        public void PlayMapClickUnitSFX(Unit unit)
        {
            AudioSystem.PlaySFX(MapClickSFXPrefix + unit.Type);
        }
    }
}
