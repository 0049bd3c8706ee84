// Stand-in for NAudio's NAudio.Wave.WaveFormat: the format block of a WAV file.
namespace NAudio.Wave
{
    public class WaveFormat
    {
        public int Encoding { get; }
        public int Channels { get; }
        public int SampleRate { get; }
        public int AverageBytesPerSecond { get; }
        public int BlockAlign { get; }
        public int BitsPerSample { get; }

        public WaveFormat(int encoding, int sampleRate, int channels, int averageBytesPerSecond, int blockAlign, int bitsPerSample)
        {
            Encoding = encoding;
            SampleRate = sampleRate;
            Channels = channels;
            AverageBytesPerSecond = averageBytesPerSecond;
            BlockAlign = blockAlign;
            BitsPerSample = bitsPerSample;
        }
    }
}
