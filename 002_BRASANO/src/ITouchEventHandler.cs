/*
 * Handles touch phases on a world unit: down, set, up and tap, each given
 * WorldTouchController.TouchInfo.
 */
using UnityEngine;
using BRASANO.Game.Map;

public interface ITouchEventHandler
{
    void OnUnitDown(WorldTouchController.TouchInfo touchInfo);
    void OnUnitSet(WorldTouchController.TouchInfo touchInfo);
    void OnUnitUp(WorldTouchController.TouchInfo touchInfo);
    void OnUnitTap(WorldTouchController.TouchInfo touchInfo);
}
