/*
 * Pairs a target GameObject with a behaviour type and reports whether the Animator found under
 * that object is still running a clip. Init must run first to cache the Animator; until then, or
 * when no Animator exists, both checks report false. Each check scans every Animator layer's
 * current state and treats a normalized time below 1 as still playing.
 */
using UnityEngine;

namespace UIFramework
{
    /// <summary>
    /// 行為集合
    /// </summary>
    [System.Serializable]
    public class GameObjectBehavior
    {
        /// <summary>
        /// 目標物件
        /// </summary>
        [SerializeField]
        public GameObject TargetGameObject;
        /// <summary>
        /// 行為類型
        /// </summary>
        [SerializeField]
        public GameObjectBehaviorType BehaviorType;        

        /// <summary>
        /// 物件
        /// </summary>
        /// <param name="gameObject">物件名稱</param>
        public GameObjectBehavior(GameObject gameObject)
        {
            // New entries target the given object and default to KeepOn. Both fields are
            // serialized, so the type can be changed afterwards in the inspector.
            this.TargetGameObject = gameObject;
            this.BehaviorType = GameObjectBehaviorType.KeepOn;
        }

        /// <summary>
        /// 動畫
        /// </summary>
        private Animator _animator;

        /// <summary>
        /// 參數初始化
        /// </summary>
        public void Init()
        {
            // Caches the first Animator found on the target or its children. The cache is not
            // refreshed if the hierarchy changes later.
            _animator = this.TargetGameObject.transform.GetComponentInChildren<Animator>();
        }

        /// <summary>
        /// 檢查是否有Anime正在執行。(含LoopingAnime計算)
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                if (_animator == null)
                {
                    return false;
                }

                int layerCount = _animator.layerCount;
                for (int i = 0; i < layerCount; i++)
                {
                    // Normalized time counts completed cycles in its integer part, so 0.4 means
                    // 40% through the first pass and 1.0 means done. A looping state therefore
                    // reads as playing only during its first cycle.
                    if (_animator.GetCurrentAnimatorStateInfo(i).normalizedTime < 1)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// 檢查是否有Anime正在執行。(不含LoopingAnime計算)
        /// </summary>
        public bool IsPlayeingIgnoreLooping
        {
            get
            {
                if (_animator == null)
                {
                    return false;
                }

                int layerCount = _animator.layerCount;
                for (int i = 0; i < layerCount; i++)
                {
                    //如果有在循環播放就無視這動畫
                    if (!_animator.GetCurrentAnimatorStateInfo(i).loop)
                    {
                        // Only non-looping states reach this test, so a layer sitting in an
                        // endless loop never keeps this property true.
                        if (_animator.GetCurrentAnimatorStateInfo(i).normalizedTime < 1)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }
    }
}
