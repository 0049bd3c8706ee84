/*
 * Simulates a unit that has been knocked back. It flies under gravity and drag, bounces where
 * height reaches zero, lies for a while and then gets up. SetData loads the knock and reports the
 * first state; after that, the owner calls GetNextPosition once per frame and reads Pose,
 * UnitStateType and AnimationFrame. The Pose in _data drives each step: Fly until the bounces
 * exceed their limit, then Lie until BackTimer passes TimeToBack, then Back, which GetNextPosition
 * no longer advances. State changes are reported through the callback given to SetData.
 */
using System;
using Main.Game.Common;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    public class KnockSimulator
    {
        /// <summary>
        /// Holds all mutable simulation state; it is created once, and each SetData call passes the
        /// new knock to its Update.
        /// </summary>
        private KnockSimulatorData _data = new KnockSimulatorData();
        private float _preUpdateTime;
        private float _startTime;
        /// <summary>
        /// Receives the new state whenever UnitStateType changes, and once unconditionally from
        /// SetData.
        /// </summary>
        private Action<AvatarStateType> _onUnitStateChange;

        public Vector3 AnchorPosition => _data.KnockData.AnchorPosition;

        public AvatarStateType UnitStateType => _data.UnitStateType;

        public int AnimationFrame => _data.AnimationFrame;

        public CommonDefine.KnockPose Pose => _data.Pose;

        /// <summary>
        /// Both timers start at the current Time.time, so Lie measures from this call. The callback
        /// is stored before SetKnockStartAnimation because that method calls it.
        /// </summary>
        public void SetData(KnockData troopKnockData,
                            Vector3 position,
                            CommonDefine.AvatarUnitType soldierUnitType,
                            Action<AvatarStateType> animationChangeCallbaack)
        {
            _data.Update(troopKnockData, position, soldierUnitType);
            _preUpdateTime = Time.time;
            _startTime = Time.time;
            _onUnitStateChange = animationChangeCallbaack;
            SetKnockStartAnimation();
        }

        /// <summary>
        /// The elapsed time since the previous call drives only Lie. Poses other than Fly and Lie,
        /// such as Back or None after End, leave the state unchanged.
        /// </summary>
        public Vector3 GetNextPosition(bool isAlive)
        {
            var diff = Time.time - _preUpdateTime;
            _preUpdateTime = Time.time;
            switch (_data.Pose)
            {
                case CommonDefine.KnockPose.Fly:
                    Fly(diff, isAlive);
                    break;
                case CommonDefine.KnockPose.Lie:
                    Lie(diff, isAlive);
                    break;
            }

            return _data.GetUnitPosition();
        }

        /// <summary>
        /// Steps by Time.deltaTime scaled by PlayingSpeed, so a speed of 2 doubles each step.
        /// Position moves with the old velocity before drag, gravity and rotation change it. Bounce
        /// runs after that, so a dip below the ground is clamped before the animation is updated.
        /// </summary>
        private void Fly(float adeltaTime, bool isAlive)
        {
            var deltaTime = Time.deltaTime * _data.KnockData.PlayingSpeed;
            Move(deltaTime);
            UpdateAirResistance(deltaTime);
            UpdateGravity(deltaTime);
            Rotate(deltaTime);
            Bounce(isAlive);
            UpdateFlyingAnimation(isAlive);
            UpdateFlyingAnimationFrame();
        }

        private void Move(float deltaTime)
        {
            var diff = _data.Velocity * deltaTime;
            // For large and medium units that are turning, the step shrinks toward that size's
            // attenuation as |Acceleration.z| grows, and it reaches the attenuation at 50. For
            // example, z = 25 gives 0.5, so an attenuation of 0.6 scales the step by 0.8.
            if (_data.AngularAcceleration != 0f && _data.UnitSizeType == CommonDefine.AvatarSizeType.Large)
            {
                diff *= Mathf.Lerp(1f, KnockManager.GlobalSettingData.LargeObjectRotationAttenuation, Mathf.Clamp01(Mathf.Abs(_data.KnockData.Acceleration.z / 50f)));
            }
            else if (_data.AngularAcceleration != 0f && _data.UnitSizeType == CommonDefine.AvatarSizeType.Medium)
            {
                diff *= Mathf.Lerp(1f, KnockManager.GlobalSettingData.MediumObjectRotationAttenuation, Mathf.Clamp01(Mathf.Abs(_data.KnockData.Acceleration.z / 50f)));
            }

            _data.Position += diff;
        }

        private void UpdateAirResistance(float deltaTime)
        {
            // Knock drag applies to every unit; large and medium units get a second, size-specific
            // drag on top of it.
            _data.SetVelocityAttenuation(_data.KnockData.AirResistance * deltaTime);
            if (_data.UnitSizeType == CommonDefine.AvatarSizeType.Large)
            {
                _data.SetVelocityAttenuation(KnockManager.GlobalSettingData.LargeObjectAirResistance * deltaTime);
            }
            else if (_data.UnitSizeType == CommonDefine.AvatarSizeType.Medium)
            {
                _data.SetVelocityAttenuation(KnockManager.GlobalSettingData.MediumObjectAirResistance * deltaTime);
            }
        }

        private void UpdateGravity(float deltaTime)
        {
            _data.Velocity.y -= deltaTime * KnockManager.GlobalSettingData.Gravity;
        }

        private void Rotate(float deltaTime)
        {
            // Turns the horizontal path around AnchorPosition by pushing perpendicular to the
            // anchor-to-unit line on the ground plane. Vertical velocity is set aside and restored
            // afterwards, so gravity is unaffected.
            if (_data.KnockData.Acceleration.z != 0f)
            {
                var position = _data.Position;
                position.y = 0f; //待计算的单位在固定平面内计算
                var roateNormalized = Vector3.Cross(position - _data.KnockData.AnchorPosition, Vector3.up).normalized;
                var temp = _data.Velocity.y;
                _data.Velocity.y = 0f; //飞出轨迹需要保持在固定的平面内
                // The horizontal speed is reapplied after the push, so turning changes only the
                // direction; zero horizontal velocity stays zero.
                var size = _data.Velocity.magnitude;
                var diff = roateNormalized * _data.AngularAcceleration * deltaTime * 20f;
                _data.Velocity += diff;
                _data.Velocity = _data.Velocity.normalized * size;
                _data.Velocity.y = temp;
            }
        }

        /// <summary>
        /// A landing is detected as going below zero height. The unit is put back on the ground,
        /// its vertical velocity flips upward, and each axis is scaled by Attenuation. For example,
        /// (4, -10, 2) with Attenuation (0.5, 0.5, 0.5) becomes (2, 5, 1).
        /// </summary>
        private void Bounce(bool isAlive)
        {
            if (_data.Position.y < 0f)
            {
                _data.Position.y = 0f;
                _data.Velocity.Set(_data.Velocity.x * _data.KnockData.Attenuation.x,
                                   -_data.Velocity.y * _data.KnockData.Attenuation.y,
                                   _data.Velocity.z * _data.KnockData.Attenuation.z);
                _data.BounceTimes++;

                // The count must exceed the limit, so with a limit of 2 the third counted landing
                // switches to Lie.
                if (_data.BounceTimes > _data.KnockData.BounceTimes)
                {
                    _data.Pose = CommonDefine.KnockPose.Lie;
                    SetLieStartAnimation(isAlive);
                }
            }
        }

        /// <summary>
        /// Uses the real elapsed time rather than the scaled flight step, so PlayingSpeed does not
        /// shorten lying.
        /// </summary>
        private void Lie(float deltaTime, bool isAlive)
        {
            _data.BackTimer += deltaTime;
            if (_data.BackTimer > _data.TimeToBack)
            {
                _data.Pose = CommonDefine.KnockPose.Back;
                SetBackStartAnimation(isAlive);
            }
        }

        /// <summary>
        /// With None, later GetNextPosition calls run neither Fly nor Lie.
        /// </summary>
        public void End()
        {
            _data.Pose = CommonDefine.KnockPose.None;
        }

        /// <summary>
        /// Frames are chosen only while the state is Knock. Before the first bounce, a fall above
        /// height 5 gives 1, a lower fall gives 2, and rising changes nothing. After a bounce,
        /// rising gives 3 and falling gives 2. Because this runs after Bounce, the landing that
        /// switches to Lie sets short.MaxValue in the same frame, unless the state has already left
        /// Knock.
        /// </summary>
        private void UpdateFlyingAnimationFrame()
        {
            if (UnitStateType != AvatarStateType.Knock)
            {
                return;
            }

            if (_data.BounceTimes == 0)
            {
                if (_data.Velocity.y < 0)
                {
                    if (_data.Position.y > 5)
                    {
                        _data.AnimationFrame = 1;
                    }
                    else
                    {
                        _data.AnimationFrame = 2;
                    }
                }
            }
            else
            {
                if (_data.Pose == CommonDefine.KnockPose.Lie)
                {
                    _data.AnimationFrame = short.MaxValue;
                }
                else if (_data.Velocity.y > 0)
                {
                    _data.AnimationFrame = 3;
                }
                else
                {
                    _data.AnimationFrame = 2;
                }
            }
        }

        /// <summary>
        /// Only dead non-human units change state in flight: they show Knock until
        /// DeadAnimationSwitchTime passes, then Death. The callback fires only on an actual change.
        /// </summary>
        private void UpdateFlyingAnimation(bool isAlive)
        {
            var unitStateType = _data.UnitStateType;
            switch (_data.SoldierUnitType)
            {
                case CommonDefine.AvatarUnitType.MediumObjectStart:
                    if (isAlive == false)
                    {
                        unitStateType = _data.DeadAnimationSwitchTime < Time.time ? AvatarStateType.Death : AvatarStateType.Knock;
                    }
                    break;
                case CommonDefine.AvatarUnitType.LargeObjectStart:
                    if (isAlive == false)
                    {
                        unitStateType = _data.DeadAnimationSwitchTime < Time.time ? AvatarStateType.Death : AvatarStateType.Knock;
                    }
                    break;
                case CommonDefine.AvatarUnitType.Catapult:
                    if (isAlive == false)
                    {
                        unitStateType = _data.DeadAnimationSwitchTime < Time.time ? AvatarStateType.Death : AvatarStateType.Knock;
                    }
                    break;
                case CommonDefine.AvatarUnitType.Human:
                    break;
            }

            if (unitStateType != _data.UnitStateType)
            {
                _data.UnitStateType = unitStateType;
                _onUnitStateChange(_data.UnitStateType);
            }
        }

        /// <summary>
        /// Humans start in Knock, while medium, large and catapult units start Idle; other types
        /// keep their current state. The callback fires even when nothing changed.
        /// </summary>
        private void SetKnockStartAnimation()
        {
            switch (_data.SoldierUnitType)
            {
                case CommonDefine.AvatarUnitType.Human:
                    _data.UnitStateType = AvatarStateType.Knock;
                    break;
                case CommonDefine.AvatarUnitType.MediumObjectStart:
                    _data.UnitStateType = AvatarStateType.Idle;
                    break;
                case CommonDefine.AvatarUnitType.LargeObjectStart:
                    _data.UnitStateType = AvatarStateType.Idle;
                    break;
                case CommonDefine.AvatarUnitType.Catapult:
                    _data.UnitStateType = AvatarStateType.Idle;
                    break;
            }
            _onUnitStateChange(_data.UnitStateType);
        }

        /// <summary>
        /// When a unit comes to rest, dead medium, large and catapult units go straight to Death;
        /// live units and humans keep their state.
        /// </summary>
        private void SetLieStartAnimation(bool isAlive)
        {
            var unitStateType = _data.UnitStateType;
            switch (_data.SoldierUnitType)
            {
                case CommonDefine.AvatarUnitType.MediumObjectStart:
                    if (isAlive == false)
                    {
                        unitStateType = AvatarStateType.Death;
                    }
                    break;
                case CommonDefine.AvatarUnitType.LargeObjectStart:
                    if (isAlive == false)
                    {
                        unitStateType = AvatarStateType.Death;
                    }
                    break;
                case CommonDefine.AvatarUnitType.Catapult:
                    if (isAlive == false)
                    {
                        unitStateType = AvatarStateType.Death;
                    }
                    break;
                case CommonDefine.AvatarUnitType.Human:
                    break;
            }

            if (unitStateType != _data.UnitStateType)
            {
                _data.UnitStateType = unitStateType;
                _onUnitStateChange(_data.UnitStateType);
            }
        }

        /// <summary>
        /// A listed unit that is still alive returns to Move on getting up; a dead unit keeps its
        /// state.
        /// </summary>
        private void SetBackStartAnimation(bool isAlive)
        {
            var unitStateType = _data.UnitStateType;
            switch (_data.SoldierUnitType)
            {
                case CommonDefine.AvatarUnitType.Human:
                    if (isAlive)
                    {
                        unitStateType = AvatarStateType.Move;
                    }
                    break;
                case CommonDefine.AvatarUnitType.MediumObjectStart:
                    if (isAlive)
                    {
                        unitStateType = AvatarStateType.Move;
                    }
                    break;
                case CommonDefine.AvatarUnitType.LargeObjectStart:
                    if (isAlive)
                    {
                        unitStateType = AvatarStateType.Move;
                    }
                    break;
                case CommonDefine.AvatarUnitType.Catapult:
                    if (isAlive)
                    {
                        unitStateType = AvatarStateType.Move;
                    }
                    break;
            }

            if (unitStateType != _data.UnitStateType)
            {
                _data.UnitStateType = unitStateType;
                _onUnitStateChange(_data.UnitStateType);
            }
        }

        /// <summary>
        /// The whole knock duration: flying time plus lying time.
        /// </summary>
        public float GetKnockedTime()
        {
            return _data.FlyingTime + _data.TimeToBack;
        }
    }
}
