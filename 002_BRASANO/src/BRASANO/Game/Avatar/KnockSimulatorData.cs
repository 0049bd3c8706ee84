/*
 * Holds the per-unit state of one knock-back (launch velocity, position, bounce count, pose and
 * timers) and fills it in when a knock starts. Update resets all fields, gets the size class from
 * the unit type, and derives the flight time, angular acceleration and death-animation switch time
 * from the copied KnockData and KnockManager's global settings. GetUnitPosition keeps medium or
 * large units on the ground when the settings say they do not fly.
 */
using Main.Game.Common;
using UnityEngine;

namespace BRASANO.Game.Avatar
{
    /// <summary>
    /// 撞飛模擬用的單位資料
    /// </summary>
    public class KnockSimulatorData
    {
        /// <summary>
        /// 用於撞飛的物件資料儲存
        /// </summary>
        public KnockData KnockData = new KnockData();

        /// <summary>
        /// 速度
        /// </summary>
        public Vector3 Velocity;

        /// <summary>
        /// 當前位置
        /// </summary>
        public Vector3 Position = Vector3.zero;

        /// <summary>
        /// 姿態(飛行中落地)
        /// </summary>
        public CommonDefine.KnockPose Pose;

        /// <summary>
        /// 反彈累計次數
        /// </summary>
        public int BounceTimes;

        /// <summary>
        /// 時間回歸累計時間
        /// </summary>
        public float TimeToBack;

        /// <summary>
        /// 時間回歸計時器
        /// </summary>
        public float BackTimer;

        /// <summary>
        /// 單位狀態類型
        /// </summary>
        public AvatarStateType UnitStateType;

        /// <summary>
        /// 被撞飛時已經播放的動畫影格，接下來會從該影格之後繼續播放
        /// </summary>
        public int AnimationFrame;

        /// <summary>
        /// 單位大小類型
        /// </summary>
        public CommonDefine.AvatarSizeType UnitSizeType;

        /// <summary>
        /// 單位種類類型
        /// </summary>
        public CommonDefine.AvatarUnitType SoldierUnitType;

        /// <summary>
        /// 物件飛行的預計時間
        /// </summary>
        public float FlyingTime;

        /// <summary>
        /// 等待撞飛的動畫播放完成後， 大約要等到何時才切換到死亡動畫
        /// </summary>
        public float DeadAnimationSwitchTime;

        /// <summary>
        /// 物體旋轉時的角加速度
        /// </summary>
        public float AngularAcceleration;

        /// <summary>
        /// 更新
        /// </summary>
        public void Update(KnockData troopKnockData, Vector3 position, CommonDefine.AvatarUnitType soldierUnitType)
        {
            // Order matters: the size class is needed for the velocity offset and angular
            // acceleration, and KnockData must be copied before the flight time and angular
            // acceleration are computed from it.
            UnitSizeType = GetObjectType(soldierUnitType);
            Velocity = troopKnockData.GenerateOffsetedForce(position, UnitSizeType);
            BounceTimes = 0;
            Pose = CommonDefine.KnockPose.Fly;
            KnockData.Update(troopKnockData);
            TimeToBack = KnockManager.GenerateTimeToBack();
            BackTimer = 0;
            AnimationFrame = 0;
            UnitStateType = AvatarStateType.Knock;
            SoldierUnitType = soldierUnitType;
            SetInitialPosition(position);
            CalculateFlyingTime();
            CalculateAngularAcceleration();
            // An absolute game time: for example, at Time.time 10 with FlyingTime 2 and a setting
            // of 0.5, the switch happens at 11.
            DeadAnimationSwitchTime =
                Time.time + FlyingTime * KnockManager.GlobalSettingData.LargeObjecctDeadAnimatoinSwitchTime;
        }

        /// <summary>
        /// 修改撞飛的初始位置並確保不會有負的位置
        /// </summary>
        public void SetInitialPosition(Vector3 position)
        {
            // Clamps only height: (3, -2, 5) becomes (3, 0, 5).
            position.y = Mathf.Max(0, position.y);
            Position = position;
        }

        /// <summary>
        /// 內部的物件初速衰減
        /// </summary>
        public void SetVelocityAttenuation(float value)
        {
            // Scales horizontal speed only, never below zero: value 0.3 keeps 70%, and value 1 or
            // more stops horizontal motion. Vertical speed is untouched.
            Velocity.x *= Mathf.Max(1 - value, 0);
            Velocity.z *= Mathf.Max(1 - value, 0);
        }


        /// <summary>
        /// 取得實際的單位位置
        /// </summary>
        public Vector3 GetUnitPosition()
        {
            // && binds tighter than ||, so each size class is tested against its own do-not-fly
            // setting; a matching unit is reported at ground height while Position keeps its real
            // height.
            if (UnitSizeType == CommonDefine.AvatarSizeType.Large && KnockManager.GlobalSettingData.LargeObjectDoNotFly ||
                UnitSizeType == CommonDefine.AvatarSizeType.Medium &&
                KnockManager.GlobalSettingData.MediumObjectDoNotFly)
            {
                Vector3 tempPose = Position;
                tempPose.y = 0;
                return tempPose;
            }

            return Position;
        }

        /// <summary>
        /// 計算預計撞飛時間
        /// </summary>
        private void CalculateFlyingTime()
        {
            // Sums the launch speed and each bounce's reduced speed as a geometric series, then
            // uses 2v/g per hop. For example, Vy 10, Attenuation.y 0.5, BounceTimes 1 and Gravity
            // 10 give 10 × 0.75 / 0.5 = 15, times 2 / 10 = 3 seconds.
            FlyingTime = (Velocity.y * (1 - Mathf.Pow(KnockData.Attenuation.y, KnockData.BounceTimes + 1)) /
                          (1 - KnockData.Attenuation.y)) * 2 / KnockManager.GlobalSettingData.Gravity;

            // A PlayingSpeed of 2 halves the 3-second example to 1.5.
            FlyingTime /= KnockData.PlayingSpeed;
        }

        /// <summary>
        /// 計算旋轉角加速度
        /// </summary>
        private void CalculateAngularAcceleration()
        {
            //基礎角加速度
            AngularAcceleration = KnockData.Acceleration.z;

            //依照種類不同乘上衰減
            if (UnitSizeType == CommonDefine.AvatarSizeType.Large)
            {
                // Small units keep the base value; only large and medium units are scaled.
                AngularAcceleration *= KnockManager.GlobalSettingData.LargeObjectRotationAttenuation;
            }
            else if (UnitSizeType == CommonDefine.AvatarSizeType.Medium)
            {
                AngularAcceleration *= KnockManager.GlobalSettingData.MediumObjectRotationAttenuation;
            }
        }

        /// <summary>
        /// 取得該物件種類是大型 中型或小型
        /// </summary>
        private CommonDefine.AvatarSizeType GetObjectType(CommonDefine.AvatarUnitType soldierUnitType)
        {
            // The thresholds rely on enum order: the Large threshold is tested first, so a value
            // past both thresholds counts as Large, and anything below MediumObjectStart is Small.
            if (soldierUnitType >= CommonDefine.AvatarUnitType.LargeObjectStart)
            {
                return CommonDefine.AvatarSizeType.Large;
            }

            if (soldierUnitType >= CommonDefine.AvatarUnitType.MediumObjectStart)
            {
                return CommonDefine.AvatarSizeType.Medium;
            }

            return CommonDefine.AvatarSizeType.Small;
        }
    }
}
