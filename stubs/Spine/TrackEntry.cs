// Stand-in for Spine.TrackEntry (spine-runtimes): an animation playing on a track.
namespace Spine
{
    public class TrackEntry
    {
        public int TrackIndex { get; internal set; }
        public Animation Animation { get; internal set; }
        public bool Loop { get; set; }
        public float TrackTime { get; set; }
        public float TimeScale { get; set; } = 1f;
        public float MixDuration { get; set; }

        public bool IsComplete
        {
            get { return Animation != null && TrackTime >= Animation.Duration; }
        }
    }
}
