// Stand-in for Spine.AnimationState (spine-runtimes): the animation on each track; Update moves it
// on and raises Complete each time an animation reaches its end (every loop for looping ones).
using System.Collections.Generic;

namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        private readonly List<TrackEntry> _tracks = new List<TrackEntry>();

        public AnimationState(AnimationStateData data)
        {
            Data = data;
        }

        public AnimationStateData Data { get; }
        public float TimeScale { get; set; } = 1f;

        public event TrackEntryDelegate Start;
        public event TrackEntryDelegate Complete;
        public event TrackEntryDelegate End;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            var animation = Data.SkeletonData.FindAnimation(animationName);
            if (animation == null)
                throw new System.ArgumentException("Animation not found: " + animationName, nameof(animationName));
            while (_tracks.Count <= trackIndex)
                _tracks.Add(null);
            var old = _tracks[trackIndex];
            var entry = new TrackEntry { TrackIndex = trackIndex, Animation = animation, Loop = loop };
            entry.MixDuration = Data.GetMix(old?.Animation, animation);
            _tracks[trackIndex] = entry;
            // The old entry gets End at once here, whereas spine-runtimes raises Interrupt for it
            // and ends it only after the mix is over.
            if (old != null)
                End?.Invoke(old);
            Start?.Invoke(entry);
            return entry;
        }

        public TrackEntry GetCurrent(int trackIndex)
        {
            return trackIndex < _tracks.Count ? _tracks[trackIndex] : null;
        }

        public void ClearTracks()
        {
            for (int i = 0; i < _tracks.Count; i++)
            {
                if (_tracks[i] != null)
                    End?.Invoke(_tracks[i]);
                _tracks[i] = null;
            }
        }

        /// <summary>
        /// Complete is raised straight from Update here, and nothing is mixed; in spine-runtimes,
        /// Update only moves time on and events come from Apply.
        /// </summary>
        public void Update(float delta)
        {
            foreach (var entry in _tracks.ToArray())
            {
                if (entry == null || entry.Animation == null)
                    continue;
                float duration = entry.Animation.Duration;
                float before = entry.TrackTime;
                entry.TrackTime += delta * TimeScale * entry.TimeScale;
                if (duration <= 0f)
                    continue;
                int loopsBefore = (int)(before / duration);
                int loopsAfter = (int)(entry.TrackTime / duration);
                if (!entry.Loop && before >= duration)
                    continue;
                if (loopsAfter > loopsBefore)
                    Complete?.Invoke(entry);
            }
        }
    }
}
