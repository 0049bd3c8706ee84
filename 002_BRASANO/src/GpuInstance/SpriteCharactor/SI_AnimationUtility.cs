/*
 * Maps avatar facing angles and states to sprite animation: AngleToDirection picks one of eight
 * directions and IsFlipX tells which are flipped, GetClipIndex picks a clip for a state, with
 * death and knock clips chosen at random per unit type, and GetAnimation_Intarval turns a speed
 * rate into seconds per frame.
 */
using Main.Game.Common;
using BRASANO.Game.Avatar;
using UnityEngine;

namespace GpuInstance.SpriteCharactor
{
    /// <summary>
    ///     Sprite動畫的共用計算
    /// </summary>
    public class SI_AnimationUtility
    {
        public const int SprteFlipFix = 11;

        public const float Animation_FPS = 10f;

        /// <summary>
        ///     依播放速度取得每格間隔
        /// </summary>
        public static float GetAnimation_Intarval(float speedRate)
        {
            // At 10 FPS, speedRate 1 gives 0.1 s and 2 gives 0.05 s; a rate of 0 gives positive
            // infinity.
            return 1f / (Animation_FPS * speedRate);
        }

        /// <summary>
        ///     角度轉換為八方向
        /// </summary>
        public static int AngleToDirection(float angle)
        {
            // Each 45-degree step shifts the result by one, offset by SprteFlipFix: 0 gives (11 -
            // (-1)) % 8 = 4, 90 gives 10 % 8 = 2, 270 gives 6 % 8 = 6. C#'s % keeps the sign, so
            // the result stays in 0..7 only while the rounded term is at most 11, roughly angles
            // below 562.5.
            return (SprteFlipFix - Mathf.RoundToInt(angle / 45f - 1f)) % 8;
        }

        public static bool IsFlipX(int Direction)
        {
            // Reports directions 5 to 7 as flipped on X; e.g. 270 degrees maps to 6, so it is
            // flipped.
            return Direction >= 5 && Direction <= 7;
        }

        public static bool IsLoop(SpriteClipIndex spriteClipIndex)
        {
            switch (spriteClipIndex)
            {
                case SpriteClipIndex.Death1:
                case SpriteClipIndex.Death2:
                case SpriteClipIndex.Knock1:
                case SpriteClipIndex.Knock2:
                    return false;
                default:
                    return true;
            }
        }

        public static SpriteClipIndex TypeToClipIndex(string typeName)
        {
            // A null typeName throws here; an unrecognised name is logged and falls back to Idle.
            if (typeName.Equals("w", System.StringComparison.OrdinalIgnoreCase))
            {
                return SpriteClipIndex.Idle;
            }

            if (typeName.Equals("r", System.StringComparison.OrdinalIgnoreCase))
            {
                return SpriteClipIndex.Move;
            }

            if (typeName.Equals("a", System.StringComparison.OrdinalIgnoreCase))
            {
                return SpriteClipIndex.Attack;
            }

            Debug.LogError("TypeToClipIndex 失敗! " + typeName);
            return SpriteClipIndex.Idle;
        }

        private static SpriteClipIndex GetDeathClipIndex(CommonDefine.AvatarUnitType avatarUnitType)
        {
            switch (avatarUnitType)
            {
                case CommonDefine.AvatarUnitType.Human:
                case CommonDefine.AvatarUnitType.Animal:
                    // Unity's integer Random.Range excludes the upper bound, so this yields enum
                    // value 4 or 5.
                    return (SpriteClipIndex)Random.Range(4, 6);
                default:
                    return SpriteClipIndex.Death1;
            }
        }

        private static SpriteClipIndex GetKnockClipIndex(CommonDefine.AvatarUnitType avatarUnitType)
        {
            switch (avatarUnitType)
            {
                case CommonDefine.AvatarUnitType.Human:
                case CommonDefine.AvatarUnitType.MediumObjectStart:
                    // Yields enum value 6 or 7; other unit types get Idle rather than a knock
                    // clip.
                    return (SpriteClipIndex)Random.Range(6, 8);
                default:
                    return SpriteClipIndex.Idle;
            }
        }

        public static SpriteClipIndex GetClipIndex(AvatarStateType avatarStateType, CommonDefine.AvatarUnitType avatarUnitType)
        {
            switch (avatarStateType)
            {
                case AvatarStateType.Idle:
                    return SpriteClipIndex.Idle;
                case AvatarStateType.Move:
                    return SpriteClipIndex.Move;
                case AvatarStateType.Attack:
                    return SpriteClipIndex.Attack;
                case AvatarStateType.Death:
                    return GetDeathClipIndex(avatarUnitType);
                case AvatarStateType.Knock:
                    return GetKnockClipIndex(avatarUnitType);
                default:
                    return SpriteClipIndex.Idle;
            }
        }
    }
}
