using System;
using System.Collections.Generic;
using BRASANO.Game.Camera;
using BRASANO.Game.City;
using ILRuntime.Runtime.Intepreter;
using ILScript.Core;
using UnityEngine;

namespace ILScript.Game.City
{
    /// <summary>
    /// The script side of the city's BuildingManager, made by NewObject with the city camera and
    /// given the building slots (CityBuildingSettingData) in Init. Each slot gets its click area,
    /// which CityTouchController's taps hit, and its HUD from CityHUDManager; a selected building is
    /// brought to the middle of the screen. The buildings' levels, work and HUD buttons come with
    /// the building data (M2C_Data_Building), which the client does not hold.
    /// </summary>
    public class ILBuildingManager : ILMonoWarp
    {
        private const string BuildingHUDClassName = "ILScript.Game.City.BuildingHUD";

        private readonly CityCameraController _camera;
        private readonly Dictionary<uint, BuildingSetupData> _setups = new Dictionary<uint, BuildingSetupData>();
        private GameObject _buildingRoot;
        private CityHUDManager _hudManager;

        public uint SelectAreaId { get; private set; }

        private ILBuildingManager(CityCameraController camera)
        {
            _camera = camera;
        }

        public static ILBuildingManager NewObject(CityCameraController camera)
        {
            return new ILBuildingManager(camera);
        }

        /// <summary>
        /// The setting may be null when it has not been loaded yet: then the city has no buildings.
        /// </summary>
        public void Init(CityBuildingSettingData setting)
        {
            if (setting?.SetupDatas == null)
            {
                return;
            }

            _buildingRoot = new GameObject("Buildings");
            // As the city camera does: the HUD singleton is reached only once singletons are loaded.
            _hudManager = SingletonBase.CheckLoaded() ? CityHUDManager.Instance : null;

            foreach (var setup in setting.SetupDatas)
            {
                _setups[setup.Id] = setup;
                new GameObject(setup.Name).AddComponent<BuildingUnitClickArea>()
                    .SetAreaInfo(setup.Id, _buildingRoot.transform, setup.Position, Quaternion.identity, setup.ColliderSetting, setup.GizmosColor);
                if (_hudManager != null && _hudManager.buildingHUDTemplate != null)
                {
                    var hud = (_hudManager.GetBuildingHUD(setup.Id, BuildingHUDClassName).ILInstance as ILTypeInstance)?.CLRInstance as BuildingHUDBase;
                    hud?.Show(setup);
                }
            }
        }

        /// <summary>
        /// Selects a known building and moves the camera to it; the callback runs when the camera
        /// is there. An unknown area is passed over.
        /// </summary>
        public void DoSelectAndMoveToBuilding(uint areaId, Action callback)
        {
            if (!_setups.ContainsKey(areaId))
            {
                return;
            }

            SelectAreaId = areaId;
            CommonUtility.Debug.Log($"Select building {areaId} ({_setups[areaId].Name})");
            MoveToBuilding(areaId, callback);
        }

        public void ClearSelectBuilding()
        {
            SelectAreaId = 0;
        }

        public void MoveToBuilding(uint areaId, Action callback)
        {
            if (_camera != null && _setups.TryGetValue(areaId, out var setup))
            {
                _camera.MoveTargetBuildingPositionToScreenCenter(setup.Position, callback);
            }
        }

        public void Clear()
        {
            SelectAreaId = 0;
            _setups.Clear();
            if (_buildingRoot != null)
            {
                UnityEngine.Object.Destroy(_buildingRoot);
                _buildingRoot = null;
            }

            _hudManager?.Clear();
            _hudManager = null;
        }

        /// <summary>The screen point of a known building's title (its position on the city camera, moved by its title offset).</summary>
        public bool TryGetBuildingUIPosition(uint areaId, ref Vector2 uiPosition)
        {
            if (_camera == null || _camera.mainCamera == null || !_setups.TryGetValue(areaId, out var setup))
            {
                return false;
            }

            var screen = _camera.mainCamera.WorldToScreenPoint(setup.Position);
            uiPosition = new Vector2(screen.x, screen.y) + setup.UITitleOffset;
            return true;
        }

        // The HUD buttons come with the building data (M2C_Data_Building), which the client does not
        // hold: no building shows any.
        public bool TryGetBuildingHUDHeaderButton(uint areaId, int headerType, ref Vector2 uiPosition, ref RectTransform rect) => false;

        public bool TryGetNowSelectBuildingHUDFuncButton(bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect) => false;

        public bool TryGetNowSelectBuildingHUDFuncButtonByType(int funcType, ref Vector2 uiPosition, ref RectTransform rect) => false;

        public bool TryGetBuildingHUDFuncButton(uint areaId, bool isLvUpOrSpeedUp, ref Vector2 uiPosition, ref RectTransform rect) => false;

        public bool TryGetBuildingHUDFuncButtonByType(uint areaId, int funcType, ref Vector2 uiPosition, ref RectTransform rect) => false;

        public override void DoUpdate(float deltaTime)
        {
        }
    }
}
