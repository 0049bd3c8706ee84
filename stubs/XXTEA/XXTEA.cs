// Stand-in for the XXTEA cipher library that the Mars SDK net layer (CyroRo.Net.NetMgr,
// ZalroTro.Utils.QuHash) uses for its "Encrypted" request mode: the corrected block TEA of Wheeler
// and Needham over UTF-8 text, the key's UTF-8 bytes (first 16) as the 128-bit key, the result as
// Base64 text.
using System;
using System.Text;

public static class XXTEA
{
    private const uint Delta = 0x9E3779B9;

    public static string encrypt(string data, string key)
    {
        byte[] plain = Encoding.UTF8.GetBytes(data);
        if (plain.Length == 0)
            return string.Empty;
        uint[] v = ToUInts(plain, true);
        Encrypt(v, KeyOf(key));
        return Convert.ToBase64String(ToBytes(v, false));
    }

    public static string decrypt(string data, string key)
    {
        if (string.IsNullOrEmpty(data))
            return string.Empty;
        uint[] v = ToUInts(Convert.FromBase64String(data), false);
        Decrypt(v, KeyOf(key));
        byte[] plain = ToBytes(v, true);
        return plain == null ? null : Encoding.UTF8.GetString(plain);
    }

    private static uint[] KeyOf(string key)
    {
        byte[] k = new byte[16];
        byte[] given = Encoding.UTF8.GetBytes(key ?? string.Empty);
        Array.Copy(given, k, Math.Min(16, given.Length));
        return ToUInts(k, false);
    }

    private static uint Mx(uint sum, uint y, uint z, int p, uint e, uint[] k)
    {
        return (((z >> 5) ^ (y << 2)) + ((y >> 3) ^ (z << 4))) ^ ((sum ^ y) + (k[(p & 3) ^ e] ^ z));
    }

    private static void Encrypt(uint[] v, uint[] k)
    {
        int n = v.Length - 1;
        if (n < 1)
            return;
        uint z = v[n], y, sum = 0, e;
        int p, q = 6 + 52 / (n + 1);
        while (q-- > 0)
        {
            sum = unchecked(sum + Delta);
            e = (sum >> 2) & 3;
            for (p = 0; p < n; p++)
            {
                y = v[p + 1];
                z = v[p] = unchecked(v[p] + Mx(sum, y, z, p, e, k));
            }
            y = v[0];
            z = v[n] = unchecked(v[n] + Mx(sum, y, z, p, e, k));
        }
    }

    private static void Decrypt(uint[] v, uint[] k)
    {
        int n = v.Length - 1;
        if (n < 1)
            return;
        uint z, y = v[0], sum, e;
        int p, q = 6 + 52 / (n + 1);
        sum = unchecked((uint)q * Delta);
        while (sum != 0)
        {
            e = (sum >> 2) & 3;
            for (p = n; p > 0; p--)
            {
                z = v[p - 1];
                y = v[p] = unchecked(v[p] - Mx(sum, y, z, p, e, k));
            }
            z = v[n];
            y = v[0] = unchecked(v[0] - Mx(sum, y, z, p, e, k));
            sum = unchecked(sum - Delta);
        }
    }

    // Little-endian words; with includeLength the byte count rides in an extra last word.
    private static uint[] ToUInts(byte[] data, bool includeLength)
    {
        int n = (data.Length + 3) / 4;
        uint[] result = new uint[includeLength ? n + 1 : n];
        for (int i = 0; i < data.Length; i++)
            result[i >> 2] |= (uint)data[i] << ((i & 3) << 3);
        if (includeLength)
            result[n] = (uint)data.Length;
        return result;
    }

    private static byte[] ToBytes(uint[] data, bool includeLength)
    {
        int n = data.Length << 2;
        if (includeLength)
        {
            int m = (int)data[data.Length - 1];
            n -= 4;
            if (m < n - 3 || m > n)
                return null;
            n = m;
        }
        byte[] result = new byte[n];
        for (int i = 0; i < n; i++)
            result[i] = (byte)(data[i >> 2] >> ((i & 3) << 3));
        return result;
    }
}
