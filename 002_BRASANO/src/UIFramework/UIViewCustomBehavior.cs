/*
 * Serializable pairing of a UIViewCustom with the behaviour type to play on it. Each member
 * forwards to the target view, and the class adds no state of its own beyond the chosen type.
 */
using UnityEngine;

namespace UIFramework
{ 
    /// <summary>
    /// UIView集合
    /// </summary>
    [System.Serializable]
    public class UIViewCustomBehavior 
    {
        /// <summary>
        /// UIView
        /// </summary>
        [SerializeField]
        public UIViewCustom TargetUIViewCustom;
        /// <summary>
        /// 行為類型
        /// </summary>
        [SerializeField]
        public UIViewCustomBehaviorType BehaviorType;

        /// <summary>
        /// UIView物件
        /// </summary>
        /// <param name="view">UIView物件</param>
        public UIViewCustomBehavior(UIViewCustom view)
        {
            this.TargetUIViewCustom = view;
            // New entries default to DoNothing until a type is picked in the inspector.
            this.BehaviorType = UIViewCustomBehaviorType.DoNothing;
        }

        /// <summary>
        /// 執行對應動畫
        /// </summary>
        public void ActiveByBehaviorType()
        {
            // The view decides what the stored type means; this class only passes it on.
            TargetUIViewCustom.ActiveByBehaviorType(BehaviorType);
        }

        /// <summary>
        /// 關閉當前執行動畫
        /// </summary>
        public void Stop()
        {
            TargetUIViewCustom.StopAllAnimation();
        }

        /// <summary>
        /// 檢查是否有Anime正在執行。(含LoopingAnime計算)
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                // Both checks delegate entirely to the view, so their handling of looping clips is
                // whatever the view implements.
                return TargetUIViewCustom.IsPlaying;
            }
        }
        /// <summary>
        /// 檢查是否有Anime正在執行。(不含LoopingAnime計算)
        /// </summary>
        public bool IsPlayeingIgnoreLooping
        {
            get
            {
                return TargetUIViewCustom.IsPlayeingIgnoreLooping;
            }
        }
    }

}
