using UnityEngine;

namespace KanKikuchi.AudioManager
{
    /// <summary>
    /// オーディオのキャッシュの種類
    /// </summary>
    public enum AudioCacheType
    {
        /// <summary>
        /// None is member 0, so it is the default for unset fields.
        /// </summary>
        None,   //キャッシュを作らない
        All,    //全ファイルのキャッシュを作る
        Used    //使用したファイルのキャッシュを作る
    }
}
