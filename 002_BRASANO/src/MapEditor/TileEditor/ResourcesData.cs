/*
 * Holds one spawn-list entry for a tag: type, level and time ranges, respawn time, spawn chance
 * and a display color. The values sit in private serialized fields behind read-write properties.
 * Equality compares the numeric fields by value.
 */
namespace MapEditor.TileEditor
{
    using UnityEngine;
    using System;

    [Serializable]
    public class ResourcesData
    {
        /// <summary>
        /// The fields are private but marked SerializeField, so Unity still saves them while code
        /// reaches them only through the properties.
        /// </summary>
        [SerializeField]
        private double _type;
        [SerializeField]
        private double _minLevel;
        [SerializeField]
        private double _maxLevel;
        [SerializeField]
        private double _minTime;
        [SerializeField]
        private double _maxTime;
        [SerializeField]
        private double _respawnTime;
        [SerializeField]
        private double _spawnPercentage;
        [SerializeField]
        private Color _tagColor;

        /// <summary>
        /// Arguments map to fields in order; percentage fills _spawnPercentage, which
        /// SpwanPercentage exposes.
        /// </summary>
        public ResourcesData(double type, double minLevel, double maxLevel, double minTime, double maxTime,
            double respawnTime, double percentage,Color tagColor)
        {
            _type = type;
            _minLevel = minLevel;
            _maxLevel = maxLevel;
            _minTime = minTime;
            _maxTime = maxTime;
            _respawnTime = respawnTime;
            _spawnPercentage = percentage;
            _tagColor = tagColor;
        }

        public double Type { get => _type; set => _type = value; }
        public double MinLevel { get => _minLevel;set => _minLevel = value; }
        public double MaxLevel { get => _maxLevel; set => _maxLevel = value; }
        public double MinTime { get => _minTime; set => _minTime = value; }
        public double MaxTime { get => _maxTime; set => _maxTime = value; }
        public double RespawnTime { get => _respawnTime; set => _respawnTime = value; }
        public double SpwanPercentage { get => _spawnPercentage; set => _spawnPercentage = value; }
        public Color TagColor { get => _tagColor; set => _tagColor = value; }

        //记录平均Level
        public double AverageLevel { get => (_minLevel + _maxLevel) / 2; }
       
        /// <summary>
        /// Requires the exact same runtime type, so a subclass instance never equals a base-class
        /// instance. _tagColor is not compared, so two entries that differ only in color count as
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (null == obj || this.GetType() != obj.GetType() )
            {
                return false;
            }
            // The cast cannot yield null here, because the type check above has already passed.
            ResourcesData other = obj as ResourcesData;
            return _type.Equals(other._type) && _minLevel.Equals(other._minLevel)
                && _maxLevel.Equals(other._maxLevel)
                && _minTime.Equals(other._minTime)
                && _maxTime.Equals(other._maxTime)
                && _respawnTime.Equals(other._respawnTime)
                && _spawnPercentage.Equals(other._spawnPercentage);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
