/*
 * Keeps one ILBuildingHUD per building area id. Each HUD is created on first request from a
 * template under the building canvas and reused afterwards. SetUICamera points the canvas at the
 * UI camera, and Clear destroys every HUD and drops the camera.
 */
using BRASANO.Framework;
using System.Collections.Generic;
using UIFramework;
using UnityEngine;
using UnityEngine.UI;

namespace BRASANO.Game.City
{
    [SingletonInit("Assets/Res/CityObject/HUD/CityHUDManager.prefab")]
    public class CityHUDManager : Singleton<CityHUDManager>
    {
        /// <summary>
        /// 必須有這個Canvas，當做ILBuildingHUD的父物件
        /// </summary>
        public Canvas buildingCanvas;

        public ILBuildingHUD buildingHUDTemplate;

        UnityEngine.Camera _uiCamera;
        /// <summary>
        /// Area Id to BuildingHUD
        /// </summary>
        Dictionary<uint, ILBuildingHUD> _areaIdToBuildingHUD = new Dictionary<uint, ILBuildingHUD>();

        /// <summary>
        /// After Clear, the next GetBuildingHUD for any area builds a fresh HUD.
        /// </summary>
        public void Clear()
        {
            foreach (var hud in _areaIdToBuildingHUD)
            {
                GameObject.Destroy(hud.Value.gameObject);
            }
            _areaIdToBuildingHUD.Clear();
            _uiCamera = null;
        }

        public void SetUICamera(UnityEngine.Camera camera)
        {
            _uiCamera = camera;
            buildingCanvas.worldCamera = camera;
        }

        /// <summary>
        /// ilClassName is used only when the area has no HUD yet; later calls for the same area
        /// return the cached HUD whatever name they pass.
        /// </summary>
        public ILBuildingHUD GetBuildingHUD(uint areaId, string ilClassName)
        {
            ILBuildingHUD resultHUD;
            if (_areaIdToBuildingHUD.TryGetValue(areaId, out resultHUD))
            {
                return resultHUD;
            }
            else
            {
                var buildingHUDIns = PerformanceSystem.InstantiateObj<ILBuildingHUD>(buildingHUDTemplate);
                buildingHUDIns.transform.SetParent(buildingCanvas.transform);
                buildingHUDIns.InitILInstance(ilClassName);
                _areaIdToBuildingHUD.Add(areaId, buildingHUDIns);
                return buildingHUDIns;
            }
        }
    }
}
