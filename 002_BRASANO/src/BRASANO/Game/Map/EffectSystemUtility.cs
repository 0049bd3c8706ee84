using GameEngine.Data.Client;
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// The usual ways the map's effect controllers start and stop an effect, each filling an
    /// EffectSetupData from the pool and handing it to EffectSystem.
    /// </summary>
    public static class EffectSystemUtility
    {
        /// <summary>An effect that follows self.</summary>
        public static bool PlayEffectAttachTo(IEffectRequester requester, string effectName, bool isEnemy, Transform self,
            EffectSystem.PlayAction playAction = EffectSystem.PlayAction.Normal)
        {
            if (string.IsNullOrEmpty(effectName) || self == null)
            {
                return false;
            }

            EffectSetupData setupData = EffectSystem.GetEffectSetupData();
            setupData.SetSelfTransform(self);
            setupData.SetIsEnemy(isEnemy);
            EffectSystem.PlayEffect(requester, effectName, setupData, playAction);
            return true;
        }

        /// <summary>
        /// An effect from self towards target, at the given LOD. With bySubTransform, self is one
        /// of several parts of the requester and the effect is kept under it.
        /// </summary>
        public static bool PlayEffectWithTarget(IEffectRequester requester, string effectName, bool isEnemy, int lodLevel,
            Transform self, Transform target, EffectSystem.PlayAction playAction = EffectSystem.PlayAction.Normal, bool bySubTransform = false)
        {
            if (string.IsNullOrEmpty(effectName) || self == null || target == null)
            {
                return false;
            }

            EffectSetupData setupData = EffectSystem.GetEffectSetupData();
            setupData.SetSelfTransform(self);
            setupData.SetTargetTransform(target);
            setupData.SetIsEnemy(isEnemy);
            setupData.SetLOD(lodLevel);
            setupData.SetToFaceTarget(true);
            if (bySubTransform)
            {
                EffectSystem.PlayEffectBySubTransform(requester, self, effectName, setupData, playAction);
            }
            else
            {
                EffectSystem.PlayEffect(requester, effectName, setupData, playAction);
            }
            return true;
        }

        /// <summary>An effect standing at a world position.</summary>
        public static bool PlayEffectAt(IEffectRequester requester, string effectName, bool isEnemy, Vector3 position, Quaternion rotation,
            EffectSystem.PlayAction playAction = EffectSystem.PlayAction.Normal)
        {
            if (string.IsNullOrEmpty(effectName))
            {
                return false;
            }

            EffectSetupData setupData = EffectSystem.GetEffectSetupData();
            setupData.SetIsEnemy(isEnemy);
            setupData.SetWorldPosition(position);
            setupData.SetWorldRotation(rotation);
            EffectSystem.PlayEffect(requester, effectName, setupData, playAction);
            return true;
        }

        /// <summary>The area of a skill, at its world position and rotation.</summary>
        public static bool PlaySkillAreaEffect(IEffectRequester requester, string effectName, bool isEnemy, int lodLevel,
            SkillAreaSource skillAreaData, Vector3 position, Quaternion rotation)
        {
            if (string.IsNullOrEmpty(effectName) || skillAreaData == null)
            {
                return false;
            }

            EffectSetupData setupData = EffectSystem.GetEffectSetupData();
            setupData.SetIsEnemy(isEnemy);
            setupData.SetLOD(lodLevel);
            setupData.SetSkillAreaData(skillAreaData);
            setupData.SetWorldPosition(position);
            setupData.SetWorldRotation(rotation);
            EffectSystem.PlayEffect(requester, effectName, setupData, EffectSystem.PlayAction.Normal);
            return true;
        }

        public static void StopEffect(IEffectRequester requester, string effectName)
        {
            EffectSystem.StopEffect(requester, effectName, EffectSystem.StopAction.Immediately);
        }

        /// <summary>Stops emitting but lets the particles already out live to their end.</summary>
        public static void StopEffectAndKeepParticle(IEffectRequester requester, string effectName)
        {
            EffectSystem.StopEffect(requester, effectName, EffectSystem.StopAction.WaitForEnds);
        }
    }
}
