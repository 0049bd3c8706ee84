/*
 * Stores the PVPEntry reference when bound to the entry; on release it does no cleanup of its own
 * and only invokes the callback with itself.
 */
using UnityEngine;

namespace BRASANO.Game.PVP
{
    public class PVPUIController : MonoBehaviour, IGameEntryComponent
    {
        /// <summary>
        /// 可忽略屬性
        /// </summary>
        private PVPEntry World { get; set; }

        /// <summary>
        /// 綁定場景
        /// </summary>
        public void InitByEntry(GameBaseEntry entry)
        {
            World = entry as PVPEntry;
        }

        /// <summary>
        /// 移除释放
        /// </summary>
        public void ReleaseWithCallback(System.Action<IGameEntryComponent> callback = null)
        {
            if (callback != null)
            {
                callback(this);
            }
        }
    }
}
