/*
 * Drives a group of citizen avatars that all share one setting and start with a single unit slot,
 * which SetAvatarUnitCount can grow or shrink. SetSortingOrder(int) stores an order, and the
 * parameterless override pushes it to every created unit together with the Default sorting layer.
 * Each frame UpdateAllTransform visits the living, visible units and looks up each one's formation
 * entry. It then calls UpdateUnitTransform, which steps the unit toward its formation point while
 * the group state is Move, and otherwise holds its position and only turns it. Whether a unit
 * changed picks its moving or arrival clip, and the method returns true only when no unit changed.
 */
using GameMap.Runtime;
using BRASANO.Framework;
using BRASANO.Framework.Utility;
using UnityEngine;
using UnityEngine.Rendering;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 市民的动画控制器 - 继承自基础动画控制器
    /// </summary>
    public class CitizenAvatarController : BaseAvatarController
    {
        /// <summary>
        /// Order last given to SetSortingOrder(int); the parameterless override reads it, so later
        /// calls to that override apply the same order again.
        /// </summary>
        private int _sortingOrder;

        public CitizenAvatarController()
        {
            var avatarUnityCount = 1;
            AvatarUnits = new AvatarUnit[avatarUnityCount];
            // All units share this one setting slot. UpdateAllTransform reads it through
            // GetAvatarSetting(0) even after SetAvatarUnitCount enlarges AvatarUnits.
            AvatarSettings = new BattleSetting.AvatarSetting[avatarUnityCount];
            _isSingleDataAndSetting = true;
            _isHeroFormat = false;
            _avatarName = "citizen";
        }

        protected override int GetNeedCreateUnitCount()
        {
            return AvatarUnitCount;
        }

        public void SetAvatarUnitCount(int count)
        {
            // Array.Resize keeps existing units up to the new length. When shrinking it drops the
            // units past that length, and when growing it pads with null slots. AvatarSettings
            // keeps its single entry.
            System.Array.Resize(ref AvatarUnits, count);
        }

        public new void SetSortingOrder(int sortingOrder)
        {
            _sortingOrder = sortingOrder;
            SetSortingOrder();
        }

        public override void SetSortingOrder()
        {
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit))
                {
                    avatarUnit.SetSortingLayer(SortingLayer.NameToID("Default"));
                    avatarUnit.SetSortingOrder(_sortingOrder);
                }
            }
        }

        protected override void RefreshAvatarSettingByAvatarName()
        {
            // 市民类型不使用头像设置，保持默认设置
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

                    // With one unit left, the profile entry is replaced by a freshly reset
                    // AvatarFormatData, so a lone citizen does not use its slot's formation entry.
                    if (aliveCount == 1)
                    {
                        avatarFormat = new AvatarFormatData();
                        avatarFormat.Reset();
                    }
                    // result stays true only if no unit moved or turned, so a true return means
                    // the whole group was still this frame.
                    if (UpdateUnitTransform(curFormatProfile, avatarFormat, avatarUnit))
                    {
                        result = false;
                        avatarUnit.PlayAnimationWithSpeedRate(movingAnimation, avatarSetting);
                    }
                    else
                    {
                        avatarUnit.PlayAnimationWithSpeedRate(arriveAnimation, avatarSetting);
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
            var curPosition = unit.Transform.position;
            var curRotation = unit.Rotation;
            var approachPosition = Vector3.zero;
            if (_data.State.Current == AvatarStateType.Move)
            {
                // The target is the unit's planar formation offset, rotated by the end rotation,
                // scaled by the spacing factor and added to the root position. In any other state
                // the target is the current position, so only the rotation can change.
                approachPosition = _data.RootTransform.position + endRotation * avatarFormat.Position.ToVector3WithY0() * _data.AvatarSpacingFactor;
            }
            else
            {
                approachPosition = curPosition;
            }

            var dir = approachPosition - curPosition;
            Vector3 nextPosition;
            var sqrMagnitude = dir.sqrMagnitude;
            // The 0.01 threshold is squared, so a unit within 0.1 world units counts as in place.
            // Example: speed 2, group speed 1 and deltaTime 0.02 give a 0.04 step; at distance 1
            // the unit advances 0.04, and at distance 0.03 it snaps to the target.
            if (sqrMagnitude > 0.01f)
            {
                var speed = _data.GetSpeed(sqrMagnitude);
                var groupSpeed = _data.GetGroupSpeed(curFormatProfile, avatarFormat);
                var deltaDis = speed * groupSpeed * Time.deltaTime;
                var deltaDisSqr = deltaDis * deltaDis;
                if (sqrMagnitude > deltaDisSqr)
                {
                    nextPosition = curPosition + dir.normalized * deltaDis;
                }
                else
                {
                    nextPosition = approachPosition;
                }
            }
            else
            {
                nextPosition = curPosition;
            }

            var nextRotation = GetNextRotation(curRotation);
            // Returning false when nothing changed is what makes UpdateAllTransform give this unit
            // its arrival clip.
            if (curPosition == nextPosition && curRotation == nextRotation)
            {
                return false;
            }

            unit.SetPositionAndRotation(nextPosition, nextRotation);
            return true;
        }
    }
}
