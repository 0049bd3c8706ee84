/*
 * Maps positions on a 4800 x 4800 plane to grid cells and compares cells. Block coordinates always
 * use fixed 120-unit cells. Area ids use the square cell size held in shared static fields, which
 * UpdateAreaSize sets. GetAreaId and IsAreaNearBy both read that state, so ids made before and
 * after a size change do not line up.
 */
using UnityEngine;

namespace Game.MapServer.Block
{
    public class BlockUtil
    {
        /// <summary>
        /// The defaults of 120 units and 40 cells per side cover exactly 4800 units.
        /// </summary>
        private static int s_width = 120;
        private static int s_height = 120;
        private static int s_column = 40;
        private static int s_row = 40;

        /// <summary>
        /// The column count comes from integer division. Size 100 gives 48 columns, while size 130
        /// gives 36 columns covering only 4680 units, and GetAreaId clamps anything beyond that
        /// into the last column. A size of 0 throws DivideByZeroException.
        /// </summary>
        public static void UpdateAreaSize(int size)
        {
            s_width = s_height = size;
            s_column = 4800 / s_width;
            s_row = 4800 / s_height;
        }

        public static int[] PositiontoBlockCoordinate(float x, float y)
        {
            PositionToBlockCoordinate(new Vector2(x, y), out var col, out var row);
            return new[] { col, row };
        }

        /// <summary>
        /// Uses a fixed 120-unit block whatever UpdateAreaSize set. Values at or above 4800 are
        /// pulled to 4799, so 4800 maps to block 39 and not 40. There is no lower clamp, and the
        /// int cast truncates toward zero, so -50 maps to 0 and -130 maps to -1.
        /// </summary>
        public static void PositionToBlockCoordinate(Vector2 pos, out int col, out int row)
        {
            float x = pos.x;
            float y = pos.y;
            if (x >= 4800f)
            {
                x = 4799f;
            }
            if (y >= 4800f)
            {
                y = 4799f;
            }
            col = (int)(x / 120f);
            row = (int)(y / 120f);
        }

        /// <summary>
        /// Each axis is floored and clamped into the grid, then the id is column + row * s_column.
        /// With the defaults, (250, 130) gives column 2 and row 1, so the id is 42.
        /// </summary>
        public static uint GetAreaId(Vector2 pos)
        {
            return (uint)(
                Mathf.Clamp(Mathf.FloorToInt(pos.x / s_width), 0, s_column - 1)
                + Mathf.Clamp(Mathf.FloorToInt(pos.y / s_height), 0, s_row - 1) * s_column
            );
        }

        /// <summary>
        /// Uses x and z as the plane and ignores y.
        /// </summary>
        public static uint GetAreaId(Vector3 pos)
        {
            return (uint)(
                Mathf.Clamp(Mathf.FloorToInt(pos.x / s_width), 0, s_column - 1)
                + Mathf.Clamp(Mathf.FloorToInt(pos.z / s_height), 0, s_row - 1) * s_column
            );
        }

        /// <summary>
        /// An id is split back into column (id % s_column) and row (id / s_column), and the areas
        /// are near when both differences are within extend. With 40 columns, ids 42 (column 2, row
        /// 1) and 81 (column 1, row 2) are near for extend 1. Equal ids are always near.
        /// </summary>
        public static bool IsAreaNearBy(uint areaId1, uint areaId2, int extend = 1)
        {
            // A uint combined with an int is promoted to long, so the difference can go negative
            // without wrapping.
            long columnDistance = areaId1 % s_column - areaId2 % s_column;
            long rowDistance = areaId1 / s_column - areaId2 / s_column;
            columnDistance = ((columnDistance < 0) ? (-columnDistance) : columnDistance);
            rowDistance = ((rowDistance < 0) ? (-rowDistance) : rowDistance);
            if (columnDistance <= extend && rowDistance <= extend)
            {
                return true;
            }
            return false;
        }
    }
}
