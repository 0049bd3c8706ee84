using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface IWorldTextImp
    {
        /// <summary>
        /// When this is false, ShowDamageText calls do nothing.
        /// </summary>
        bool IsShowDamageText { get; set; }
        
        /// <summary>
        /// 初始化
        /// </summary>
        void Init(IWorldTextImpInitData initData);

        /// <summary>
        /// 显示数值
        /// </summary>
        /// <param name="showValue">显示数值</param>
        /// <param name="position">刷新位置：世界</param>
        /// <param name="type">类型</param>
        /// <param name="delayTime">延时</param>
        void ShowDamageText(int showValue, Vector3 position, WorldTextType type, float delayTime = 0f);
        
        /// <summary>
        /// 显示状态效果
        /// </summary>
        /// <param name="showString">显示文字</param>
        /// <param name="position">刷新位置：世界</param>
        /// <param name="type">类型</param>
        void ShowEffectText(string showString, Vector3 position, WorldTextType type);
        
        /// <summary>
        /// This must be called every frame to advance and recycle texts.
        /// </summary>
        void LateUpdate();
    }
}
