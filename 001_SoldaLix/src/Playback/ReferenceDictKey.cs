/*
 * A key made of a binder id, a hardpoint and a child name, with value equality over all three so
 * it can index a dictionary.
 */
namespace SoldaLix.Playback
{
    public struct ReferenceDictKey
    {
        public long binderId;
        public int hardpoint;
        public string childName;

        public ReferenceDictKey(long binderId, int hardpoint, string childName)
        {
            this.binderId = binderId;
            this.hardpoint = hardpoint;
            this.childName = childName;
        }

        public override bool Equals(object obj)
        {
            if (obj is ReferenceDictKey other)
            {
                return other.binderId == binderId && other.hardpoint == hardpoint && other.childName == childName;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // A null childName leaves its term out of the XOR. Equals compares names with string
            // ==, so equal names from different string instances match.
            return childName != null ? binderId.GetHashCode() ^ hardpoint.GetHashCode() ^ childName.GetHashCode() : binderId.GetHashCode() ^ hardpoint.GetHashCode();
        }
    }
}
