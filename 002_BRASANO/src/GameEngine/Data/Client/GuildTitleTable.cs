/*
 * Declares the guild title table and a small attribute accumulator whose AddAttr merges base and
 * enhance values per attribute type.
 */
namespace GameEngine.Data.Client
{
    using System;
    using System.Collections.Generic;

    [FormTable("guild_title")]
    public class GuildTitleTable : TableBase<GuildTitle>
    {
        public override void Verification()
        {
        }
    }

    public struct AbilityData
    {
        public int Type;

        public float BaseValue;

        public float EnhanceValue;

        public AbilityData(int type, float baseValue, float enhanceValue)
        {
            Type = type;
            BaseValue = baseValue;
            EnhanceValue = enhanceValue;
        }
    }

    public class AbilityList
    {
        public List<AbilityData> AttrList = new List<AbilityData>();

        public void Clear()
        {
            AttrList.Clear();
        }

        /// <summary>
        /// Sums into an existing entry of the same type, else appends; e.g. holding (3, 10, 2) and
        /// adding (3, 5, 1) leaves one entry (3, 15, 3).
        /// </summary>
        public void AddAttr(int type, float baseValue, float enhanceValue)
        {
            var isExist = false;
            for (var i = 0; i < AttrList.Count; i++)
            {
                if (AttrList[i].Type == type)
                {
                    isExist = true;
                    // AbilityData is a struct and the list holds copies, so the element is
                    // replaced whole; assigning a field of AttrList[i] would not compile.
                    AttrList[i] = new AbilityData(type, AttrList[i].BaseValue + baseValue, AttrList[i].EnhanceValue + enhanceValue);
                    break;
                }
            }

            if (!isExist)
            {
                AttrList.Add(new AbilityData(type, baseValue, enhanceValue));
            }
        }
    }
}
