/*
 * Controls a secondary soldier group placed relative to a main soldier group's formation. The Z
 * shift is stored in _cacheOffset. It comes from the main controller's last unit Z, this group's
 * first unit Z for the current alive count, and the profile's ZOffset. It is added to each
 * formation slot before the slot is rotated by the avatar's facing and set at the root position.
 * HandleStateChanged, the alive-count and simple-mode handlers and
 * UpdateOffsetFormatPositionByCurrent all recompute it, and every placement and movement path here
 * uses it. Knock completion is reported as TroopSoldierType.Sub.
 */
using UnityEngine;
using BRASANO.Framework.Utility;
using Main.Game.Common;

namespace BRASANO.Game.Avatar
{
    public class SubSoldierAvatarController : SoldierAvatarController
    {
        /// <summary>
        /// Supplies the main group's last unit Z. While null, the shift stays zero.
        /// </summary>
        private IMainSoldierAvatarController _mainSoldierAvatarController;
        /// <summary>
        /// Only y is ever set, from the two groups' Z values. GetPositionWithOffset adds it to each
        /// slot's 2D position.
        /// </summary>
        private Vector2 _cacheOffset = Vector2.zero;

        public SubSoldierAvatarController(int soldierCount)
            : base(soldierCount)
        {
        }

        public void SetMainSoldierAvatarController(IMainSoldierAvatarController mainSoldierAvatarController)
        {
            _mainSoldierAvatarController = mainSoldierAvatarController;
        }

        public void UpdateOffsetFormatPositionByCurrent()
        {
            // Recomputes the shift, then snaps units straight to it rather than moving them over
            // frames.
            UpdateOffsetFormatPositionValue(CurFormatProfile);
            RefreshFormat();
        }

        private void UpdateOffsetFormatPositionValue(GameMap.Runtime.FormatProfile curFormatProfile)
        {
            // A missing main controller or profile resets the shift, so slots fall back to the
            // bare formation.
            if (_mainSoldierAvatarController == null || curFormatProfile == null)
            {
                _cacheOffset = Vector2.zero;
                return;
            }

            // Example: main last unit Z of -4, this group's first unit Z of 1 at the current alive
            // count, and ZOffset of -0.5 give y = -4 - 1 + (-0.5) = -5.5.
            _cacheOffset = new Vector2(0, _mainSoldierAvatarController.GetLastUnitZValue() -
                curFormatProfile.GetFirstUnitZValue(AvatarAliveCount) + CurFormatProfile.ZOffset);
        }

        protected void RefreshFormat()
        {
            int aliveCount = AvatarAliveCount;
            var curFormatProfile = CurFormatProfile;

            // Places each existing, alive, active unit directly on its slot, facing
            // DirectionNormalized. Inactive, non-alive or slotless units keep their transform.
            for (int i = 0; i < AvatarUnits.Length; ++i)
            {
                AvatarUnit avatarUnit;
                if (TryGetAvatarUnit(i, out avatarUnit) && IsAvatarAlive(i, aliveCount))
                {
                    // 物理系 下的 xy坐标
                    var format = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);

                    if (format != null && avatarUnit.gameObject.activeSelf)
                    {
                        var rot = Quaternion.LookRotation(_data.DirectionNormalized);
                        // The rotated slot plus shift is added to the root position. Unlike
                        // UpdateUnitTransform, no AvatarSpacingFactor is applied.
                        var pos = _data.RootTransform.position + rot * format.GetPositionWithOffset(_cacheOffset).ToVector3WithY0();
                        avatarUnit.SetPositionAndRotation(pos, rot);
                    }
                }
            }
        }

        protected override void HandleStateChanged()
        {
            // The base handling runs first, then the shift is refreshed.
            base.HandleStateChanged();
            UpdateOffsetFormatPositionValue(CurFormatProfile);
        }

        protected override void OnHandleAliveCountChanged()
        {
            // Simple mode skips all the placement and death handling below.
            if (_data.SimpleMode)
            {
                return;
            }
            int aliveCount = AvatarAliveCount;
            var curFormatProfile = CurFormatProfile;
            BattleSetting.AvatarSetting avatarSetting = GetAvatarSetting(0);

            // The shift depends on AvatarAliveCount, so it is refreshed before any unit is placed.
            UpdateOffsetFormatPositionValue(curFormatProfile);

            for (int i = 0; i < AvatarUnits.Length; ++i)
            {
                AvatarUnit avatarUnit;
                if (TryGetAvatarUnit(i, out avatarUnit))
                {
                    var unitGo = avatarUnit.gameObject;

                    // Example: a drop from 30 to 27 keeps slots 0 to 26 here and sends slots 27 to
                    // 29 to the dying branch.
                    if (i < aliveCount)
                    {
                        var format = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);

                        if (format != null)
                        {
                            // Only hidden or dead units are snapped to their slot. Standing units
                            // are moved by later transform updates.
                            if (!unitGo.activeSelf || avatarUnit.NowAvatarStateType == AvatarStateType.Death)
                            {
                                unitGo.SetActive(true);
                                var rot = Quaternion.LookRotation(_data.DirectionNormalized);
                                var pos = _data.RootTransform.position + rot * format.GetPositionWithOffset(_cacheOffset).ToVector3WithY0();
                                avatarUnit.SetPositionAndRotation(pos, rot);
                            }
                            avatarUnit.PlayAnimationWithSpeedRate(_data.State.Current, avatarSetting, true);

                            // A unit revived while dying is removed from both death records, so it
                            // is no longer tracked as dying.
                            if (_diedTimeDic.ContainsKey(avatarUnit))
                            {
                                _diedTimeDic.Remove(avatarUnit);
                                _dyingUnit.Remove(avatarUnit);
                            }
                        }
                        else
                        {
                            // A slot with no format at this count hides the unit.
                            unitGo.SetActive(false);
                        }
                    }
                    else
                    {
                        // Hidden units and units already in Death are left untouched.
                        if (unitGo.activeSelf && avatarUnit.NowAvatarStateType != AvatarStateType.Death)
                        {
                            // A knocked unit keeps its knock animation instead of switching to
                            // Death.
                            if (!avatarUnit.IsKnocked)
                            {
                                avatarUnit.PlayAnimationWithSpeedRate(AvatarStateType.Death, avatarSetting, false);
                            }

                            // The Contains check keeps one entry per unit, so repeated drops do
                            // not push back its expiry of Time.time + _deathSecs.
                            if (!_dyingUnit.Contains(avatarUnit))
                            {
                                _dyingUnit.AddLast(avatarUnit);
                                _diedTimeDic[avatarUnit] = Time.time + _deathSecs;
                            }
                        }
                    }
                }
            }
        }

        protected override void OnHandleSimpleModeChanged()
        {
            // When the data ignores simple mode, a toggle changes nothing here.
            if (_data.IgnoreSimpleMode)
            {
                return;
            }

            var aliveCount = AvatarAliveCount;
            var curFormatProfile = CurFormatProfile;
            BattleSetting.AvatarSetting avatarSetting = GetAvatarSetting(0);

            UpdateOffsetFormatPositionValue(curFormatProfile);

            for (int i = 0; i < AvatarUnits.Length; ++i)
            {
                AvatarUnit avatarUnit;
                if (TryGetAvatarUnit(i, out avatarUnit))
                {
                    var unitGo = avatarUnit.gameObject;

                    if (i < aliveCount)
                    {
                        var format = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);
                        if (format != null)
                        {
                            // OriginalSimpleMode picks the branch. True hides the unit and stops
                            // its run. False shows it, restarts its run and snaps it to its slot.
                            if (_data.OriginalSimpleMode)
                            {
                                unitGo.SetActive(false);
                                avatarUnit.SetRunActive(false);
                            }
                            else
                            {
                                unitGo.SetActive(true);
                                avatarUnit.SetRunActive(true);
                                var rot = Quaternion.LookRotation(_data.DirectionNormalized);
                                var pos = _data.RootTransform.position + rot * format.GetPositionWithOffset(_cacheOffset).ToVector3WithY0();
                                avatarUnit.SetPositionAndRotation(pos, rot);
                            }
                            // The current state animation plays in both branches, hidden units
                            // included.
                            avatarUnit.PlayAnimationWithSpeedRate(_data.State.Current, avatarSetting, true);
                        }
                        else
                        {
                            unitGo.SetActive(false);
                        }
                    }
                    else
                    {
                        // Unlike OnHandleAliveCountChanged, slots past the alive count are hidden
                        // at once, with no death animation.
                        unitGo.SetActive(false);
                    }
                }
            }
        }

        protected override bool UpdateAllTransform(GameMap.Runtime.FormatProfile curFormatProfile, int aliveCount, AvatarStateType movingAnimation, AvatarStateType arriveAnimation)
        {
            // ret stays true only if no unit moved or was knocked this frame. Simple mode returns
            // true without touching any unit.
            bool ret = true;
            bool isKnocked = false;

            if (_data.SimpleMode)
            {
                return ret;
            }

            BattleSetting.AvatarSetting avatarSetting = GetAvatarSetting(0);
            for (int i = 0; i < AvatarUnits.Length; ++i)
            {
                AvatarUnit avatarUnit;
                if (TryGetAvatarUnit(i, out avatarUnit) && avatarUnit.gameObject.activeSelf)
                {
                    // Fly and Lie poses are handled before the alive check, so the knock helpers
                    // drive such units even past the alive count.
                    if (avatarUnit.KnockPose == CommonDefine.KnockPose.Fly)
                    {
                        ret = false;
                        isKnocked = true;
                        UpdateFlyingUnitTransform(curFormatProfile, i, aliveCount);
                    }
                    else if (avatarUnit.KnockPose == CommonDefine.KnockPose.Lie)
                    {
                        ret = false;
                        isKnocked = true;
                        UpdateLyingUnitTransform(curFormatProfile, i, aliveCount);
                    }
                    else if (avatarUnit.NowAvatarStateType != AvatarStateType.Death)
                    {
                        // Only units not in Death reach here. Dead units without a knock pose are
                        // skipped and keep their last transform.
                        if (IsAvatarAlive(i, aliveCount))
                        {
                            GameMap.Runtime.AvatarFormatData avatarFormat = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);

                            // A missing slot hides the unit and skips its animation.
                            if (avatarFormat == null)
                            {
                                avatarUnit.gameObject.SetActive(false);
                                continue;
                            }

                            if (avatarUnit.KnockPose == CommonDefine.KnockPose.Back)
                            {
                                ret = false;
                                isKnocked = true;
                                UpdateBackUnitTransform(curFormatProfile, avatarFormat, avatarUnit);

                                // If the pose reads None after the back step, IsKnocked is cleared
                                // as well.
                                if (avatarUnit.KnockPose == CommonDefine.KnockPose.None)
                                {
                                    avatarUnit.IsKnocked = false;
                                }
                            }
                            else
                            {
                                // true means the unit moved, turned or is not Idle, so it plays
                                // the moving animation and keeps ret false. Otherwise it plays the
                                // arrive animation.
                                if (UpdateUnitTransform(curFormatProfile, avatarFormat, avatarUnit))
                                {
                                    ret = false;
                                    avatarUnit.PlayAnimationWithSpeedRate(movingAnimation, avatarSetting, true);
                                }
                                else
                                {
                                    avatarUnit.PlayAnimationWithSpeedRate(arriveAnimation, avatarSetting, true);
                                }
                            }
                        }
                        else
                        {
                            // Units past the alive count that are neither dead nor knocked are
                            // hidden.
                            avatarUnit.gameObject.SetActive(false);
                        }
                    }
                }
            }

            // _isKnocked holds the previous frame's result. OnKnockEnd fires once when it goes
            // from knocked to not knocked, while the change to knocked only updates the flag.
            if (_isKnocked != isKnocked)
            {
                if (_isKnocked) OnKnockEnd();
                _isKnocked = isKnocked;
            }

            return ret;
        }

        protected override bool UpdateUnitTransform(GameMap.Runtime.FormatProfile curFormatProfile, GameMap.Runtime.AvatarFormatData avatarFormat, AvatarUnit unit)
        {
            // A zero facing direction leaves the unit alone and reports no change.
            if (_data.DirectionNormalized == Vector3.zero)
            {
                return false;
            }

            Quaternion endRot = _data.EndRotation;
            var srcPos = unit.Transform.position;
            // The target is the slot plus shift, rotated by EndRotation, scaled by
            // AvatarSpacingFactor and added to the root position.
            var dstPos = _data.RootTransform.position
                + endRot * avatarFormat.GetPositionWithOffset(_cacheOffset).ToVector3WithY0() * _data.AvatarSpacingFactor;

            var dir = dstPos - srcPos;
            float sqrmag = dir.sqrMagnitude;

            Vector3 curPos;
            // Within 0.1 units (0.01 squared) the unit stays put. Otherwise it steps speed * group
            // speed * deltaTime toward the target and lands exactly on it when the step would
            // reach it. Example: 2 units away with speed 5, group speed 1 and deltaTime 0.02 gives
            // a step of 0.1.
            if (sqrmag > 0.01f)
            {
                float speed = _data.GetSpeed(sqrmag);
                float groupSpped = _data.GetGroupSpeed(curFormatProfile, avatarFormat);
                var moveSpeed = speed * groupSpped * Time.deltaTime;

                if (sqrmag > moveSpeed * moveSpeed)
                {
                    curPos = srcPos + dir.normalized * moveSpeed;
                }
                else
                {
                    curPos = dstPos;
                }
            }
            else
            {
                curPos = srcPos;
            }

            var srcRot = unit.Rotation;
            var dstRot = GetNextRotation(srcRot);

            // Returns false only when nothing changed and the state is Idle. A still unit in any
            // other state reports true, so the moving animation continues.
            if (srcPos == curPos && srcRot == dstRot && _data.State.Current == AvatarStateType.Idle)
            {
                return false;
            }

            unit.SetPositionAndRotation(curPos, dstRot);

            // Each applied change is reported through the optional UpdateAvatarPos callback with
            // the unit's name.
            _data.UpdateAvatarPos?.Invoke(curPos, unit.avatarName);

            return true;
        }

        protected override bool UpdateBackUnitTransform(GameMap.Runtime.FormatProfile curFormatProfile, GameMap.Runtime.AvatarFormatData avatarFormat, AvatarUnit unit)
        {
            // Uses the same target as UpdateUnitTransform. Apart from a zero direction, this
            // method always returns true.
            if (_data.DirectionNormalized == Vector3.zero)
            {
                return false;
            }

            Quaternion endRot = _data.EndRotation;
            var srcPos = unit.Transform.position;
            var dstPos = _data.RootTransform.position
                + endRot * avatarFormat.GetPositionWithOffset(_cacheOffset).ToVector3WithY0() * _data.AvatarSpacingFactor;

            var dir = dstPos - srcPos;
            float sqrmag = dir.sqrMagnitude;

            Vector3 curPos;
            if (sqrmag > 0.01f)
            {
                float speed = _data.GetSpeed(sqrmag);
                float groupSpped = _data.GetGroupSpeed(curFormatProfile, avatarFormat);
                var moveSpeed = speed * groupSpped * Time.deltaTime;

                if (sqrmag > moveSpeed * moveSpeed)
                {
                    // BackSpeedScale scales only the partial step. A unit close enough to land in
                    // one step is placed on the target unscaled.
                    curPos = srcPos + dir.normalized * moveSpeed * KnockManager.GlobalSettingData.BackSpeedScale;
                }
                else
                {
                    curPos = dstPos;
                }
            }
            else
            {
                // Within 0.1 units of the target, the knock simulation ends and the unit stays
                // put. The caller then checks KnockPose.
                unit.KnockSimulator.End();
                curPos = srcPos;
            }

            // The unit faces the knock anchor as seen from its position before this step.
            var dstRot = Quaternion.LookRotation(unit.KnockSimulator.AnchorPosition - srcPos);

            unit.SetPositionAndRotation(curPos, dstRot);

            _data.UpdateAvatarPos?.Invoke(curPos, unit.avatarName);

            return true;
        }

        protected override void OnKnockEnd()
        {
            // Tags the knock end as the sub soldier group.
            _onKnockEnd?.Invoke(TroopSoldierType.Sub);
        }
    }
}
