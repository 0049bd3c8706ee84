using pbc = global::Google.Protobuf.Collections;

namespace GameEngine.Data.Client
{
    /// <summary>
    /// Lookups over a hero's star row by star count.
    /// </summary>
    public sealed partial class HeroStar
    {
        /// <summary>
        /// The abilities one star grants: each type with its value.
        /// </summary>
        public struct StarUpAbilityData
        {
            public pbc::RepeatedField<int> AbilityType;
            public pbc::RepeatedField<float> AbilityValue;
        }

        /// <summary>
        /// Soul needed to go up from the given star; 0 past the end of the list.
        /// </summary>
        public int GetStartUpSoul(int star)
        {
            return star >= 0 && star < UpstarSoul.Count ? UpstarSoul[star] : 0;
        }

        /// <summary>
        /// Money needed to go up from the given star; 0 past the end of the list.
        /// </summary>
        public int GetStartUpMoney(int star)
        {
            return star >= 0 && star < UpstarMoney.Count ? UpstarMoney[star] : 0;
        }

        /// <summary>
        /// The abilities the given star (1 to 5) grants, each type with its value; empty for any
        /// other star.
        /// </summary>
        public AbilityList GetStarAbility(int star)
        {
            var result = new AbilityList();
            pbc::RepeatedField<int> types;
            pbc::RepeatedField<float> values;
            switch (star)
            {
                case 1: types = Star1Ability; values = Star1AbilityValue; break;
                case 2: types = Star2Ability; values = Star2AbilityValue; break;
                case 3: types = Star3Ability; values = Star3AbilityValue; break;
                case 4: types = Star4Ability; values = Star4AbilityValue; break;
                case 5: types = Star5Ability; values = Star5AbilityValue; break;
                default: return result;
            }

            for (var i = 0; i < types.Count && i < values.Count; i++)
            {
                result.AddAttr(types[i], values[i], 0);
            }

            return result;
        }
    }
}
