using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CipherStream
{
    public static class CipherStreamHelper
    {
        public static CipherStreamMode DefaultCipherMode
        {
            get
            {
#if UNITY_STANDALONE
                return CipherStreamMode.XOR;
#else
                return CipherStreamMode.XOR;
#endif
            }
        }


        public static FileStream CreateCipherStream(CipherStreamMode cipherStreamMode, string path, FileMode mode,
            string key)
        {
            switch (cipherStreamMode)
            {
                case CipherStreamMode.XOR:
                    return new XORStream(path, mode, key);
                case CipherStreamMode.AES:
                    return new AESStream(path, mode, key);
                default:
                    return new FileStream(path, mode);
            }
        }
    }

    public sealed class XORStream : FileStream
    {
        private enum XORMode
        {
            Normal,
            Salt
        };

        private readonly XORMode _xorMode;
        private readonly byte[] _salt;

        public XORStream(string path, FileMode mode, string key) : base(path, mode)
        {
            _xorMode = XORMode.Salt;
            if (_xorMode == XORMode.Salt)
            {
                using (var md5 = new MD5CryptoServiceProvider())
                {
                    _salt = md5.ComputeHash(Encoding.UTF8.GetBytes("TelveZa_" + key));
                }
            }
        }

        #region

        private void Cipher(byte[] buffer, int offset, int count, long streamPos)
        {
            if (_xorMode == XORMode.Salt)
            {
                var saltLen = _salt.Length;
                var curPos = streamPos;
                for (var i = offset; i < offset + count && i < buffer.Length; i++)
                {
                    var saltPos = curPos & (saltLen - 1);
                    buffer[i] = (byte)(buffer[i] ^ _salt[saltPos]);
                    ++curPos;
                }
            }
            else
            {
                byte salt = 64;
                for (var i = offset; i < offset + count && i < buffer.Length; i++)
                {
                    buffer[i] = (byte)(buffer[i] ^ salt);
                }
            }
        }

        public override int Read(byte[] array, int offset, int count)
        {
            var oldPos = Position;
            var c = base.Read(array, offset, count);
            Cipher(array, offset, count, oldPos);
            return c;
        }

        public override void Write(byte[] array, int offset, int count)
        {
            var copy = new byte[count];
            Buffer.BlockCopy(array, offset, copy, 0, count);
            Cipher(copy, 0, count, Position);
            base.Write(copy, 0, count);
        }
        #endregion
    }

    public sealed class AESStream : FileStream
    {
        private readonly AesManaged _aes = null;
        private readonly ICryptoTransform _encryptor = null;
        public AESStream(string path, FileMode mode, string key) : base(path, mode)
        {
            using (var md5 = new MD5CryptoServiceProvider())
            {
                var vectorBytes = md5.ComputeHash(Encoding.UTF8.GetBytes("telveZa_" + key));
                var deriveBytes = new Rfc2898DeriveBytes(key, vectorBytes);

                _aes = new AesManaged()
                {
                    KeySize = 128,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.ISO10126,
                };
                _aes.Key = deriveBytes.GetBytes(_aes.KeySize / 8);
                _aes.IV = new byte[16];

                _encryptor = _aes.CreateEncryptor(_aes.Key, _aes.IV);
            }
        }

        #region

        private void Cipher(byte[] buffer, int offset, int count, long streamPos)
        {
            long blockSizeBytes = _aes.BlockSize / 8;
            long blockNumber = streamPos / blockSizeBytes + 1;
            long blockOffset = streamPos % blockSizeBytes;
            byte[] encryptedBlock = new byte[blockSizeBytes];
            var counter = new byte[blockSizeBytes];
            bool start = false;
            for (int i = offset; i < offset + count; i++)
            {
                if (!start || blockOffset % blockSizeBytes == 0)
                {
                    BitConverter.GetBytes(blockNumber).CopyTo(counter, 0);
                    _encryptor.TransformBlock(counter, 0, counter.Length, encryptedBlock, 0);
                    if (start)
                    {
                        blockOffset = 0;
                    }

                    start = true;
                    ++blockNumber;
                }

                buffer[i] ^= encryptedBlock[blockOffset];
                ++blockOffset;
            }
        }

        public override int Read(byte[] array, int offset, int count)
        {
            var oldPos = Position;
            var c = base.Read(array, offset, count);
            Cipher(array, offset, count, oldPos);
            return c;
        }

        public override void Write(byte[] array, int offset, int count)
        {
            var copy = new byte[count];
            Buffer.BlockCopy(array, offset, copy, 0, count);
            Cipher(copy, 0, count, Position);
            base.Write(copy, 0, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _encryptor?.Dispose();
                _aes?.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
