using UnityEngine;

namespace SoldaLix.Data
{
    /// <summary>
    /// 是否可進行引用的標籤
    /// </summary>
    public interface IReferenceable
    {
        /// <summary>
        /// 引用對象保存者
        /// </summary>
        ReferenceAgent ReferenceAgent { get; }
        /// <summary>
        /// 取得子物件的參考對象保存者
        /// </summary>
        /// <param name="childName"></param>
        /// <returns></returns>
        ReferenceAgent GetChildAgent(string childName);
    }
}
