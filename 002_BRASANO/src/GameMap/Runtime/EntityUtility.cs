/*
 * Constants and small helpers for map entities: integer ids for type, state, relation and avatar
 * category, per-state death timings, avatar caps, a ground position rule and an avatar id scheme.
 * Positions use the Vector3 type from SharpNav, not Unity's.
 */
using System;
using SharpNav.Geometry;

namespace GameMap.Runtime {
    public class EntityUtility {

        public const float AvatarY = 0.1f;

        /// <summary>
        /// Places the entity at the fixed avatar height and shifts it back along z by 1.5 radii;
        /// for example, x 10, z 20 and radius 2 give (10, 0.1, 17).
        /// </summary>
        public static Vector3 GetEntityPos(float selfPositionX, float selfPositionZ, float selfRadius) {
            return new Vector3(selfPositionX, AvatarY, selfPositionZ - selfRadius * 1.5f);
        }

        #region 類型

        public class EntityType {
            public const int Avatar = 0;
            public const int Troop = 1;
            public const int Castle = 2;
            public const int City = 3;
            public const int Resource = 4;
            public const int Rally = 5;
        }

        public class EntityStateType {
            public const int Idle = 0;
            public const int Move = 1;
            public const int Attack = 2;
            public const int Death = 3;
            public const int Destroy = 4;
            public const int Holded = 5;
            public const int Disappear = 6;
        }

        public class SendTroopType {
            public const int ToTroop = 0;
            public const int ToPos = 1;
        }

        public class EntityStateTime {
            public const float AvatarDeath = 2f;
            public const float TroopDeath = 5f;
            public const float CastleDeath = 1.75f;
            public const float ResourceDeath = 1.75f;
        }

        public class AvatarType {
            public const int Shield = 0;
            public const int Spear = 1;
            public const int Cavalry = 2;
            public const int Archer = 3;
            public const int Rogue = 4;
            public const int YellowTurban = 5;
            public const int Animal = 6;
            /// <summary>
            /// Count equals the number of categories above, so it can size arrays indexed by these
            /// ids.
            /// </summary>
            public const int Count = 7;
        }

        public class AvatarCount {
            public const int HeroMax = 3;

            public const int HeroBoatMax = 1;
            public const int SoldierMax = 30;
            public const int SoldierLodMax = 21;
            public const int SoldierBoatMax = 16;
            public const int SoldierBoatLodMax = 12;
        }

        public class AvatarDefault {
            /// <summary>
            /// This name contains "soldier", so IsSoldierAssetName accepts it.
            /// </summary>
            public const string AssetName = "soldier_000001";
        }

        /// <summary>
        /// Case-insensitive substring test; a name containing both "hero" and "soldier" passes both
        /// checks, and a null name throws.
        /// </summary>
        public static bool IsHeroAssetName(string assetName) {
            return assetName.IndexOf("hero", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static bool IsSoldierAssetName(string assetName) {
            return assetName.IndexOf("soldier", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Heroes get 1000 plus the child index and everyone else 2000 plus it, so a hero at index
        /// 3 gets 1003; the two ranges stay apart only while the index is below 1000.
        /// </summary>
        public static uint AllocateAvatarId(bool isHero, int troopChildIndex)
        {
            return (uint)((isHero ? 1000 : 2000) + troopChildIndex);
        }

        public class RelationType {
            public const int Neutral = 0;
            public const int Self = 1;
            public const int Guild = 2;
            public const int Enemy = 3;
            public const int Allies = 4;
            /// <summary>
            /// Count is the number of relation kinds, 5.
            /// </summary>
            public const int Count = 5;
        }

        #endregion
    }
}
