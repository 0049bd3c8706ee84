/*
 * An entry component with no setup work; release only hands itself back through the optional
 * callback.
 */
using System;
namespace BRASANO.Game.Map
{
    public class MapResourceFertileController : UnityEngine.MonoBehaviour, IGameEntryComponent
    {
        public void InitByEntry(GameBaseEntry entry)
        {
        }

        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            callback?.Invoke(this);
        }
    }
}
