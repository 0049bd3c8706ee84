/*
 * Generic store keeping one value per uint serial in a private dictionary, with add, remove and
 * lookup.
 */
using System.Collections.Generic;

namespace Game.Module
{
    public class EntityContainer<T>
    {
        /// <summary>
        /// Returns false and leaves the stored value untouched when the serial exists and overwrite
        /// is false; otherwise stores data and returns true.
        /// </summary>
        public bool Add(uint serial, T data, bool overwrite = false)
        {
            if (_entities.ContainsKey(serial))
            {
                if (overwrite)
                {
                    _entities[serial] = data;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            _entities.Add(serial, data);
            return true;
        }

        public bool Remove(uint serial)
        {
            return _entities.Remove(serial);
        }

        public bool TryGet(uint serial, out T data)
        {
            return _entities.TryGetValue(serial, out data);
        }

        private Dictionary<uint, T> _entities = new Dictionary<uint, T>();
    }
}
