/*
 * Drives a single scout unit that is pinned to its formation point every frame instead of walking
 * toward it. CurFormatProfile selects the land or boat move layout, depending on whether the data
 * is a boat. UpdateAllTransform looks up the scout's entry, and UpdateUnitTransform snaps the unit
 * there. It also reports each new position through the data's UpdateAvatarPos callback.
 */
using GameMap.Runtime;
using BRASANO.Framework.Utility;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 分队 侦查兵的动画控制器 - 继承自基础动画控制器
    /// </summary>
    public class ScoutAvatarController : BaseAvatarController
    {
        protected override FormatProfile CurFormatProfile
        {
            get
            {
                // With no format group there is no profile, and the property returns null.
                if (_formatGroup == null)
                {
                    return null;
                }

                if (!_data.IsBoat)
                {
                    return _formatGroup.move;
                }

                // Boats use the boatMove layout and land scouts use move; no other layout is
                // picked.
                return _formatGroup.boatMove;
            }
        }

        public ScoutAvatarController()
        {
            AvatarUnits = new AvatarUnit[1];
            AvatarSettings = new BattleSetting.AvatarSetting[1];
            _isSingleDataAndSetting = true;
            _isHeroFormat = false;
            _avatarName = "scout";
        }

        protected override int GetNeedCreateUnitCount()
        {
            return AvatarUnitCount;
        }

        protected override bool UpdateAllTransform(FormatProfile curFormatProfile, int aliveCount, AvatarStateType movingAnimation, AvatarStateType arriveAnimation)
        {
            var result = true;
            var avatarSetting = GetAvatarSetting(0);

            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit) && 
                    avatarUnit.NowAvatarStateType != AvatarStateType.Death &&
                    avatarUnit.gameObject.activeSelf)
                {
                    var avatarFormat = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);
                    if (avatarFormat == null)
                    {
                        avatarUnit.gameObject.SetActive(false);
                        continue;
                    }

                    // A single live scout uses a freshly reset AvatarFormatData instead of its
                    // slot's profile entry.
                    if (aliveCount == 1)
                    {
                        avatarFormat = new AvatarFormatData();
                        avatarFormat.Reset();
                    }
                    if (UpdateUnitTransform(curFormatProfile, avatarFormat, avatarUnit))
                    {
                        result = false;
                        avatarUnit.PlayAnimationWithSpeedRate(movingAnimation, avatarSetting);
                    }
                    else
                    {
                        // Both branches play movingAnimation, so the scout keeps its moving clip
                        // whether or not it changed this frame.
                        avatarUnit.PlayAnimationWithSpeedRate(movingAnimation, avatarSetting);
                    }
                }
            }
            
            return result;
        }
        
        protected override bool UpdateUnitTransform(FormatProfile curFormatProfile, AvatarFormatData avatarFormat, AvatarUnit unit)
        {
            if (_data.DirectionNormalized == Vector3.zero)
            {
                return false;
            }

            var endRotation = _data.EndRotation;
            // There is no speed stepping: the unit is placed at the rotated, spacing-scaled
            // formation offset from the root in one frame.
            var approachPosition = _data.RootTransform.position + endRotation * avatarFormat.Position.ToVector3WithY0() * _data.AvatarSpacingFactor;
            var curRotation = unit.Rotation;
            var nextRotation = GetNextRotation(curRotation);

            unit.SetPositionAndRotation(approachPosition, nextRotation);
            _data.UpdateAvatarPos?.Invoke(approachPosition, unit.avatarName);
            // Always reports a change once the direction is non-zero, so UpdateAllTransform
            // returns false whenever it processes a scout.
            return true;
        }
    }
}
