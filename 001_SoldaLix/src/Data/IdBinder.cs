/*
 * Pairs a name with a long id: the string constructor derives the id through Identify.GetUniqueID,
 * and the default constructor uses 0 and an empty name.
 */
using System;
using SoldaLix.Playback;

namespace SoldaLix.Data
{
    [Serializable]
    public sealed class IdBinder
    {
        public long id;
        public string name;
        public IdBinder()
        {
            this.id = 0L;
            this.name = "";
        }

        public IdBinder(string name)
        {
            this.name = name;
            this.id = SoldaLix.Playback.Identify.GetUniqueID(name);
        }
    }
}
