// Stand-in for UnityEngine.Hash128 (Unity engine): a 128-bit hash written as 32 hex digits.
using System;
using System.Globalization;

namespace UnityEngine
{
    [Serializable]
    public struct Hash128 : IEquatable<Hash128>, IComparable<Hash128>
    {
        private uint m_u32_0;
        private uint m_u32_1;
        private uint m_u32_2;
        private uint m_u32_3;

        public Hash128(uint u32_0, uint u32_1, uint u32_2, uint u32_3)
        {
            m_u32_0 = u32_0;
            m_u32_1 = u32_1;
            m_u32_2 = u32_2;
            m_u32_3 = u32_3;
        }

        public bool isValid => m_u32_0 != 0 || m_u32_1 != 0 || m_u32_2 != 0 || m_u32_3 != 0;

        /// <summary>A string that is not 32 hex digits gives the invalid (all-zero) hash.</summary>
        public static Hash128 Parse(string hashString)
        {
            if (hashString == null || hashString.Length != 32)
            {
                return new Hash128();
            }

            var parts = new uint[4];
            for (int i = 0; i < 4; i++)
            {
                if (!uint.TryParse(hashString.Substring(i * 8, 8), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parts[i]))
                {
                    return new Hash128();
                }
            }

            return new Hash128(parts[0], parts[1], parts[2], parts[3]);
        }

        public override string ToString() => $"{m_u32_0:x8}{m_u32_1:x8}{m_u32_2:x8}{m_u32_3:x8}";

        public bool Equals(Hash128 other) =>
            m_u32_0 == other.m_u32_0 && m_u32_1 == other.m_u32_1 && m_u32_2 == other.m_u32_2 && m_u32_3 == other.m_u32_3;

        public override bool Equals(object obj) => obj is Hash128 other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(m_u32_0, m_u32_1, m_u32_2, m_u32_3);

        public int CompareTo(Hash128 other) => string.CompareOrdinal(ToString(), other.ToString());

        public static bool operator ==(Hash128 a, Hash128 b) => a.Equals(b);

        public static bool operator !=(Hash128 a, Hash128 b) => !a.Equals(b);
    }
}
