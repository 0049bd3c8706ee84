/*
 * Indexes followers by their soul item and formats follower attribute values through FormSystem
 * string ids.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("follower")]
    public class FollowerTable : TableBase<FollowerSource>
    {
        /// <summary>
        /// When several rows share a SoulItem, the first one in Rows is kept and later ones are
        /// skipped.
        /// </summary>
        private Dictionary<int, FollowerSource> _soulItemToFollower = new Dictionary<int, FollowerSource>();

        /// <summary>
        /// Base string ids: the attribute type is added to one of these to pick the format string.
        /// </summary>
        private const int UI_STRING_ATTRIBUTE_BASIC_TYPE_BASE_NUM = 9845;
        private const int UI_STRING_ATTRIBUTE_RATE_TYPE_BASE_NUM = 9752;

        public override void Init()
        {
            foreach (var f in Rows)
            {
                if (!_soulItemToFollower.TryGetValue(f.SoulItem, out _))
                {
                    this._soulItemToFollower.Add(f.SoulItem, f);
                }
            }
        }

        public override void Verification()
        {
        }


        /// <summary>
        /// Type 0 gives an empty string. Types 7 and below use the basic base, so type 3 gives
        /// string 9848, and a negative type also lands here. Types 8 to 111 use the rate base, so
        /// type 8 gives string 9760. Higher types give an empty string.
        /// </summary>
        public string GetFollowerFormatStr(int type, float num)
        {
            if (type == 0)
            {
                return "";
            }
            else if (type <= 7)
            {
                return FormSystem.GetFormatString(UI_STRING_ATTRIBUTE_BASIC_TYPE_BASE_NUM + type, num);
            }
            else if (type <= 111)
            {
                return FormSystem.GetFormatString(UI_STRING_ATTRIBUTE_RATE_TYPE_BASE_NUM + type, num);
            }

            return "";
        }

        /// <summary>
        /// Null when no follower uses that soul item.
        /// </summary>
        public FollowerSource GetFollowerBySoulItem(int soulItemId)
        {
            this._soulItemToFollower.TryGetValue(soulItemId, out var followerSource);
            return followerSource;
        }
    }
}
