// Stand-in for UnityEngine.AudioSource (Unity engine): plays an AudioClip along the player loop's
// unscaled time (the play head, isPlaying, looping); no sound reaches a device: each play is logged
// in one line instead.
namespace UnityEngine
{
    /// <summary>
    /// Playback is a start instant on Time.unscaledTimeAsDouble plus a pause instant. Elapsed clip
    /// time is (now − start) × |pitch|. At pitch 2, three seconds after Play, time reads 6 s on a
    /// clip of 6 s or longer. A shorter clip clamps at its length, or wraps when looping. Pausing
    /// freezes now, and UnPause shifts the start by the paused span.
    /// </summary>
    public class AudioSource : AudioBehaviour
    {
        private double _startTime;

        private double _pausedAt = -1;

        private bool _playing;

        private float _volume = 1f;

        private float _pitch = 1f;

        public AudioClip clip { get; set; }

        public float volume
        {
            get => _volume;
            set => _volume = Mathf.Clamp01(value);
        }

        public float pitch
        {
            get => _pitch;
            set
            {
                // keep the play head where it is when the speed changes
                var at = time;
                _pitch = Mathf.Clamp(value, -3f, 3f);
                time = at;
            }
        }

        public bool loop { get; set; }

        public bool mute { get; set; }

        public bool playOnAwake { get; set; } = true;

        public float panStereo { get; set; }

        public float spatialBlend { get; set; }

        public float dopplerLevel { get; set; } = 1f;

        public bool isPlaying
        {
            get
            {
                if (!_playing || _pausedAt >= 0 || clip == null)
                {
                    return false;
                }

                if (loop)
                {
                    return true;
                }

                return Elapsed() < clip.length;
            }
        }

        /// <summary>Seconds into the clip.</summary>
        public float time
        {
            get
            {
                if (!_playing || clip == null || clip.length <= 0f)
                {
                    return 0f;
                }

                var elapsed = Elapsed();
                if (loop)
                {
                    return (float)(elapsed % clip.length);
                }

                return (float)System.Math.Min(elapsed, clip.length);
            }
            set
            {
                if (!_playing)
                {
                    return;
                }

                var now = _pausedAt >= 0 ? _pausedAt : Time.unscaledTimeAsDouble;
                _startTime = now - value / System.Math.Max(System.Math.Abs(_pitch), 0.0001f);
            }
        }

        private double Elapsed()
        {
            var now = _pausedAt >= 0 ? _pausedAt : Time.unscaledTimeAsDouble;
            return System.Math.Max(0, now - _startTime) * System.Math.Abs(_pitch);
        }

        public void Play()
        {
            Debug.Log("AudioSource " + gameObject.name + " plays " + (clip == null ? "nothing" : clip.name) + (loop ? " (loop)" : string.Empty));
            PlayDelayed(0f);
        }

        private void PlayDelayed(float delay)
        {
            _playing = true;
            _pausedAt = -1;
            _startTime = Time.unscaledTimeAsDouble + delay;
        }

        public void Stop()
        {
            _playing = false;
            _pausedAt = -1;
        }

        public void Pause()
        {
            if (_playing && _pausedAt < 0)
            {
                _pausedAt = Time.unscaledTimeAsDouble;
            }
        }

        public void UnPause()
        {
            if (_playing && _pausedAt >= 0)
            {
                _startTime += Time.unscaledTimeAsDouble - _pausedAt;
                _pausedAt = -1;
            }
        }
    }
}
