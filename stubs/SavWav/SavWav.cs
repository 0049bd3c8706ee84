// Stand-in for the SavWav Unity script (saves an AudioClip as a WAV file); only WriteHeader is used.
using System;
using System.IO;
using System.Text;
using UnityEngine;

public static class SavWav
{
    const int HeaderSize = 44;

    /// <summary>
    /// Writes the 44-byte header of a 16-bit PCM WAV at the start of stream, whose samples follow
    /// from byte 44 to its end; the stream is left just after the header.
    /// </summary>
    public static void WriteHeader(Stream stream, AudioClip clip)
    {
        int channels = clip.channels;
        int hz = clip.frequency;
        int dataSize = (int)stream.Length - HeaderSize;

        stream.Seek(0, SeekOrigin.Begin);
        Write(stream, Encoding.ASCII.GetBytes("RIFF"));
        Write(stream, BitConverter.GetBytes((int)stream.Length - 8));
        Write(stream, Encoding.ASCII.GetBytes("WAVE"));
        Write(stream, Encoding.ASCII.GetBytes("fmt "));
        Write(stream, BitConverter.GetBytes(16));
        Write(stream, BitConverter.GetBytes((ushort)1));
        Write(stream, BitConverter.GetBytes((ushort)channels));
        Write(stream, BitConverter.GetBytes(hz));
        Write(stream, BitConverter.GetBytes(hz * channels * 2));
        Write(stream, BitConverter.GetBytes((ushort)(channels * 2)));
        Write(stream, BitConverter.GetBytes((ushort)16));
        Write(stream, Encoding.ASCII.GetBytes("data"));
        Write(stream, BitConverter.GetBytes(dataSize));
    }

    static void Write(Stream stream, byte[] bytes)
    {
        stream.Write(bytes, 0, bytes.Length);
    }
}
