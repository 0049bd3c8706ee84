/*
 * Where a sound comes from: Soundy, a plain AudioClip or MasterAudio.
 */
namespace Doozy.Engine.Soundy {
    public enum SoundSource {
        Soundy,
        AudioClip,
        MasterAudio
    }
}
