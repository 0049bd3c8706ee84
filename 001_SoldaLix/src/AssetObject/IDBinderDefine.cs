/*
 * Defines a ScriptableObject asset with three IdBinder lists, for events, transforms and values,
 * each starting empty, plus a read-only marker flag.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SoldaLix.AssetObject
{
    public sealed class IDBinderDefine : ScriptableObject
    {
        /// <summary>
        /// These constants hold the asset names; OVERRIDED matches the name quoted in Dev's message
        /// about a duplicate override asset.
        /// </summary>
        public const string BUILTIN = "IDBinderDefine";
        public const string OVERRIDED = "OverridedIDBinderDefine";
        /// <summary>
        /// 僅用作提示需求，可以在Editor中鎖住Name防止被亂改，
        /// 可以避免當數量多的時候填寫捨棄後不知道是什麼用途
        /// </summary>
        public bool markAsReadOnly = false;
        public List<SoldaLix.Data.IdBinder> eventBinders = new List<SoldaLix.Data.IdBinder>();
        public List<SoldaLix.Data.IdBinder> transformBinders = new List<SoldaLix.Data.IdBinder>();
        public List<SoldaLix.Data.IdBinder> valueBinders = new List<SoldaLix.Data.IdBinder>();
    }
}
