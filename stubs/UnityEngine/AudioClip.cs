// Stand-in for UnityEngine.AudioClip (Unity engine): sound data held as float samples, interleaved
// by channel. Nothing is played to a device. A PCM .wav file (8 or 16 bit) under a Resources folder
// or in an asset bundle loads as an AudioClip named after the file.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// Registers loaders when the module starts, so Resources and AssetBundle lookups for an
    /// AudioClip read .wav files. FromWav walks the RIFF chunks and takes the channels, rate and
    /// bits from a PCM fmt chunk. It converts the data chunk to floats: a 16-bit 16384 becomes 0.5,
    /// and an 8-bit 192 becomes 0.5. Samples that do not fill every channel are dropped. GetData
    /// and SetData index the interleaved array from offsetSamples × channels and wrap at its end.
    /// </summary>
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        [ModuleInitializer]
        internal static void Register()
        {
            Resources.Loaders.Add((path, type) =>
            {
                var file = type.IsAssignableFrom(typeof(AudioClip)) ? Resources.FindFile(path, ".wav") : null;
                return file == null ? null : FromWav(Path.GetFileName(path), File.ReadAllBytes(file));
            });
            AssetBundle.Readers.Add((path, data, type) =>
                type.IsAssignableFrom(typeof(AudioClip)) && path.EndsWith(".wav", StringComparison.OrdinalIgnoreCase)
                    ? FromWav(Path.GetFileNameWithoutExtension(path), data) : null);
        }

        /// <summary>The samples of a RIFF/WAVE file in 8 or 16 bit PCM; null for any other file.</summary>
        private static AudioClip FromWav(string name, byte[] wav)
        {
            if (wav.Length < 12 || System.Text.Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || System.Text.Encoding.ASCII.GetString(wav, 8, 4) != "WAVE")
            {
                return null;
            }

            int channels = 0, rate = 0, bits = 0;
            for (int at = 12; at + 8 <= wav.Length;)
            {
                var id = System.Text.Encoding.ASCII.GetString(wav, at, 4);
                var size = BitConverter.ToInt32(wav, at + 4);
                var body = at + 8;
                if (id == "fmt " && BitConverter.ToInt16(wav, body) == 1)
                {
                    channels = BitConverter.ToInt16(wav, body + 2);
                    rate = BitConverter.ToInt32(wav, body + 4);
                    bits = BitConverter.ToInt16(wav, body + 14);
                }
                else if (id == "data" && channels > 0 && (bits == 8 || bits == 16))
                {
                    var count = Math.Min(size, wav.Length - body) / (bits / 8);
                    var samples = new float[count - count % channels];
                    for (int i = 0; i < samples.Length; i++)
                    {
                        samples[i] = bits == 8 ? (wav[body + i] - 128) / 128f : BitConverter.ToInt16(wav, body + 2 * i) / 32768f;
                    }

                    var clip = Create(name, samples.Length / channels, channels, rate, false);
                    clip.SetData(samples, 0);
                    return clip;
                }

                at = body + size + (size & 1);
            }

            return null;
        }

        private float[] _data = new float[0];

        private PCMReaderCallback _reader;

        public int samples { get; private set; }

        public int channels { get; private set; } = 1;

        public int frequency { get; private set; } = 44100;

        public float length => frequency > 0 ? samples / (float)frequency : 0f;

        /// <summary>
        /// These return fixed values, and LoadAudioData and UnloadAudioData only return true; in
        /// Unity they follow the clip's import settings and its actual loading.
        /// </summary>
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
