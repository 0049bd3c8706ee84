/*
 * Hashes the ASCII bytes of a string with MD5 and returns the 16-byte digest as 32 lowercase hex
 * characters.
 */
using System.Security.Cryptography;
using System;
using System.Text;

namespace ZalroTro.Utils
{
    public sealed class SimpleMd5
    {
        /// <summary>
        /// ASCII encoding turns non-ASCII characters into '?', so such inputs can hash alike.
        /// </summary>
        public static string Convert(string input)
        {
            //创建MD5对象
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            //使用MD5对象进行加密 返回一个bytes
            byte[] res = md5.ComputeHash(Encoding.ASCII.GetBytes(input));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < res.Length; i++)
            {
                //注意此处如果是X 大小写都是m2 如果是x大小写不一样是不一样的md5
                sb.AppendFormat("{0:x2}", res[i]);
            }
            return sb.ToString();
        }
    }
}
