// Stand-in for NAudio.Lame's LameMP3FileWriter: 16-bit PCM written to it is encoded to MP3 by the
// system's LAME library (Debian package libmp3lame0) and written to the output stream; disposing
// it flushes the last frames.
using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Wave;

namespace NAudio.Lame
{
    public class LameMP3FileWriter : Stream
    {
        const string Lib = "libmp3lame.so.0";

        [DllImport(Lib)] static extern IntPtr lame_init();
        [DllImport(Lib)] static extern int lame_set_num_channels(IntPtr gfp, int channels);
        [DllImport(Lib)] static extern int lame_set_in_samplerate(IntPtr gfp, int rate);
        [DllImport(Lib)] static extern int lame_set_brate(IntPtr gfp, int kbps);
        [DllImport(Lib)] static extern int lame_init_params(IntPtr gfp);
        [DllImport(Lib)] static extern int lame_encode_buffer(IntPtr gfp, short[] left, short[] right, int samples, byte[] mp3buf, int size);
        [DllImport(Lib)] static extern int lame_encode_buffer_interleaved(IntPtr gfp, short[] pcm, int samples, byte[] mp3buf, int size);
        [DllImport(Lib)] static extern int lame_encode_flush(IntPtr gfp, byte[] mp3buf, int size);
        [DllImport(Lib)] static extern int lame_close(IntPtr gfp);

        readonly Stream m_output;
        readonly int m_channels;
        IntPtr m_lame;
        byte[] m_pending = new byte[0];

        /// <summary>bitRate is in kbit/s; the input must be 16-bit PCM, mono or stereo.</summary>
        public LameMP3FileWriter(Stream outStream, WaveFormat format, int bitRate)
        {
            if (format.BitsPerSample != 16 || format.Channels < 1 || format.Channels > 2)
                throw new ArgumentException("Only 16-bit PCM, mono or stereo, can be encoded", nameof(format));
            m_output = outStream;
            m_channels = format.Channels;
            m_lame = lame_init();
            if (m_lame == IntPtr.Zero)
                throw new InvalidOperationException("LAME could not be initialised");
            lame_set_num_channels(m_lame, m_channels);
            lame_set_in_samplerate(m_lame, format.SampleRate);
            lame_set_brate(m_lame, bitRate);
            if (lame_init_params(m_lame) < 0)
                throw new ArgumentException("LAME refused the format or bit rate");
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Whole sample frames are encoded; a split frame waits for the next write.
            int frameBytes = 2 * m_channels;
            var data = new byte[m_pending.Length + count];
            Buffer.BlockCopy(m_pending, 0, data, 0, m_pending.Length);
            Buffer.BlockCopy(buffer, offset, data, m_pending.Length, count);
            int frames = data.Length / frameBytes;
            m_pending = new byte[data.Length - frames * frameBytes];
            Buffer.BlockCopy(data, frames * frameBytes, m_pending, 0, m_pending.Length);
            if (frames == 0)
                return;

            var pcm = new short[frames * m_channels];
            Buffer.BlockCopy(data, 0, pcm, 0, pcm.Length * 2);
            var mp3 = new byte[frames * 5 / 4 + 7200];
            int written = m_channels == 2
                ? lame_encode_buffer_interleaved(m_lame, pcm, frames, mp3, mp3.Length)
                : lame_encode_buffer(m_lame, pcm, pcm, frames, mp3, mp3.Length);
            if (written < 0)
                throw new IOException("LAME encoding failed: " + written);
            m_output.Write(mp3, 0, written);
        }

        public override void Flush()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (m_lame != IntPtr.Zero)
            {
                var mp3 = new byte[7200];
                int written = lame_encode_flush(m_lame, mp3, mp3.Length);
                if (written > 0)
                    m_output.Write(mp3, 0, written);
                lame_close(m_lame);
                m_lame = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }

        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
