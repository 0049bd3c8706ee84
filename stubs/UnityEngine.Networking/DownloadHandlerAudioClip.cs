// Stand-in for UnityEngine.Networking.DownloadHandlerAudioClip (Unity engine): makes an AudioClip of
// the downloaded body. Only 16-bit PCM WAV is decoded here; other encodings give a clip with no
// samples.
using System;
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerAudioClip : DownloadHandler
    {
        private readonly string _uri;
        private readonly AudioType _audioType;
        private AudioClip _clip;

        public DownloadHandlerAudioClip(string url, AudioType audioType)
        {
            _uri = url;
            _audioType = audioType;
        }

        public AudioClip audioClip => _clip;

        public static AudioClip GetContent(UnityWebRequest www)
        {
            // A request with another download handler gives null here; Unity throws
            // InvalidOperationException.
            return (www.downloadHandler as DownloadHandlerAudioClip)?.audioClip;
        }

        protected override void ReceiveContent(byte[] body, Dictionary<string, string> headers)
        {
            _clip = _audioType == AudioType.WAV ? DecodeWav(body) : null;
            if (_clip == null)
                _clip = AudioClip.Create(_uri ?? "", 0, 1, 44100, false);
        }

        private static AudioClip DecodeWav(byte[] b)
        {
            if (b == null || b.Length < 44 || b[0] != 'R' || b[1] != 'I' || b[2] != 'F' || b[3] != 'F')
                return null;
            int channels = BitConverter.ToInt16(b, 22);
            int frequency = BitConverter.ToInt32(b, 24);
            int bits = BitConverter.ToInt16(b, 34);
            if (bits != 16)
                return null;
            int i = 12;
            while (i + 8 <= b.Length)
            {
                int size = BitConverter.ToInt32(b, i + 4);
                if (b[i] == 'd' && b[i + 1] == 'a' && b[i + 2] == 't' && b[i + 3] == 'a')
                {
                    int count = Math.Min(size, b.Length - i - 8) / 2;
                    var data = new float[count];
                    for (int s = 0; s < count; s++)
                        data[s] = BitConverter.ToInt16(b, i + 8 + s * 2) / 32768f;
                    var clip = AudioClip.Create("wav", count / Math.Max(1, channels), channels, frequency, false);
                    clip.SetData(data, 0);
                    return clip;
                }
                i += 8 + size;
            }
            return null;
        }
    }
}
