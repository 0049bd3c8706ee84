/*
 * Lookup helpers for avatar sprite animation. GetAvatarSprites picks sprites by clip and facing,
 * using codes embedded in each sprite's name. The parsers turn one-letter or numeric codes into
 * clip, texture, direction and frame values, and throw an Exception naming the text they could not
 * read. GetAvatarSprites calls the clip and direction parsers and returns its matches sorted by
 * name, so frames come out in name order.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

namespace GameMap.Runtime
{
    public class AnimationUtility
    {
        /// <summary>
        /// Plain integer ids kept apart from the SpriteClipIndex values that the parsers return.
        /// </summary>
        public class AnimationType
        {
            public const int Idle = 0;
            public const int Move = 1;
            public const int Attack = 2;
            public const int Fly = 3;
            public const int Death = 4;
            public const int AttackIdle = 5;
        }

        public class AnimationTime
        {
            public const float Death = 1f;
        }

        /// <summary>
        /// Reads the text after the last underscore of each sprite name: its first character is the
        /// clip code and its third is the 1-based direction digit. For example, "unit_a13" gives
        /// "a13", where "a" is Attack and "3" becomes index 2. A name with no underscore is read
        /// whole. An unknown clip letter throws, and so does a suffix too short for the character
        /// being read.
        /// </summary>
        public static List<Sprite> GetAvatarSprites(List<Sprite> sps, SpriteClipIndex aniType, SpriteDirectionIndex direction)
        {
            List<Sprite> spList = new List<Sprite>();

            foreach (var sp in sps)
            {
                if (sp == null)
                    continue;

                string spName = sp.name;
                int lastIndex = spName.LastIndexOf('_');
                string info = spName.Substring(lastIndex + 1);

                SpriteClipIndex getSpriteClipIndex = SpriteClipIndexParse(info.Substring(0, 1));
                if (aniType != getSpriteClipIndex)
                    continue;

                SpriteDirectionIndex getSpriteDirectionIndex = SpriteDirectionIndexParse(info.Substring(2, 1));
                if (direction == getSpriteDirectionIndex)
                {
                    spList.Add(sp);
                }
            }


            spList.Sort((x, y) =>
            {
                if (x == null || y == null)
                    return 0;
                return x.name.CompareTo(y.name);
            });
            return spList;
        }

        /// <summary>
        /// Matches one letter, ignoring case; the same letter can mean something else in
        /// AvatarTextureTypeParse, where "b" is MainTex rather than Fly.
        /// </summary>
        public static SpriteClipIndex SpriteClipIndexParse(string parseString)
        {
            if (parseString.Equals("w", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Idle;

            if (parseString.Equals("r", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Move;

            if (parseString.Equals("a", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Attack;

            if (parseString.Equals("b", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Fly;

            if (parseString.Equals("d", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Death1;

            if (parseString.Equals("c", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Death2;

            if (parseString.Equals("k", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Knock1;

            if (parseString.Equals("q", StringComparison.OrdinalIgnoreCase))
                return SpriteClipIndex.Knock2;

            throw new Exception("[輸出英雄] 動畫類型解析失敗! 未定義動作縮寫:" + parseString);
        }

        public enum AvatarTextureType
        {
            MainTex,
            MaskTex,
            MainMaskTex,
            ShadowTex,
            Glow,
        }

        public static AvatarTextureType AvatarTextureTypeParse(string parseString)
        {
            if (parseString.Equals("m", StringComparison.OrdinalIgnoreCase))
                return AvatarTextureType.MaskTex;

            if (parseString.Equals("s", StringComparison.OrdinalIgnoreCase))
                return AvatarTextureType.ShadowTex;

            if (parseString.Equals("b", StringComparison.OrdinalIgnoreCase))
                return AvatarTextureType.MainTex;

            if (parseString.Equals("g", StringComparison.OrdinalIgnoreCase))
                return AvatarTextureType.Glow;

            throw new Exception("[輸出英雄] 貼圖類型解析失敗! " + parseString);
        }

        /// <summary>
        /// Turns a 1-based digit string into a 0-based index, so "1" becomes 0; any int.Parse
        /// failure is rethrown as a plain Exception, and the cast does not check the result against
        /// the enum's members.
        /// </summary>
        public static SpriteDirectionIndex SpriteDirectionIndexParse(string parseString)
        {
            int result;
            try
            {
                result = int.Parse(parseString) - 1;
            }
            catch
            {
                throw new Exception("[輸出英雄] 面向編號解析失敗! " + parseString);
            }
            return (SpriteDirectionIndex)result;
        }

        /// <summary>
        /// Applies the same 1-based to 0-based shift to frame numbers, so "12" returns 11.
        /// </summary>
        public static int AnimationFrameParse(string parseString)
        {
            int result;
            try
            {
                result = int.Parse(parseString) - 1;
            }
            catch
            {
                throw new Exception("[輸出英雄] 禎數解析失敗! " + parseString);
            }
            return result;
        }
    }
}
