/*
 * Sorts audio clips into background music and three sound-effect kinds.
 */
namespace AudioFramework
{
    public enum AudioClipType
    {
        BGM = 0,
        SFX = 1,
        SFXActive = 2,
        SFXKeyById = 3,
    }
}
