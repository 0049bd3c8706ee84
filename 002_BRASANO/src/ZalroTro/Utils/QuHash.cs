/*
 * Packs a string into a five-field comma-separated record with a key check, and unpacks it again,
 * using Base64Kit's trimmed encoding of the UTF-8 record.
 */
using System;
using System.Text;
using UnityEngine;

namespace ZalroTro.Utils
{
    public sealed class QuHash
    {
        
        //加密
        public static string encrypt(string s, string key)
        {
            Encoding encoder = Encoding.UTF8;
            int x = UjRandom.Random.Randrange(0, 1000);
            int z = UjRandom.Random.Randrange(0, 1000);
            // y makes the three numbers sum to 5000: for example, x = 120 and z = 300 give y =
            // 4580.
            int y = 5000 - (x + z);
            string tmp = Base64Kit.encode(encoder.GetBytes(s));
            // The key is passed through XXTEA.encrypt with z's decimal text, and decrypt reverses
            // it with the same z.
            string key_hash = XXTEA.encrypt(key, z.ToString());
            return Base64Kit.trimmed_encode(encoder.GetBytes(string.Format("{0},{1},{2},{3},{4}", x, tmp, z, key_hash, y)));
        }

        //解密
        public static string decrypt(string s, string key)
        {
            Encoding encoder = Encoding.UTF8;
            string[] ss = encoder.GetString(Base64Kit.trimmed_decode(s)).Split(',');
            // A wrong field count, key or sum logs a code and returns an empty string. A
            // non-numeric x, z or y makes int.Parse throw instead.
            if(ss.Length != 5)
            {
                Debug.LogError("NG1");
                return "";
            }
                

            int x = int.Parse(ss[0]);
            string tmp = ss[1];
            int z = int.Parse(ss[2]);
            string key_hash = ss[3];
            int y = int.Parse(ss[4]);

            if(XXTEA.decrypt(key_hash, z.ToString()) != key)//如果密钥不对
            {
                Debug.LogError("NG2");
                return "";
            }
            if ((x + z + y) != 5000)
            {
                Debug.LogError("NG3");
                return "";
            }

            return encoder.GetString(Base64Kit.decode(tmp));
        }
    }
}
