/*
 * Drives a soldier troop whose visible unit count follows the data's alive count. It maps that
 * count through the show tables or, when enabled, through the share of the profile's maximum that
 * is still alive. OnHandleAliveCountChanged brings units back inside the count and sends units
 * past it into Death with a removal deadline. OnHandleSimpleModeChanged hides or restores units.
 * Each frame UpdateAllTransform moves normal units toward their formation points and hands knocked
 * units to their KnockSimulator. Knock and EditorKnock start knocks and store a callback, which
 * OnKnockEnd fires once no unit is knocked any more.
 */
using System;
using GameMap.Runtime;
using Main.Game.Common;
using BRASANO.Framework;
using BRASANO.Framework.Utility;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 动画控制器 - 继承自基础动画控制器
    /// </summary>
    public class SoldierAvatarController : BaseAvatarController, IMainSoldierAvatarController
    {
        /// <summary>
        /// When set, AvatarAliveCount scales the profile's SoldierMaxCount by the alive share
        /// instead of using the show tables.
        /// </summary>
        private bool _isAlivePercentageAndForamtMaxCount;

        /// <summary>
        /// Null when _data does not implement ISoldierAvatarControllerData; GetNeedCreateUnitCount
        /// then creates no units.
        /// </summary>
        private ISoldierAvatarControllerData _controllerData => _data as ISoldierAvatarControllerData;

        protected Action<TroopSoldierType> _onKnockEnd;
        /// <summary>
        /// Knock state seen on the previous UpdateAllTransform pass; comparing it with the current
        /// pass detects the end of all knocks.
        /// </summary>
        protected bool _isKnocked;

        float IMainSoldierAvatarController.GetLastUnitZValue()
        {
            if (CurFormatProfile == null)
            {
                return 0;
            }

            // Asks the profile for the last unit's Z value at the current displayed count, not at
            // the raw alive count.
            return CurFormatProfile.GetLastUnitZValue(AvatarAliveCount);
        }

        protected override int   AvatarAliveCount
        {
            get
            {
                if (_data == null)
                {
                    return 0;
                }
                if (_isAlivePercentageAndForamtMaxCount)
                {
                    return GetAlivePercentageAndForamtMaxCountValue();
                }
                if (_data.IsBoat)
                {
                    // Boat and foot troops map the raw alive count to a displayed count through
                    // different show-table functions.
                    return FormSystem.Table.SoldierShowTable.GetBoatShowCount(_data.AliveCount);
                }
                return FormSystem.Table.SoldierShowTable.GetSoldierShowCount(_data.AliveCount);
            }
        }

        public SoldierAvatarController(int soldierCount)
        {
            AvatarUnits = new AvatarUnit[soldierCount];
            AvatarSettings = new BattleSetting.AvatarSetting[1];
            _isSingleDataAndSetting = true;
            _isHeroFormat = false;
            _avatarName = "soldier";
        }

        protected override int GetNeedCreateUnitCount()
        {
            if (_controllerData == null)
            {
                return 0;
            }
            if (!_controllerData.IsShowSoldier)
            {
                return 0;
            }
            // Units are created only when the controller data implements the soldier interface,
            // soldiers are shown and CanCreateUnit allows it.
            if (CanCreateUnit)
            {
                return AvatarUnitCount;
            }

            return 0;
        }

        public void SetAlivePercentageAndForamtMaxCount(bool active)
        {
            _isAlivePercentageAndForamtMaxCount = active;
        }

        private int GetAlivePercentageAndForamtMaxCountValue()
        {
            if (_data == null)
            {
                return 0;
            }
            if (CurFormatProfile == null)
            {
                return 0;
            }

            // Example: 30 alive out of a SoldierMax of 100 with a profile maximum of 16 gives 0.3
            // × 16 = 4.8, which rounds up to 5 units. A SoldierMax of 0 gives 0, and Clamp01 caps
            // the share at 1.
            var alivePercentage = _data.SoldierMax == 0 ? 0 : Mathf.Clamp01(_data.AliveCount / (float)_data.SoldierMax);
            var value = (int)Math.Ceiling(CurFormatProfile.SoldierMaxCount * alivePercentage);
            return value;
        }

        protected override void OnHandleAliveCountChanged()
        {
            // In simple mode the units are left untouched.
            if (_data.SimpleMode)
            {
                return;
            }
            var aliveCount = AvatarAliveCount;
            var curFormatProfile = CurFormatProfile;
            var avatarSetting = GetAvatarSetting(0);
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var unit))
                {
                    var go = unit.gameObject;
                    if (i < aliveCount)
                    {
                        var formatData = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);
                        if (formatData != null)
                        {
                            // Only hidden or dead units are repositioned and faced along the
                            // direction. This placement leaves out the spacing factor, which
                            // UpdateUnitTransform applies later.
                            if (!go.activeSelf || unit.NowAvatarStateType == AvatarStateType.Death)
                            {
                                go.SetActive(true);
                                var rotation = Quaternion.LookRotation(_data.DirectionNormalized);
                                var pos = _data.RootTransform.position + rotation * formatData.Position.ToVector3WithY0();
                                unit.SetPositionAndRotation(pos, rotation);
                            }
                            unit.PlayAnimationWithSpeedRate(_data.State.Current, avatarSetting);
                            // A revived unit loses its pending removal so it is not cleared while
                            // alive again.
                            if (_diedTimeDic.ContainsKey(unit))
                            {
                                _diedTimeDic.Remove(unit);
                                _dyingUnit.Remove(unit);
                            }
                        }
                        else
                        {
                            go.SetActive(false);
                        }
                    }
                    else if (go.activeSelf && unit.NowAvatarStateType != AvatarStateType.Death)
                    {
                        // A knocked unit keeps its knock pose instead of switching to Death, but
                        // it is still queued for removal. Example: the count falls from 10 to 7,
                        // so active slots 7, 8 and 9 are queued.
                        if (!unit.IsKnocked)
                        {
                            unit.PlayAnimationWithSpeedRate(AvatarStateType.Death, avatarSetting, false);
                        }
                        // The Contains check stops a unit from being queued twice or having its
                        // deadline pushed back.
                        if (!_dyingUnit.Contains(unit))
                        {
                            _dyingUnit.AddLast(unit);
                            _diedTimeDic[unit] = Time.time + _deathSecs;
                        }
                    }
                }
            }
        }

        protected override void OnHandleSimpleModeChanged()
        {
            // Troops that ignore simple mode keep their units as they are.
            if (_data.IgnoreSimpleMode)
            {
                return;
            }
            var aliveCount = AvatarAliveCount;
            var avatarSetting = GetAvatarSetting(0);
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var unit))
                {
                    var go = unit.gameObject;
                    if (i < aliveCount)
                    {
                        var formatData = CurFormatProfile.GetAvatarFormatData(aliveCount, false, i);
                        if (formatData != null)
                        {
                            // OriginalSimpleMode decides the direction of the change: when true,
                            // units inside the count are hidden and their run is disabled; when
                            // false, they are shown and placed back in formation.
                            if (_data.OriginalSimpleMode)
                            {
                                go.SetActive(false);
                                unit.SetRunActive(false);
                            }
                            else
                            {
                                go.SetActive(true);
                                unit.SetRunActive(true);
                                var rotation = Quaternion.LookRotation(_data.DirectionNormalized);
                                var pos = _data.RootTransform.position + rotation * formatData.Position.ToVector3WithY0();
                                unit.SetPositionAndRotation(pos, rotation);
                            }
                            // The current-state clip is played even on units that were just
                            // hidden.
                            unit.PlayAnimationWithSpeedRate(_data.State.Current, avatarSetting);
                        }
                        else
                        {
                            go.SetActive(false);
                        }
                    }
                    else
                    {
                        // Slots at or past the alive count are hidden rather than sent through
                        // Death.
                        go.SetActive(false);
                    }
                }
            }
        }

        protected override bool UpdateAllTransform(FormatProfile curFormatProfile, int aliveCount, AvatarStateType movingAnimation, AvatarStateType arriveAnimation)
        {
            var result = true;
            var isKnocked = false;
            if (_data.SimpleMode)
            {
                // In simple mode nothing moves, and true is returned immediately.
                return result;
            }
            var avatarSetting = GetAvatarSetting(0);
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit) && avatarUnit.gameObject.activeSelf)
                {
                    // Fly and Lie are checked before the death check, so dead units still follow
                    // their knock; every knocked unit keeps result false.
                    if (avatarUnit.KnockPose == Main.Game.Common.CommonDefine.KnockPose.Fly)
                    {
                        result = false;
                        isKnocked = true;
                        UpdateFlyingUnitTransform(curFormatProfile, i, aliveCount);
                        continue;
                    }

                    if (avatarUnit.KnockPose == Main.Game.Common.CommonDefine.KnockPose.Lie)
                    {
                        result = false;
                        isKnocked = true;
                        UpdateLyingUnitTransform(curFormatProfile, i, aliveCount);
                        continue;
                    }

                    if (avatarUnit.NowAvatarStateType == AvatarStateType.Death)
                    {
                        continue;
                    }

                    // 普通状态
                    if (!IsAvatarAlive(i, aliveCount))
                    {
                        avatarUnit.gameObject.SetActive(false);
                        continue;
                    }

                    var avatarFormat = curFormatProfile.GetAvatarFormatData(aliveCount, false, i);
                    if (avatarFormat == null)
                    {
                        avatarUnit.gameObject.SetActive(false);
                        continue;
                    }

                    if (avatarUnit.KnockPose == Main.Game.Common.CommonDefine.KnockPose.Back)
                    {
                        result = false;
                        isKnocked = true;
                        UpdateBackUnitTransform(curFormatProfile, avatarFormat, avatarUnit);
                        // Once the back-knock simulator has returned the unit to pose None, its
                        // knocked flag is cleared here.
                        if (avatarUnit.KnockPose == CommonDefine.KnockPose.None)
                        {
                            avatarUnit.IsKnocked = false;
                        }
                        continue;
                    }
                    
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

            // A change from knocked on the last pass to not knocked now fires OnKnockEnd once,
            // whereas a change into the knocked state only records the new value.
            if (_isKnocked!=isKnocked)
            {
                if (_isKnocked)
                {
                    OnKnockEnd();
                }
                _isKnocked = isKnocked;
            }

            return result;
        }

        protected virtual bool UpdateBackUnitTransform(FormatProfile curFormatProfile, AvatarFormatData avatarFormat, AvatarUnit unit)
        {
            if (_data.DirectionNormalized == Vector3.zero)
            {
                return false;
            }
            
            var endRotation = _data.EndRotation;
            var curPosition = unit.Transform.position;
            var approachPosition = _data.RootTransform.position + endRotation * avatarFormat.Position.ToVector3WithY0() * _data.AvatarSpacingFactor;
            var dir = approachPosition - curPosition;
            Vector3 nextPosition;
            const float startValueSqr = 0.01f;
            var sqrMagnitude = dir.sqrMagnitude;
            // Same 0.1-unit stop distance as ordinary movement; inside it the knock simulator is
            // ended and the unit stays put.
            if (sqrMagnitude > startValueSqr)
            {
                var speed = _data.GetSpeed(sqrMagnitude);
                var groupSpeed = _data.GetGroupSpeed(curFormatProfile, avatarFormat);
                var deltaDis = speed * groupSpeed * Time.deltaTime;
                var deltaDisSqr = deltaDis * deltaDis;
                // 击飞距离太短,而速度过高时有可能发生前后交换的情况
                if (sqrMagnitude > deltaDisSqr)
                {
                    // The step is tested against the unscaled deltaDis, and then BackSpeedScale
                    // from the global knock settings scales the distance actually moved.
                    nextPosition = curPosition + dir.normalized * deltaDis * KnockManager.GlobalSettingData.BackSpeedScale;
                }
                else
                {
                    nextPosition = approachPosition;
                }
            }
            else
            {
                unit.KnockSimulator.End();
                nextPosition = curPosition;
            }
            
            // The unit keeps facing the point the knock came from while sliding back, not the
            // troop's end rotation.
            var nextRotation = Quaternion.LookRotation(unit.KnockSimulator.AnchorPosition - curPosition); // 朝向击飞来源点
            unit.SetPositionAndRotation(nextPosition, nextRotation);
            _data.UpdateAvatarPos?.Invoke(nextPosition, unit.avatarName);
            return true;
        }
        
        protected void UpdateFlyingUnitTransform(FormatProfile curFormatProfile, int index, int aliveCount)
        {
            if (!TryGetAvatarUnit(index, out var avatarUnit))
            {
                return;
            }
            var curPosition = avatarUnit.transform.position;
            // The simulator produces the flying position; the alive flag is passed through to it.
            var nextPosition = avatarUnit.KnockSimulator.GetNextPosition(IsAvatarAlive(index, aliveCount));
            var nextRotation = Quaternion.LookRotation(avatarUnit.KnockSimulator.AnchorPosition - curPosition);
            avatarUnit.SetFlyingPositionAndRotation(nextPosition, nextRotation);
            _data.UpdateAvatarPos?.Invoke(nextPosition, avatarUnit.avatarName);
        }

        protected void UpdateLyingUnitTransform(FormatProfile curFormatProfile, int index, int aliveCount)
        {
            if (!TryGetAvatarUnit(index, out var avatarUnit))
            {
                return;
            }
            // Lying units only advance the simulator; no position or rotation is written here.
            avatarUnit.KnockSimulator.GetNextPosition(IsAvatarAlive(index, aliveCount));
        }

        protected override bool GetActiveOnUnitCreated()
        {
            if (_data == null)
            {
                return false;
            }

            // New units start hidden while simple mode is on, and also start hidden when there is
            // no data.
            return !_data.SimpleMode;
        }

        /// <summary>
        /// Applies only to units that exist when this is called.
        /// </summary>
        public void SetAvatarUnitFrameEvent(Action<AvatarUnitFrameEventParam> frameEvent)
        {
            for (int i = 0; i < AvatarUnits.Length; i++)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit))
                {
                    avatarUnit.SetFrameEvent(frameEvent);
                }
            }
        }


        public void Knock(KnockData knockData, Action<TroopSoldierType> onKnockEnd)
        {
            if (AvatarUnits == null)
            {
                return;
            }
            
            var aliveCount = AvatarAliveCount;
            for (int i = 0; i < AvatarUnits.Length; ++i)
            {
                // Units already knocked or hidden are skipped, so a second knock does not restart
                // a running one.
                if (TryGetAvatarUnit(i, out var avatarUnit) && !avatarUnit.IsKnocked && avatarUnit.gameObject.activeSelf)
                {
                    var isAlive = IsAvatarAlive(i, aliveCount);
                    // When only dead soldiers may be knocked, living ones are skipped; both
                    // operands are bools, so & behaves like &&.
                    if (KnockManager.GlobalSettingData.OnlyKnockDeadSoldier & isAlive)
                    {
                        continue;
                    }
                    avatarUnit.StartKnock(knockData, avatarUnit.transform.position);
                    if (!isAlive)
                    {
                        if (_diedTimeDic.ContainsKey(avatarUnit))
                        {
                            // Pushes a dead unit's removal deadline back by its knock time, so it
                            // is not removed partway through the knock.
                            _diedTimeDic[avatarUnit] += avatarUnit.KnockedTime;
                        }
                    }
                }
            }

            // Clears the arrived flag and stores the callback, which OnKnockEnd later invokes when
            // the knocks finish.
            _arrived = false;
            _onKnockEnd = onKnockEnd;
        }
        
        public void EditorKnock(KnockData knockData, Action<TroopSoldierType> onKnockEnd, bool dieAfterKnocked, float startPercent = 0f)
        {
            if (AvatarUnits == null || CurFormatProfile == null)
            {
                return;
            }

            // The start slot is the share of the profile maximum truncated to an int. Example: 0.5
            // with a maximum of 16 starts at slot 8, so slots 0–7 are not knocked.
            var startIndex = (int)(startPercent * CurFormatProfile.SoldierMaxCount);
            var aliveCount = AvatarAliveCount;
            for (int i = startIndex; i < AvatarUnits.Length; ++i)
            {
                if (TryGetAvatarUnit(i, out var avatarUnit) && !avatarUnit.IsKnocked && avatarUnit.gameObject.activeSelf)
                {
                    var isAlive = IsAvatarAlive(i, aliveCount);
                    // Living units are skipped when either the editor-only setting or
                    // dieAfterKnocked is set.
                    if ((KnockManager.GlobalSettingData.EditorOnlyKnockDeadSoldier | dieAfterKnocked) & isAlive)
                    {
                        continue;
                    }
                    avatarUnit.StartKnock(knockData, avatarUnit.transform.position);
                    if (!isAlive)
                    {
                        if (_diedTimeDic.ContainsKey(avatarUnit))
                        {
                            _diedTimeDic[avatarUnit] += avatarUnit.KnockedTime;
                        }
                    }
                }
            }

            _arrived = false;
            _onKnockEnd = onKnockEnd;
        }

        protected virtual void OnKnockEnd()
        {
            // The callback always receives TroopSoldierType.Main; a subclass can override this.
            _onKnockEnd?.Invoke(TroopSoldierType.Main);
        }
    }
}
