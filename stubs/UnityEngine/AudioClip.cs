// Stand-in for UnityEngine.AudioClip (Unity engine): sound data held as float samples, interleaved
// by channel. Nothing is played to a device.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        private float[] _data = new float[0];

        private PCMReaderCallback _reader;

        public int samples { get; private set; }

        public int channels { get; private set; } = 1;

        public int frequency { get; private set; } = 44100;

        public float length => frequency > 0 ? samples / (float)frequency : 0f;

        public bool loadInBackground => false;

        public bool preloadAudioData => true;

        public AudioDataLoadState loadState => AudioDataLoadState.Loaded;

        public bool LoadAudioData() => true;

        public bool UnloadAudioData() => true;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            Create(name, lengthSamples, channels, frequency, stream, null, null);

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback) =>
            Create(name, lengthSamples, channels, frequency, stream, pcmreadercallback, null);

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream,
            PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            if (channels <= 0 || frequency <= 0 || lengthSamples < 0)
            {
                throw new ArgumentException("Length of created clip must be larger than 0");
            }

            var clip = new AudioClip
            {
                name = name,
                samples = lengthSamples,
                channels = channels,
                frequency = frequency,
                _data = new float[lengthSamples * channels],
                _reader = pcmreadercallback,
            };
            if (pcmreadercallback != null && !stream)
            {
                pcmreadercallback(clip._data);
            }

            return clip;
        }

        /// <summary>Copies samples from offsetSamples (per channel) into data, wrapping at the end.</summary>
        public bool GetData(float[] data, int offsetSamples)
        {
            if (_data.Length == 0)
            {
                return false;
            }

            if (_reader != null && _data.Length > 0)
            {
                _reader(data);
                return true;
            }

            var start = (offsetSamples * channels) % _data.Length;
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = _data[(start + i) % _data.Length];
            }

            return true;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            if (_data.Length == 0)
            {
                return false;
            }

            var start = (offsetSamples * channels) % _data.Length;
            for (int i = 0; i < data.Length; i++)
            {
                _data[(start + i) % _data.Length] = data[i];
            }

            return true;
        }
    }
}
