/*
 * Drives a hero group in which each hero slot has its own setting and its own formation entry from
 * the hero table. Only slots whose load name is non-empty are counted for creation. Heroes are
 * never treated as dead by the alive-count check. SetSortingOrder moves every hero onto the raised
 * or the normal avatar layer, depending on which way the group faces. UpdateAllTransform keeps
 * dead heroes replaying Death and moves the others through the base UpdateUnitTransform. ShowDead
 * lays every living, visible hero down at a random yaw and queues it with a removal deadline.
 */
using GameMap.Runtime;
using BRASANO.Framework;
using BRASANO.Framework.Utility;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    public class HeroAvatarController : BaseAvatarController
    {
        /// <summary>
        /// Per-slot flag for the raised layer, indexed by unit slot; it holds three entries, one
        /// for each slot SetSortingOrder reads.
        /// </summary>
        private readonly bool[] _heroOverTroopCache = new bool[3];

        public HeroAvatarController(int heroCount)
        {
            AvatarUnits = new AvatarUnit[heroCount];
            AvatarSettings = new BattleSetting.AvatarSetting[heroCount];
            _isSingleDataAndSetting = false;
            _isHeroFormat = true;
            _avatarName = "hero";
        }

        protected override int GetNeedCreateUnitCount()
        {
            int count = 0;
            for (int i = 0; i < AvatarUnitCount; i++)
            {
                // A slot counts only when it has a load name, so empty hero slots create no unit.
                if (!string.IsNullOrEmpty(GetLoadAvatarName(i)))
                {
                    count++;
                }
            }
            return count;
        }

        protected override bool IsAvatarAlive(int avatarIndex, int aliveCount)
        {
            // Ignores aliveCount, so a hero is never hidden because the alive count dropped.
            return true;
        }

        public override void SetSortingOrder()
        {
            // Yaw of the target facing. Facings from 90 up to 270 degrees, and any value outside
            // 0–360, set every flag to true (raised layer). Facings from 0 up to 90 and from 270
            // up to 360 set every flag to false (normal avatar layer).
            float curDir = _data.EndRotation.eulerAngles.y;
            
            // 0-90度 Left 和 Center 在下方 正方向 
            // 90-180度 Left 和 Center 在上方
            // 180-270度 Left 和 Center 在上方
            // 270-360度 Left 和 Center 在下方
            if (curDir >= 0 && curDir < 90)
            {
                _heroOverTroopCache[2] = false;
                _heroOverTroopCache[0] = false;
                _heroOverTroopCache[1] = false;
            }
            else if (curDir >= 90 && curDir < 180)
            {
                _heroOverTroopCache[2] = true;
                _heroOverTroopCache[0] = true;
                _heroOverTroopCache[1] = true;
            }
            else if (curDir >= 180 && curDir < 270)
            {
                _heroOverTroopCache[2] = true;
                _heroOverTroopCache[0] = true;
                _heroOverTroopCache[1] = true;
            }
            else if (curDir >= 270 && curDir < 360)
            {
                _heroOverTroopCache[2] = false;
                _heroOverTroopCache[0] = false;
                _heroOverTroopCache[1] = false;
            }
            else
            {
                _heroOverTroopCache[2] = true;
                _heroOverTroopCache[0] = true;
                _heroOverTroopCache[1] = true;
            }

            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit))
                {
                    if (_heroOverTroopCache[i])
                    {
                        avatarUnit.ChangeLayerToAvatarUp();
                    }
                    else
                    {
                        avatarUnit.ChangeLayerToAvatar();
                    }
                }
            }

        }

        protected override bool UpdateAllTransform(FormatProfile curFormatProfile, int aliveCount, AvatarStateType movingAnimation, AvatarStateType arriveAnimation)
        {
            var result = true;

            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit)&& avatarUnit.gameObject.activeSelf)
                {
                    // A dead hero is not repositioned and keeps playing Death with its own slot's
                    // setting.
                    if (avatarUnit.NowAvatarStateType == AvatarStateType.Death)
                    {
                        avatarUnit.PlayAnimationWithSpeedRate(AvatarStateType.Death, AvatarSettings[i]);
                        continue;
                    }

                    // The true flag selects the hero formation table, and slot i maps directly to
                    // its entry; heroes get no single-unit reset of their formation entry.
                    var avatarFormat = curFormatProfile.GetAvatarFormatData(aliveCount, true, i);
                    if (avatarFormat == null)
                    {
                        avatarUnit.gameObject.SetActive(false);
                        continue;
                    }

                    if (UpdateUnitTransform(curFormatProfile, avatarFormat, avatarUnit))
                    {
                        result = false;
                        // Each hero plays its clip with its own AvatarSettings[i], unlike the
                        // single shared setting used by the other controllers.
                        avatarUnit.PlayAnimationWithSpeedRate(movingAnimation, AvatarSettings[i]);
                    }
                    else
                    {
                        avatarUnit.PlayAnimationWithSpeedRate(arriveAnimation, AvatarSettings[i]);
                    }
                }
            }

            return result;
        }

        public void ShowDead()
        {
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var unit)&&unit.gameObject.activeSelf&&unit.NowAvatarStateType!=AvatarStateType.Death)
                {
                    // The hero keeps its position and gets a random yaw. Random.Range with int
                    // arguments excludes the maximum, so the angle is a whole degree from 0 to
                    // 358.
                    unit.SetPositionAndRotation(unit.Transform.position, Quaternion.Euler(0f, UnityEngine.Random.Range(0, 359), 0f));
                    // The false argument is passed straight through to PlayAnimationWithSpeedRate
                    // for the Death clip.
                    unit.PlayAnimationWithSpeedRate(AvatarStateType.Death, AvatarSettings[i], false);
                    _dyingUnit.AddLast(unit);
                    // The deadline is the current time plus _deathSecs, keyed by unit, next to the
                    // unit's entry in the dying list.
                    _diedTimeDic[unit] = Time.time + _deathSecs;
                }
            }
            
        }
        
    }
}
