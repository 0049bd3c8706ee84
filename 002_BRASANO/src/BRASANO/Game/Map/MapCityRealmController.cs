/*
 * Colors the city realm mesh from world-map data. It subscribes as a world-map data observer when
 * the entry initializes, and every notification recolors all realms at once. Releasing
 * unsubscribes before it invokes the callback.
 */
using System;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapCityRealmController:MonoBehaviour,IUIDataObserver, IGameEntryComponent
    {
        public MaplandAtlasMesh cityRealm;
        public Color         notOccupyColor;
        private Color[]        _realmColors;
        
        public void InitByEntry(GameBaseEntry entry)
        {
            ModuleQueryAdapter.AddWorldMapDataObserver(this);
            RefreshAllRealm();
        }

        public void ReleaseWithCallback(Action<IGameEntryComponent> callback = null)
        {
            ModuleQueryAdapter.RemoveWorldMapDataObserver(this);
            callback?.Invoke(this);
        }
        
        private void RefreshAllRealm()
        {
            Color[] colors =ModuleQueryAdapter.GetCityColors(notOccupyColor);
            // A null result keeps the previously applied colors rather than clearing the mesh.
            if (colors == null)
            {
                return;
            }
            _realmColors = colors;
            cityRealm.SetColors(_realmColors);
        }

        public void Notify(IUIData data)
        {
            RefreshAllRealm();
        }
    }
}
