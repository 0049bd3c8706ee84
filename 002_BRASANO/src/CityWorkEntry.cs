/*
 * Sets up the city work scene. A camera already assigned in the inspector is initialised in Start,
 * while LoadEntryElement queues the camera, building manager, citizen controller and touch
 * controller in one load group and then starts that group. When the loaded camera arrives it
 * replaces the assigned one.
 */
using BRASANO.Game.City;
using BRASANO.Game.Camera;
using UnityEngine;

public class CityWorkEntry : CityEntry
{
    public CityCameraController cityCamera;

    private const string ENTRY_LOAD_GROUP = "CityWorkEntry";

    public void Start()
    {
        if (cityCamera != null)
        {
            cityCamera?.InitByEntry(null);
        }
    }

    protected override void LoadEntryElement()
    {
        ScheduleLoadEntryComponentAsync<CityCameraController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CityCameraController, (CityCameraController obj) =>
        {
            LoadCameraHandle(obj);
        });

        ScheduleLoadEntryComponentAsync<BuildingManager>(ENTRY_LOAD_GROUP, GameEntryComponentType.BuildingManager, null);

        ScheduleLoadEntryComponentAsync<CityCitizenController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CityCitizenController, null);

        ScheduleLoadEntryComponentAsync<CityTouchController>(ENTRY_LOAD_GROUP, GameEntryComponentType.CityTouchController, null);

        // The group is started only after every component has been queued in it.
        StartLoadByGroup(ENTRY_LOAD_GROUP);
    }

    private void LoadCameraHandle(CityCameraController cameraController)
    {
        // The old camera is released and destroyed at once, then the new one is stored both in the
        // base's _cameraController and in cityCamera.
        if (cityCamera != null)
        {
            cityCamera.ReleaseWithCallback(null);
            DestroyImmediate(cityCamera.gameObject);
        }

        _cameraController = cameraController;
        cityCamera = cameraController;
    }
}
