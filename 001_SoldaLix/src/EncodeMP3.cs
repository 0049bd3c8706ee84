/*
 * Turns a Unity AudioClip into MP3 bytes. Its float samples become 16-bit PCM, placed after 44
 * bytes of WAV header room in a memory stream; NAudio's WaveFileReader reads that stream, and
 * LameMP3FileWriter encodes it at the given bit rate. SaveMp3 adds .mp3 to the path when it is
 * missing and writes the encoded bytes there.
 */
using System.IO;

public static class EncodeMP3
    {
    /// <summary>
    /// 保存MP3 格式
    /// </summary>
    public static void SaveMp3(UnityEngine.AudioClip clip, string path, int bitRate)
    {
        // EndsWith(string) compares case-sensitively, so "a.MP3" becomes "a.MP3.mp3".
        if (!path.EndsWith(".mp3"))
        {
            path += ".mp3";
        }
        ConvertAndWrite(clip, path, bitRate);
    }

    private static void ConvertAndWrite(UnityEngine.AudioClip clip, string path, int bitRate)
    {
        float[] samples = new float[clip.samples * clip.channels];
        clip.GetData(samples, 0);

        short[] intData = new short[samples.Length];
        byte[] bytesData = new byte[samples.Length * 2];
        float rescaleFactor = 32767; //to convert float to Int16

        for (int i = 0; i < samples.Length; i++)
        {
            intData[i] = (short)(samples[i] * rescaleFactor);
            byte[] byteArr = new byte[2];
            byteArr = System.BitConverter.GetBytes(intData[i]);
            byteArr.CopyTo(bytesData, i * 2);
        }
        // The bytes written here come from WavToMp3, which reads the clip's samples again itself.
        File.WriteAllBytes(path, WavToMp3.ConvertWavToMp3(clip, bitRate));
    }

    private static byte[] ConvertWavToMp3(byte[] wavFile, int bitRate)
    {
        MemoryStream outputStream = new MemoryStream();
        using (var ms = new MemoryStream(wavFile))
        using (var rdr = new NAudio.Wave.WZT.WaveFileReader(ms))
        using (var wtr = new NAudio.Lame.LameMP3FileWriter(outputStream, rdr.WaveFormat, bitRate))
        {
            rdr.CopyTo(wtr);
        }
        // The array is taken only after the using block has ended and the writer is disposed.
        return outputStream.ToArray();
    }
}

public static class WavToMp3 {
    /// <summary>
    /// 将AudioClip转换为MP3数据
    /// </summary>
    public static byte[] ConvertWavToMp3(UnityEngine.AudioClip clip, int bitRate)
    {
        float[] samples = new float[clip.samples * clip.channels];
        clip.GetData(samples, 0);
        //将样本数据转换为Int16
        short[] intData = new short[samples.Length];
        byte[] bytesData = new byte[samples.Length * 2];
        float rescaleFactor = 32767; //Int16的最大值
        for (int i = 0; i < samples.Length; i++)
        {
            // Example: a sample of 0.5 times 32767 is 16383.5, and the cast truncates it to 16383,
            // stored as two bytes in the machine's byte order.
            intData[i] = (short)(samples[i] * rescaleFactor);
            byte[] byteArr = new byte[2];
            byteArr = System.BitConverter.GetBytes(intData[i]);
            byteArr.CopyTo(bytesData, i * 2);
        }
        using (var retMs = new MemoryStream())
        using (var ms = new MemoryStream(44 + bytesData.Length))
        {
            // These 44 zero bytes are the standard WAV header size; SavWav.WriteHeader is called
            // after the samples are written.
            for (int i = 0; i < 44; i++)
            {
                ms.WriteByte(0);
            }
            ms.Write(bytesData, 0, bytesData.Length);
            SavWav.WriteHeader(ms, clip);
            using (var rdr = new NAudio.Wave.WZT.WaveFileReader(ms))
            using (var wtr = new NAudio.Lame.LameMP3FileWriter(retMs, rdr.WaveFormat, bitRate))
            {
                rdr.CopyTo(wtr);
            }
            return retMs.ToArray();
        }
    }
}
