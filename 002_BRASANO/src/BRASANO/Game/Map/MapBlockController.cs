/*
 * Looks up per-cell map data for a world position by projecting its x and z onto two grids held in
 * ClientSystem.GameConfig. Realm and empire area come from a 600×600 block grid of 8-unit cells,
 * and river and climate come from a 1200×1200 attribute grid of 4-unit cells. Both grids span 4800
 * units per side. Each public query returns a fixed default when its grid is missing or the
 * position falls outside it.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    public class MapBlockController
    {
        public static bool IsPositionOnRiver(Vector3 position)
        {
            if (ClientSystem.GameConfig.MapAttributeDatas == null)
            {
                return false;
            }
            if (!TryConvertToAttributeBlockPos(new Vector2(position.x, position.z), out var blockPos))
            {
                return false;
            }

            // The arrays are indexed [row, column], so z (blockPos.y) picks the row: position
            // (100, 0, 37) maps to attribute cell [9, 25].
            return ClientSystem.GameConfig.MapAttributeDatas[blockPos.y, blockPos.x].Type == 1;
        }

        public static uint GetClimateByPos(Vector3 position)
        {
            if (ClientSystem.GameConfig.MapAttributeDatas == null)
            {
                // The same default of 10 is returned for a missing grid and for an out-of-range
                // position.
                return 10;
            }
            if (!TryConvertToAttributeBlockPos(new Vector2(position.x, position.z), out var blockPos))
            {
                return 10;
            }

            return ClientSystem.GameConfig.MapAttributeDatas[blockPos.y, blockPos.x].ClimateType;
        }

        public static uint GetRealmIdByPosition(Vector3 position)
        {
            if (ClientSystem.GameConfig.MapBlockDatas == null)
            {
                return 0;
            }
            if (!TryConvertToMapBlockPos(new Vector2(position.x, position.z), out var blockPos))
            {
                return 0;
            }

            // Realm comes from the coarser 8-unit grid, unlike the climate lookup.
            return ClientSystem.GameConfig.MapBlockDatas[blockPos.y, blockPos.x].Realm;
        }

        public static bool IsPositionOnEmpireArea(Vector3 position)
        {
            if (ClientSystem.GameConfig.MapBlockDatas == null)
            {
                return false;
            }
            if (!TryConvertToMapBlockPos(new Vector2(position.x, position.z), out var blockPos))
            {
                return false;
            }

            return ClientSystem.GameConfig.MapBlockDatas[blockPos.y, blockPos.x].EmpireArea;
        }

        private static bool TryConvertToMapBlockPos(Vector2 pos, out Vector2Int blockPos)
        {
            // The int cast truncates toward zero, so x = 100 gives 12.5 and column 12, and x = -3
            // gives column 0.
            float x = pos.x / 8f;
            float y = pos.y / 8f;
            blockPos = new Vector2Int((int)x, (int)y);
            return IsMapBlockCoordinateValid(blockPos);
        }

        private static bool IsMapBlockCoordinateValid(Vector2Int blockCoordinate)
        {
            // Upper bounds are exclusive: 600 cells of 8 units end at world coordinate 4800.
            if (blockCoordinate.x < 0 || blockCoordinate.x >= 600)
            {
                return false;
            }

            if (blockCoordinate.y < 0 || blockCoordinate.y >= 600)
            {
                return false;
            }

            return true;
        }

        private static bool TryConvertToAttributeBlockPos(Vector2 pos, out Vector2Int blockPos)
        {
            float x = pos.x / 4f;
            float y  = pos.y / 4f;

            blockPos = new Vector2Int((int)x, (int)y);
            return IsAttributeBlockCoordinateValid(blockPos);
        }

        private static bool IsAttributeBlockCoordinateValid(Vector2Int blockCoordinate)
        {
            if (blockCoordinate.x < 0 || blockCoordinate.x >= 1200)
            {
                return false;
            }

            if (blockCoordinate.y < 0 || blockCoordinate.y >= 1200)
            {
                return false;
            }

            return true;
        }
    }
}
