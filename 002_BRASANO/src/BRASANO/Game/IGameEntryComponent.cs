using System;

namespace BRASANO.Game{
    /// <summary>
    /// ReleaseWithCallback passes this component back to the callback. The callback may be null.
    /// </summary>
    public interface IGameEntryComponent
    {
        /// <summary>
        /// 注入Entry数据
        /// </summary>
        /// <param name="entry"></param>
        void InitByEntry(GameBaseEntry entry);
        /// <summary>
        /// 注销，并调用对应逻辑回调
        /// </summary>
        /// <param name="callback"></param>
        void ReleaseWithCallback(Action<IGameEntryComponent> callback = null);
    }
}
